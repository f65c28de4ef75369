using System;
using System.Collections.Generic;

namespace SELDAVIK.Business
{
	/// <summary>One fix of a storm: where it was, when, and how strong.</summary>
	public class StormPosition
	{
		public DateTime Time;
		public double Latitude;
		public double Longitude;
		public int WindSpeed;
		public int Pressure;
		/// <summary>0 tropical depression, 1 tropical storm, 2 hurricane.</summary>
		public int Type;
	}

	/// <summary>A storm with its fixes in time order.</summary>
	public class Storm
	{
		public string Name = "";
		public int Year;
		public string Region = "";
		public List<StormPosition> Positions = new List<StormPosition>();
		private string nameYear;

		/// <summary>The storm's key, "NAME YEAR" as in StormName_StormYear.</summary>
		public string NameYear
		{
			get { return nameYear ?? Name + " " + Year; }
			set { nameYear = value; }
		}
	}
}
