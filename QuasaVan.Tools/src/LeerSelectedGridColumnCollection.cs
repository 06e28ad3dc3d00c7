using System.Collections;
namespace QuasaVan.Tools
{
	/// <summary> 
	/// Collection of the selected grid columns.
	/// </summary>
	public class LeerSelectedGridColumnCollection : LeerSelectedCollectionBase
	{
		/// <summary>
		/// Only the constructor taking a grid view sets this. The column collections use the
		/// parameterless one, so there it stays null.
		/// </summary>
		private LeerGridView _parent = null;

		public LeerSelectedGridColumnCollection()
		{
		}


		public LeerSelectedGridColumnCollection(LeerGridView parent)
		{
			_parent = parent;
		}

		private void Clear()
		{
		}


		private void RemoveAt(int nIndex)
		{
		}

		/// <summary>
		/// Get the Column at index nItemIndex
		/// </summary>
		public new virtual LeerGridColumn this[int nItemIndex]
		{
			get
			{
				// Like the owning collection's indexer, an index past the end gives null (the base
				// indexer returns null); a negative index throws.
				return (LeerGridColumn)base[nItemIndex];
			}
		}

		private System.Collections.ArrayList InnerList
		{
			get
			{
				return null;
			}
		}

		private System.Collections.IList List
		{
			get
			{
				return null;
			}
		}

		/// <summary>
		/// Add items to the collection by copying references
		/// </summary>
		/// <param name="items">A list of items to add</param>
		internal new void AddRange(LeerGridColumn[] items)
		{
			base.AddRange(items);
		}

		/// <summary>
		/// Add an item to the collection by copying item
		/// </summary>
		/// <param name="item">An item to add</param>
		/// <returns>The index of the new item</returns>
		internal new int Add(LeerGridColumn item)
		{
			// Internal, so only code in this assembly can add to the selection.
			return base.Add(item);
		}

		/// <summary>
		/// Insert an item.
		/// </summary>
		/// <param name="nIndex">The index where the item will be inserted</param>
		/// <param name="item">Item to be inserted</param>
		internal new void Insert(int nIndex, LeerGridColumn item)
		{
			base.Insert(nIndex, item);
		}
	}
}
