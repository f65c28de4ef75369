using System.Collections.Generic;

namespace SELDAVIK
{
	/// <summary>A list of ints, such as the IDs of removed rows.</summary>
	public class Int32Collection
	{
		private readonly List<int> items = new List<int>();

		public int Count => items.Count;

		public int this[int index] => items[index];

		public void Add(int value) => items.Add(value);
	}
}
