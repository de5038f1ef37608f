using System.Collections;

namespace DataTypes
{
	/// <summary>
	/// Table of the volumes the level menu lists, one Volume per row, in the order of Init.
	/// </summary>
	public class SheetVolumes: IEnumerable
	{
		private Volume[] _rows = new Volume[0];

		public void Init () {
			_rows = new Volume[] {
				new Volume(9, 3),
				new Volume(10, 3)
			};
		}

		public IEnumerator GetEnumerator () {
			return _rows.GetEnumerator();
		}
	}
}
