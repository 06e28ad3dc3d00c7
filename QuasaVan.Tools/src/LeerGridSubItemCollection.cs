using System;
using System.ComponentModel;
using System.Windows.Forms;

using SourceGrid.Cells;
using SourceGrid.Cells.Editors;

namespace QuasaVan.Tools
{
	/// <summary>
	/// Summary description for LeerGridSubItemCollection.
	/// </summary>
	public class LeerGridSubItemCollection:LeerCollectionBase
	{
		/// <summary>
		/// As with the columns, both constructors register this typed selection collection for
		/// SelectedItems to cast back.
		/// </summary>
		private LeerSelectedGridSubItemCollection _selectionCollection = new LeerSelectedGridSubItemCollection();
		/// <summary>
		/// Initializes a new instance of the LeerGridSubItemCollection class.
		/// </summary>
		public LeerGridSubItemCollection()
		{
			SelectedCollection = _selectionCollection;
		}

		/// <summary>
		/// Initializes a new instance of the LeerGridSubItemCollection class.
		/// </summary>
		public LeerGridSubItemCollection(LeerGridItem parent):base(parent)
		{
			SelectedCollection = _selectionCollection;
		}

		/// <summary>
		/// Create new LeerGridSubItem associated with this collection.
		/// </summary>
		/// <returns></returns>
		public LeerGridSubItem NewSubItem()
		{
			return new LeerGridSubItem(this);
		}

		/// <summary>
		/// Associated grid view.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public LeerGridView LeerGridView
		{
			get	
			{ 
				// A sub-item collection not yet owned by an item has no grid view.
				if(Parent != null)
					return Parent.LeerGridView;		
				else
					return null;
			}
		}

		/// <summary>
		/// Associated LeerGridItem.
		/// </summary>
		new public LeerGridItem Parent
		{
			get{ return (LeerGridItem)base.Parent; }
			set{ base.Parent = value; }
		}

		/// <summary>
		/// Get LeerGridSubItem at index nItemIndex
		/// </summary>
		new public virtual LeerGridSubItem this[int nItemIndex]
		{
			get
			{
				// An index at or past the end yields null rather than throwing.
				if( List.Count <= nItemIndex )
					return null;
				else
					return (LeerGridSubItem) base[nItemIndex];
			}
		}

		/// <summary>
		/// Selected collection item if and only if there's only one selected item.
		/// </summary>
		public new LeerGridSubItem SelectedItem
		{
			get{ return (LeerGridSubItem)base.SelectedItem; }
		}

		/// <summary>
		/// Get a reference to the selected collection
		/// </summary>
		public new LeerSelectedGridSubItemCollection SelectedItems
		{
			get { return (LeerSelectedGridSubItemCollection)base.SelectedItems; }
		}

		/// <summary>
		/// The getter builds a new array each time, so editing it changes nothing. The setter
		/// writes value[i] into each existing sub-item, so value needs at least Count entries, and
		/// any extra entries are ignored. Sub-items are never added or removed here.
		/// </summary>
		public object[] Values
		{
			get
			{
				object[] ao = new object[Count];
				for(int i = 0; i < Count; i++)
				{
					ao[i] = ((LeerGridSubItem)List[i]).Value;
				}
				return ao;
			}
			set
			{
				for(int i = 0; i < Count; i++)
				{
					((LeerGridSubItem)List[i]).Value = value[i];
				}
			}
		}

		/// <summary>
		/// Add items to the collection by copying references
		/// </summary>
		/// <param name="items">A list of items to add</param>
		public void AddRange(LeerGridSubItem[] items)
		{
			foreach(LeerGridSubItem item in items)
				item.Parent = this;

			base.AddRange(items);
		}

		/// <summary>
		/// Each string becomes a new sub-item through Add(string).
		/// </summary>
		public void AddRange(string[] astrText)
		{
			for(int i = 0; i < astrText.Length; i++)
			{
				Add(astrText[i]);
			}
		}

		public void AddRange(object[] ao)
		{
			for(int i = 0; i < ao.Length; i++)
			{
				Add(ao[i]);
			}
		}


		/// <summary>
		/// Add an item to the collection by copying item
		/// </summary>
		/// <param name="item">An item to add</param>
		/// <returns>The index of the new item</returns>
		public int Add(LeerGridSubItem item)
		{
			item.Parent = this;
			return base.Add(item);
		}

		public int Add(string strText)
		{
			// This collection goes to the sub-item constructor instead of assigning Parent
			// afterwards.
			return base.Add(new LeerGridSubItem(this, strText));
		}

		/// <summary>
		/// Arguments not statically typed as string or LeerGridSubItem take this overload.
		/// </summary>
		public int Add(object o)
		{
			return base.Add(new LeerGridSubItem(this, o));
		}


		/// <summary>
		/// Insert an item.
		/// </summary>
		/// <param name="nIndex">The index where the item will be inserted</param>
		/// <param name="item">Item to be inserted</param>
		/// <returns>Index where the item was inserted or -1 if the item was not inserted</returns>
		public int Insert(int nIndex, LeerGridSubItem item)
		{
			item.Parent = this;
			return base.Insert(nIndex, item);
		}
	}
}
