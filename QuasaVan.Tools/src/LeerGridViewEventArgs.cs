using System;

using SourceGrid;

namespace QuasaVan.Tools
{
	/// <summary>
	/// A cell's value was changed through its editor. Row is the item index (the header row is not
	/// counted), Column the sub-item index, OldValue the value before the change.
	/// </summary>
	public class SubItemChangedEventArgs : EventArgs
	{
		private int _nRow;
		private int _nColumn;
		private object _oOldValue;

		public SubItemChangedEventArgs(int nRow, int nColumn, object oOldValue)
		{
			_nRow = nRow;
			_nColumn = nColumn;
			_oOldValue = oOldValue;
		}

		public int Row
		{
			get{ return _nRow; }
		}

		public int Column
		{
			get{ return _nColumn; }
		}

		public object OldValue
		{
			get{ return _oOldValue; }
		}
	}

	/// <summary>
	/// A data cell was double clicked. Position is the grid position, so its Row is the item index + 1.
	/// </summary>
	public class SubItemDoubleClickEventArgs : EventArgs
	{
		private Position _pos;

		public SubItemDoubleClickEventArgs(Position pos)
		{
			_pos = pos;
		}

		public Position Position
		{
			get{ return _pos; }
		}
	}

	/// <summary>
	/// The selected row changed. Range is the grid range of the newly selected row (grid rows count the
	/// header row).
	/// </summary>
	public class SelectionChangedEventArgs : EventArgs
	{
		private Range _range;

		public SelectionChangedEventArgs(Range range)
		{
			_range = range;
		}

		public Range Range
		{
			get{ return _range; }
		}
	}
}
