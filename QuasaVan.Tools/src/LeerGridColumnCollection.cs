using System;
using System.ComponentModel;
using System.Windows.Forms;

using DevAge.Drawing;
using DevAge.ComponentModel.Validator;
using SourceGrid;
using SourceGrid.Cells;
using SourceGrid.Cells.Editors;
using SourceGrid.Cells.Views;

namespace QuasaVan.Tools
{
	/// <summary>
	/// Columns of one LeerGridView. Every add and insert path sets the column's Parent to this
	/// collection, which LeerGridColumn.LeerGridView relies on.
	/// </summary>
	public class LeerGridColumnCollection : LeerCollectionBase
	{
		private LeerSelectedGridColumnCollection _selectionCollection = new LeerSelectedGridColumnCollection();
		/// <summary>
		/// Initializes a new instance of the LeerGridColumnCollection class.
		/// </summary>
		public LeerGridColumnCollection()
		{
			// Both constructors must register the typed selection collection, because
			// SelectedItems casts to LeerSelectedGridColumnCollection.
			SelectedCollection = _selectionCollection;
		}

		/// <summary>
		/// Initializes a new instance of the LeerGridColumnCollection class.
		/// </summary>
		public LeerGridColumnCollection(LeerGridView parent)
			:base(parent)
		{
			SelectedCollection = _selectionCollection;
		}

		/// <summary>
		/// Create new LeerGridColumn associated with this collection.
		/// </summary>
		/// <returns></returns>
		public LeerGridColumn NewColumn()
		{
			return new LeerGridColumn(this);
		}

		/// <summary>
		/// Associated grid view
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public LeerGridView LeerGridView
		{
			get { return this.Parent; }
			set { this.Parent = value; }
		}

		/// <summary>
		/// Associated grid view
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		new public LeerGridView Parent
		{
			get{ return (LeerGridView)base.Parent; }
			set{ base.Parent = value; }
		}

		/// <summary>
		/// Get Column at index nItemIndex
		/// </summary>
		new public virtual LeerGridColumn this[int nItemIndex]
		{
			get
			{
				// An index at or past the end yields null rather than throwing. A negative index
				// goes to the base indexer.
				if (List.Count <= nItemIndex)
					return null;
				else
					return (LeerGridColumn)base[nItemIndex];
			}
		}

		/// <summary>
		/// Selected collection item if and only if there's only one selected item.
		/// </summary>
		public new LeerGridColumn SelectedItem
		{
			get{ return (LeerGridColumn)base.SelectedItem; }
		}

		/// <summary>
		/// Get a reference to the selected collection
		/// </summary>
		public new LeerSelectedGridColumnCollection SelectedItems
		{
			get { return (LeerSelectedGridColumnCollection)base.SelectedItems; }
		}

		/// <summary>
		/// Add items to the collection by copying references
		/// </summary>
		/// <param name="items">A list of items to add</param>
		public void AddRange(LeerGridColumn[] items)
		{
			// Parents are assigned before the base add, so every column is attached once it is
			// stored.
			foreach(LeerGridColumn item in items)
				item.Parent = this;

			base.AddRange(items);
		}

		/// <summary>
		/// Add an item (the same instance, not a copy) to the collection and set its Parent to this collection
		/// </summary>
		/// <param name="item">An item to add</param>
		/// <returns>The index of the new item</returns>
		public int Add(LeerGridColumn item)
		{
			item.Parent = this;
			return base.Add(item);
		}

		/// <summary>
		/// Clear items.
		/// </summary>
		public void Clear()
		{
			// first remove cells
			LeerGridView.Items.Clear();
			// then columns
			base.Clear();
			RangeRegion rRegion = new RangeRegion();
			rRegion.Remove(new Range(0, 0, 0, LeerGridView.ColumnsCount - 1));
			// Requires an attached grid view. This leaves the grid with no rows or columns, then
			// refreshes the display.
			LeerGridView.Redim(0,0);
			LeerGridView.UIChanged();
		}

		/// <summary>
		/// Insert an item.
		/// </summary>
		/// <param name="nIndex">The index where the item will be inserted</param>
		/// <param name="item">Item to be inserted</param>
		/// <returns>Index where the item was inserted or -1 if the item was not inserted</returns>
		public int Insert(int nIndex, LeerGridColumn item)
		{
			item.Parent = this;
			return base.Insert(nIndex, item);
		}
	}
}
