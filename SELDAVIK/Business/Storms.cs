using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using SELDAVIK.com.jalralor.webservice;

namespace SELDAVIK.Business
{
	/// <summary>A set of storms: those on the map, or those asked of the storm service.</summary>
	public class Storms : IEnumerable<Storm>
	{
		private readonly List<Storm> items = new List<Storm>();

		/// <summary>The local storm database.</summary>
		internal static string ConnectionString => "Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + TTEBaseForm.ProgramDataDir + "\\tte.mdb";

		public int Count => items.Count;

		/// <summary>The storm with this NameYear, or null.</summary>
		public Storm this[string nameYear] => items.Find(s => s.NameYear == nameYear);

		public void Add(Storm storm)
		{
			items.Add(storm);
		}

		/// <summary>Takes the storm off; throws when no such storm is here.</summary>
		public void Remove(string nameYear)
		{
			Storm storm = this[nameYear];
			if (storm == null)
				throw new ArgumentException("No storm " + nameYear + " is on the map.", nameof(nameYear));
			items.Remove(storm);
		}

		/// <summary>
		/// Reads each storm's fixes from TrackingTheEye in time order and adds it, replacing one with
		/// the same NameYear. A row with no region takes the region given.
		/// </summary>
		public void Load(List<string> nameYears, string region)
		{
			OleDbConnection connection = new OleDbConnection(ConnectionString);
			foreach (string nameYear in nameYears)
			{
				OleDbDataAdapter adapter = new OleDbDataAdapter("select * from TrackingTheEye where StormName_StormYear=? order by datetime", connection);
				adapter.SelectCommand.Parameters.AddWithValue("@StormName_StormYear", nameYear);
				DataTable fixes = new DataTable();
				adapter.Fill(fixes);
				if (fixes.Rows.Count == 0)
					continue;
				DataRow first = fixes.Rows[0];
				Storm storm = new Storm
				{
					NameYear = nameYear,
					Name = first["StormName"].ToString(),
					Year = Convert.ToInt32(first["StormYear"]),
					Region = first["Region"] == DBNull.Value ? region : first["Region"].ToString()
				};
				foreach (DataRow row in fixes.Rows)
				{
					storm.Positions.Add(new StormPosition
					{
						Time = Convert.ToDateTime(row["datetime"]),
						Latitude = Convert.ToDouble(row["Latitude"]),
						Longitude = Convert.ToDouble(row["Longitude"]),
						WindSpeed = Convert.ToInt32(row["wind_speed"]),
						Pressure = Convert.ToInt32(row["pressure"]),
						Type = Convert.ToInt32(row["tropical_depression"])
					});
				}
				items.RemoveAll(s => s.NameYear == nameYear);
				items.Add(storm);
			}
		}

		/// <summary>Deletes the storms' rows from the database; the storms here stay.</summary>
		public void DeleteFromDBOnly(List<string> nameYears, string region)
		{
			OleDbConnection connection = new OleDbConnection(ConnectionString);
			connection.Open();
			try
			{
				foreach (string nameYear in nameYears)
					Delete(connection, nameYear);
			}
			finally
			{
				connection.Close();
			}
		}

		/// <summary>Stores the storm in TrackingTheEye under NameYear, its old rows replaced.</summary>
		public static void Save(Storm storm)
		{
			OleDbConnection connection = new OleDbConnection(ConnectionString);
			connection.Open();
			try
			{
				Delete(connection, storm.NameYear);
				foreach (StormPosition position in storm.Positions)
				{
					OleDbCommand insert = new OleDbCommand("insert into TrackingTheEye(StormName_StormYear, StormName, StormYear, Region, datetime, Latitude, Longitude, wind_speed, pressure, tropical_depression) values(?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", connection);
					insert.Parameters.AddWithValue("@StormName_StormYear", storm.NameYear);
					insert.Parameters.AddWithValue("@StormName", storm.Name);
					insert.Parameters.AddWithValue("@StormYear", storm.Year);
					insert.Parameters.AddWithValue("@Region", storm.Region);
					insert.Parameters.AddWithValue("@datetime", position.Time);
					insert.Parameters.AddWithValue("@Latitude", position.Latitude);
					insert.Parameters.AddWithValue("@Longitude", position.Longitude);
					insert.Parameters.AddWithValue("@wind_speed", position.WindSpeed);
					insert.Parameters.AddWithValue("@pressure", position.Pressure);
					insert.Parameters.AddWithValue("@tropical_depression", position.Type);
					insert.ExecuteNonQuery();
				}
			}
			finally
			{
				connection.Close();
			}
		}

		private static void Delete(OleDbConnection connection, string nameYear)
		{
			OleDbCommand delete = new OleDbCommand("delete from TrackingTheEye where StormName_StormYear=?", connection);
			delete.Parameters.AddWithValue("@StormName_StormYear", nameYear);
			delete.ExecuteNonQuery();
		}

		/// <summary>Asks the service for the region's storm names, one storm a name.</summary>
		public void GetStormNames(TropicalStormInfo service, string region)
		{
			foreach (STORM name in service.GetStormNames("", "", region))
				items.Add(new Storm { Name = name.StormName, Year = name.StormYear, Region = name.Region });
		}

		/// <summary>Asks the service for the storms picked among the first count names, for the region.</summary>
		public void Load(TropicalStormInfo service, string[] names, int count, string region)
		{
			foreach (com.jalralor.webservice.Storm found in service.Storms("", "", StormsToDownload(names, count), region, false, false, false, false))
			{
				Storm storm = new Storm { Name = found.StormName, Year = found.StormYear, Region = found.Region, NameYear = found.NameYear };
				foreach (Coordinate fix in found.Coordinates ?? new Coordinate[0])
				{
					storm.Positions.Add(new StormPosition { Time = fix.Time, Latitude = fix.Latitude, Longitude = fix.Longitude, WindSpeed = fix.WindSpeed, Pressure = fix.Pressure, Type = fix.StormType });
				}
				items.Add(storm);
			}
		}

		/// <summary>The non-blank names among the first count, joined with "~" and ending in "Version-2".</summary>
		internal static string StormsToDownload(string[] names, int count)
		{
			string list = "";
			for (int i = 0; i < count; i++)
			{
				if (names[i].Trim() != "")
					list = list + names[i] + "~";
			}
			return list + "Version-2";
		}

		public IEnumerator<Storm> GetEnumerator() => items.GetEnumerator();

		IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
	}
}
