/*
 * Models the rows and cells of a LeerGridView as item and subitem objects kept in step with
 * SourceGrid cells. A LeerGridItemCollection holds LeerGridItem rows, and each item owns a
 * LeerGridSubItemCollection of LeerGridSubItem cells. Every LeerItemBase carries an Index that the
 * collections renumber after structural changes. Item i is shown in grid row i+1, and a subitem's
 * column equals its Index, so a subitem finds its grid cell from those two numbers. Selection
 * lives in each item's Selected flag, is mirrored into the grid's row selection, and is gathered
 * on demand into a reused selected-items collection; the remaining classes support design-time
 * column editing and code serialization.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Reflection;
using System.Globalization;

using DevAge.Drawing;
using SourceGrid;
using SourceGrid.Cells;
using SourceGrid.Cells.Editors;
using SourceGrid.Cells.Views;
using SourceGrid.Cells.Controllers;

namespace QuasaVan.Tools
{
	#region LeerCollectionBase and LeerItemBase
	/// <summary>
	/// List of selected entries, refilled by LeerCollectionBase.SelectedItems; its mutators are
	/// internal, so only this assembly fills it.
	/// </summary>
	public class LeerSelectedCollectionBase : CollectionBase
	{
		#region Variables
		private LeerGridView _parent = null;
		#endregion

		#region Constructors
		public LeerSelectedCollectionBase()
		{
		}

		public LeerSelectedCollectionBase(LeerGridView parent)
		{
			_parent = parent;
		}
		#endregion

		#region Public Properties
		public object this [int nItemIndex] 
		{ 
			get
			{ 
				// An index at or past the end yields null rather than throwing; negative indexes
				// still go to the underlying list.
				if( List.Count <= nItemIndex ) return null;
				return List[nItemIndex];
			} 
			set 
			{ 
				List[ nItemIndex ] = value; 
			} 
		}

		/// <summary>
		/// LeerGridView and Parent read and write the same field.
		/// </summary>
		public LeerGridView LeerGridView 
		{
			get 
			{
				return _parent; 
			}
			set
			{
				_parent = value;
			}
		}

		public LeerGridView Parent
		{
			get 
			{
				return _parent; 
			}
			set
			{
				_parent = value;
			}
		}		
		#endregion

		#region Internal Methods
		internal int Add(object item)
		{
			return List.Add( item );
		}
		
		internal void AddRange(object[] items)
		{								
			foreach(object o in items)
				List.Add( o );
		}
		
		internal void Insert( int nIndex, object item)
		{
			List.Insert( nIndex, item );
		}	
		#endregion
	}

	/// <summary>
	/// Typed view of selected rows. The private Clear, RemoveAt, InnerList and List hide the
	/// inherited names only inside this class, so code holding a LeerSelectedCollectionBase
	/// reference, such as SelectedItems, still reaches CollectionBase's own members.
	/// </summary>
	public class LeerSelectedGridItemCollection : LeerSelectedCollectionBase
	{	
		#region Variables
		private LeerGridView _parent = null;
		#endregion

		#region Constructors
		public LeerSelectedGridItemCollection()
		{
		}

		public LeerSelectedGridItemCollection(LeerGridView parent)
		{
			_parent = parent;
		}
		#endregion

		#region Private Methods
		private void Clear()
		{
		}
		
		private void RemoveAt(int nIndex)
		{
		}
		#endregion

		#region Public Properties
		public LeerGridItem this [int nItemIndex] 
		{ 
			get{return (LeerGridItem)base[ nItemIndex]; } 
		}
		
		private ArrayList InnerList
		{
			get{return null;}
		}
		
		private IList List
		{
			get{return null;}
		}		
		#endregion
		
		#region Internal Methods
		internal void AddRange(LeerGridItem[] items)
		{								
			base.AddRange( items );
		}
		
		internal int Add(LeerGridItem item)
		{
			return base.Add( item );
		}
		
		internal void Insert( int nIndex, LeerGridItem item)
		{
			base.Insert( nIndex, item );
		}	
		#endregion
	}	
	
	/// <summary>
	/// Ordered store of LeerItemBase entries that keeps each entry's Index equal to its list
	/// position and derives every selection query from the entries' Selected flags.
	/// </summary>
	public class LeerCollectionBase : CollectionBase
	{			
		#region Variables
		private object _parent = null;
		/// <summary>
		/// When false, Insert skips renumbering so AddRange can renumber once at the end.
		/// </summary>
		private bool _fRenumber = true;
		/// <summary>
		/// SelectedItems needs this set; LeerGridItemCollection sets it in both of its
		/// constructors.
		/// </summary>
		private LeerSelectedCollectionBase _selectedCollection = null;
		#endregion

		#region Constructors
		public LeerCollectionBase()
		{
		}

		public LeerCollectionBase(object parent)
		{
			_parent = parent;
		}
		#endregion

		#region Public Properties
		public object Parent
		{
			get 
			{
				return _parent; 
			}
			set
			{
				_parent = value;
			}
		}		
		#endregion
		#region Public Properties
		public LeerItemBase this [int nItemIndex] 
		{ 
			get
			{ 
				if( List.Count <= nItemIndex ) return null;
				return (LeerItemBase)List[nItemIndex]; 
			} 
			set 
			{ 
				List[ nItemIndex ] = value; 
			} 
		}

		internal LeerSelectedCollectionBase SelectedCollection 
		{ 
			get 
			{ 
				return _selectedCollection; 
			} 
			set 
			{ 
				_selectedCollection = value; 
			} 
		}

		/// <summary>
		/// Getter returns the first selected position or -1. Setter clears every flag, then selects
		/// one entry only if value is in range, so an out-of-range value leaves nothing selected.
		/// </summary>
		public int SelectedIndex 
		{ 
			get
			{
				for(int nIdx = 0; nIdx < List.Count;nIdx++)
					if( ((LeerItemBase)List[ nIdx ]).Selected ) return nIdx;
				return -1;
			}
			set
			{				
				ClearSelection();
				if( value >= 0 && value < Count) 
				{
					this[value].Selected = true;
				}				
			}
		}

		/// <summary>
		/// Positions of all selected entries in list order, or null rather than an empty array when
		/// none is selected.
		/// </summary>
		public int[] SelectedIndices 
		{ 
			get 
			{ 
				ArrayList arrSIndex = new ArrayList( 10 );			
						
				for(int nIdx = 0; nIdx < List.Count;nIdx++)
					if( ((LeerItemBase)List[ nIdx ]).Selected )
						arrSIndex.Add( nIdx );

				if( arrSIndex.Count > 0 ) return (int[])arrSIndex.ToArray( typeof(int));	
				return null;	
			} 
		}				

		/// <summary>
		/// Setter clears every flag, then selects value if it is in the list; an item not in the
		/// list leaves nothing selected.
		/// </summary>
		public LeerItemBase SelectedItem 
		{ 
			get
			{				
				foreach(LeerItemBase dgv in List)
					if( dgv.Selected )
						return dgv;
				return null;
			} 
			set
			{
				ClearSelection();
				int nIdx = InnerList.IndexOf( value );
				if( nIdx >= 0 ) 
				{
					this[nIdx].Selected = true;
				}
			} 
		}	
		
		/// <summary>
		/// Empties and refills the one shared collection on every read, so a reference kept from an
		/// earlier read changes with the next read.
		/// </summary>
		public LeerSelectedCollectionBase SelectedItems 
		{ 
			get 
			{ 								
				_selectedCollection.Clear();						
				
				foreach(LeerItemBase dgv in List)
					if( dgv.Selected )
						_selectedCollection.Add( dgv );					

				return _selectedCollection;	
			} 
		}		
		#endregion		
		
		#region Public Methods
		/// <summary>
		/// Holds the list's SyncRoot while appending each entry, then renumbers once instead of per
		/// insert.
		/// </summary>
		public void AddRange(LeerItemBase[] items)
		{								
			lock( List.SyncRoot )
			{
				_fRenumber = false;
				for(int nIdx = 0; nIdx < items.Length ; nIdx++ )
					this.Add( items[nIdx] );
				this.RenumberCollection();
				_fRenumber = true;
			}
		}

		public int Add( LeerItemBase item)
		{
			return Insert( -1, item);
		}

		/// <summary>
		/// A negative index appends and sets only the new item's Index, which already equals its
		/// position. Inserting in the middle shifts later entries, so the whole list is renumbered
		/// unless _fRenumber is off. Example: inserting at 1 into three entries moves the old 1 and
		/// 2 to positions 2 and 3.
		/// </summary>
		public int Insert( int nIndex, LeerItemBase item)
		{
			if( nIndex < 0 ) // add to the end
			{
				nIndex = List.Add( item );
				item.Index = nIndex;
			}
			else
			{
				List.Insert( nIndex, item );
				if( _fRenumber )
				{
					RenumberCollection();
				}
			}
			return nIndex;
		}

		/// <summary>
		/// Out-of-range indexes are ignored.
		/// </summary>
		public void Remove( int nIndex )
		{			
			if( nIndex < Count && nIndex >= 0 )
			{
				List.RemoveAt( nIndex );
				RenumberCollection();
			}			
		}

		public void Remove( LeerItemBase item)
		{
			List.Remove( item );
			// Renumbers even when the item was not in the list.
			RenumberCollection();
		}
		#endregion

		#region Private Methods
		private void RenumberCollection()
		{									
			for(int nIdx = 0; nIdx < List.Count;nIdx++)
				((LeerItemBase)List[ nIdx ]).Index = nIdx;
		}
		
		public void ClearSelection()
		{
			for(int nIdx = 0; nIdx < List.Count;nIdx++) this[ nIdx ].Selected = false;
		}	
		#endregion
	}
	
	/// <summary>
	/// Item collection bound to a LeerGridView: adds, inserts and removes are applied to both the
	/// list and the grid rows, and selection changes are pushed to the grid.
	/// </summary>
	public class LeerGridItemCollection : LeerCollectionBase
	{	
		#region Variables
		private LeerSelectedGridItemCollection _selectionCollection = new LeerSelectedGridItemCollection();
		#endregion
		
		#region Constructors
		public LeerGridItemCollection()
		{
			SelectedCollection = _selectionCollection;
		}

		public LeerGridItemCollection(LeerGridView parent) : base( parent )
		{
			_selectionCollection.Parent = parent;
			SelectedCollection = _selectionCollection;
		}
		#endregion

		#region Public Methods
		/// <summary>
		/// Exchanges the subitem values of rows nIdx and nIdx+1, swaps their Index values by hand,
		/// then moves the item object one place down without renumbering. Selection follows the
		/// moved item if it was selected, otherwise the item now at nIdx. Example with five items
		/// and nIdx 2: the item at 2 gets Index 3 and its neighbour gets Index 2. Returns false for
		/// the last item.
		/// </summary>
		public bool MoveItemDown(int nIdx)
		{
			if( nIdx < (Count - 1) )
			{
				LeerGridItem item = this[nIdx];
				object[] oValues = item.SubItems.Values;
				item.SubItems.Values = this[nIdx + 1].SubItems.Values;
				this[nIdx + 1].SubItems.Values = oValues;
				this[nIdx + 1].Index -= 1;
				item.Index += 1;
				List.Remove( item );
				List.Insert( nIdx + 1, item );
				if( item.Selected ) SelectedIndex = nIdx + 1;
				else if( this[nIdx].Selected ) SelectedIndex = nIdx;

				return true;
			}
			return false;
		}

		/// <summary>
		/// Mirror of MoveItemDown that moves one place up; returns false for index 0.
		/// </summary>
		public bool MoveItemUp(int nIdx)
		{
			if( nIdx > 0 )
			{
				LeerGridItem item = this[nIdx];
				object[] oValues = item.SubItems.Values;
				item.SubItems.Values = this[nIdx - 1].SubItems.Values;
				this[nIdx - 1].SubItems.Values = oValues;
				this[nIdx - 1].Index += 1;
				item.Index -= 1;
				List.Remove( item );
				List.Insert( nIdx - 1, item );
				if( item.Selected ) SelectedIndex = nIdx - 1;
				else if( this[nIdx].Selected ) SelectedIndex = nIdx;

				return true;
			}
			return false;
		}
				
		public LeerGridItem NewItem()
		{			
			return new LeerGridItem( this );
		}

		/// <summary>
		/// Internal route to SelectedIndex, which also updates the grid selection.
		/// </summary>
		internal void SetSelectedIndex(int nIdx)
		{			
			SelectedIndex = nIdx;
		}
		#endregion

		#region Public Properties
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public LeerGridView LeerGridView
		{
			get {return (LeerGridView)Parent;}
			set {Parent = value;}
		}
		
		/// <summary>
		/// Keeps the selected-items collection's parent in step with this collection's grid.
		/// </summary>
		public new LeerGridView Parent
		{
			get{return (LeerGridView)base.Parent;}
			set
			{
				_selectionCollection.Parent = value;
				base.Parent = value;
			}
		}

		public new LeerGridItem this [int nItemIndex] 
		{ 
			get
			{ 
				if( List.Count <= nItemIndex ) return null;
				return (LeerGridItem)base[ nItemIndex ]; 
			} 
		}

		public new int SelectedIndex 
		{ 
			get
			{
				return base.SelectedIndex;
			}
			// Selects through SelectedItem so the grid selection follows; other values clear only
			// the items' flags.
			set
			{				
				if( value >= 0 && value <= Count ) 
				{
					SelectedItem = this[value];
				}								
				else 
					ClearSelection();
			}
		}

		public new LeerGridItem SelectedItem 
		{ 
			get
			{					
				return (LeerGridItem)base.SelectedItem;
			} 
			// Does nothing while no grid is attached. Otherwise it sets the flags, clears the grid
			// selection and selects grid row SelectedIndex+1, the row holding that item.
			set
			{
				if( Parent != null )
				{						
					base.SelectedItem = value;
			
					LeerGridView.Selection.ResetSelection( true );
					if( SelectedIndex >= 0 )
					{
						LeerGridView.Selection.SelectRow( SelectedIndex + 1, true );
					}
				}
			} 
		}	
		
		public new LeerSelectedGridItemCollection SelectedItems 
		{ 
			get 
			{ 
				return (LeerSelectedGridItemCollection)base.SelectedItems;
			} 
		}				
		#endregion
		
		#region Public Methods
		/// <summary>
		/// Parents are set first. base.AddRange reaches the base Add, so no grid row is inserted
		/// per item; the list is renumbered once and the grid gets all rows in one InsertRows call.
		/// </summary>
		public void AddRange(LeerGridItem[] items)
		{								
			foreach(LeerGridItem item in items)
				item.Parent = this;

			base.AddRange(items);
			Parent.InsertRows( -1, items );
		}
		
		/// <summary>
		/// Appends the item to the list, then appends its grid row.
		/// </summary>
		public int Add( LeerGridItem item)
		{
			item.Parent = this;
			int n = base.Add( item );
			Parent.InsertRow( -1, item );
			return n;
		}

		/// <summary>
		/// Records the selection before inserting. When the new item lands at or before it, the
		/// selection moves down one so the same item stays selected. Example: with 2 selected,
		/// inserting at 1 selects 3. Appends with a negative nIndex leave the selection alone.
		/// </summary>
		public int Insert( int nIndex, LeerGridItem item)
		{
			int n = SelectedIndex;
			item.Parent = this;
			int nRowIndex = base.Insert( nIndex, item );
			Parent.InsertRow( nIndex, item );

			if( nIndex >= 0 && n >= 0 && n >= nIndex )
			{
				SelectedIndex = n + 1;
			}
		
			return nRowIndex;
		}

		/// <summary>
		/// Empties the list under a lock on the grid, then shrinks the grid to a single row with
		/// the same column count and asks the grid to refresh.
		/// </summary>
		public new void Clear()
		{
			lock( LeerGridView )
			{
				base.Clear();
				RangeRegion rr = new RangeRegion();
				rr.Remove( new Range( 1, 0, Count - 1, LeerGridView.ColumnsCount - 1 ) ); 
				LeerGridView.Redim( 1, LeerGridView.ColumnsCount );
				LeerGridView.UIChanged();
			}
		}

		/// <summary>
		/// Returns the first item whose subitem nSubItem matches strText exactly. When the search
		/// is case-insensitive, both sides are lowered with the current culture. Returns -1 if
		/// nothing matches.
		/// </summary>
		public int IndexOf(string strText, int nSubItem, bool fCaseSensitive)
		{
			if( !fCaseSensitive ) strText = strText.ToLower();

			for(int nIdx = 0;nIdx < Count;nIdx++)
			{
				if( fCaseSensitive )
				{
					if( strText.Equals( this[nIdx].SubItems[nSubItem].Text ) ) return nIdx;
				}
				else
				{
					if( strText.Equals( this[nIdx].SubItems[nSubItem].Text.ToLower() ) ) return nIdx;
				}
			}
			return -1;
		}

		public int IndexOf(string strText)
		{
			return IndexOf( strText, 0, true );
		}

		/// <summary>
		/// Removes grid row nIndex+1 before the list entry, then fixes the selection. A selection
		/// before the removed index is kept, a later one shifts up one, and removing the selected
		/// item selects whatever now sits at its index, or else the new last item. Example: with
		/// item 3 of four selected, removing 3 selects 2.
		/// </summary>
		public new void Remove( int nIndex )
		{			
			int nSelectedIndex = SelectedIndex;
			// Remove from list
			if( nIndex >= Count || nIndex < 0 ) return;
			LeerGridView.Rows.RemoveRange( nIndex + 1, 1 );
			base.Remove( nIndex );			

			if( nSelectedIndex < 0 || nSelectedIndex < nIndex ) return;
			if( nSelectedIndex == nIndex )
			{
				if( nSelectedIndex < Count ) 
					SelectedIndex = nSelectedIndex;
				else if( Count > 0 ) SelectedIndex = Count - 1;
			}
			else SelectedIndex = nSelectedIndex - 1;
		}

		public new void Remove( LeerGridItem item)
		{
			int nIdx = List.IndexOf( item );
			if( nIdx >= 0 ) Remove( nIdx );
		}
		#endregion
	}	
	
	/// <summary>
	/// One cell of an item. It caches a value and text for use before a grid cell is assigned, and
	/// keeps the grid's default view plus an optional custom view cloned from it with the style
	/// overrides set here.
	/// </summary>
	public class LeerGridSubItem : LeerItemBase
	{
		#region Variables
		private object _obj = "";
		/// <summary>
		/// Cell returns null until this is set.
		/// </summary>
		private bool _fCellAssigned = false;		
		/// <summary>
		/// Set when a style override must be shown; lets overrides made before DefaultView exists
		/// be applied later by SetSubItemView.
		/// </summary>
		private bool _fNeedsCustomView = false;
		private string _strText = "";
		private SourceGrid.Cells.Views.ViewBase _viewCustom = null;
		private SourceGrid.Cells.Views.ViewBase _viewDefault = null;
		/// <summary>
		/// These flags record which style properties were set, so CreateCustomView copies only
		/// those onto the cloned view.
		/// </summary>
		private bool _fAlignChanged = false;
		private bool _fBgChanged = false;
		private bool _fFgChanged = false;
		private bool _fFontChanged = false;
		private bool _fWrapChanged = false;
		private bool _fWordWrap = false;
		private System.Drawing.Color _colBg = Color.White;
		private System.Drawing.Color _colFg = Color.Black;
		private Font _font = null;
		private DevAge.Drawing.ContentAlignment _align = DevAge.Drawing.ContentAlignment.MiddleLeft;
		#endregion
		
		#region Constructors
		public LeerGridSubItem()
		{
		}

		public LeerGridSubItem(string strText)
		{
			_obj = _strText = strText;
		}

		public LeerGridSubItem(object o)
		{
			_obj = o; _strText = o.ToString();
		}

		public LeerGridSubItem(LeerGridSubItemCollection parent) : base( parent )
		{
		}

		public LeerGridSubItem(LeerGridSubItemCollection parent, string strText) : base( parent )
		{
			_obj = _strText = strText;
		}

		public LeerGridSubItem(LeerGridSubItemCollection parent, object o) : base( parent )
		{
			_obj = o; _strText = o.ToString();
		}
		#endregion

		#region Private Methods
		/// <summary>
		/// Invalidates the whole grid only when this subitem's cell, at row item index + 1, is
		/// visible.
		/// </summary>
		private void CheckRepaint()
		{
			if( LeerGridView.IsCellVisible( new Position( Parent.Parent.Index + 1, Index ), true ) )
				LeerGridView.Invalidate();
		}
		#endregion

		#region Public Methods
		/// <summary>
		/// With no default view yet, this only marks the override as pending. Otherwise it clones
		/// the default view and reapplies each flagged style; ComboBox views also get a new
		/// drop-down anchor area.
		/// </summary>
		public void CreateCustomView()
		{			
			if( _viewDefault == null ) { _fNeedsCustomView = true; return; }
			
			_viewCustom = (SourceGrid.Cells.Views.ViewBase)_viewDefault.Clone();
			if( _viewCustom.GetType() == typeof(SourceGrid.Cells.Views.ComboBox) )
				((SourceGrid.Cells.Views.ComboBox)_viewCustom).ElementDropDown.AnchorArea = new AnchorArea( float.NaN, 0, 0, 0, false, false );	
			if( _fAlignChanged ) _viewCustom.TextAlignment = _align;
			if( _fBgChanged ) _viewCustom.BackColor = _colBg;
			if( _fFgChanged ) _viewCustom.ForeColor = _colFg;
			if( _fFontChanged ) _viewCustom.Font = _font;
			if( _fWrapChanged ) _viewCustom.WordWrap = _fWordWrap;
		}

		/// <summary>
		/// Puts the custom view on the cell if one is assigned; the flag is set even when no cell
		/// exists yet.
		/// </summary>
		public void SetCustomView()
		{			
			_fNeedsCustomView = true;
			SourceGrid.Cells.ICell c = Cell;
			if( c != null )
			{
				c.View = _viewCustom;
				CheckRepaint();
			}
		}

		/// <summary>
		/// Adopts an external view and marks all five styles changed, so a later rebuild from the
		/// default view reproduces its styles.
		/// </summary>
		public void SetCustomView(SourceGrid.Cells.Views.ViewBase view)
		{
			_viewCustom = view;
			_colBg = _viewCustom.BackColor;
			_colFg = _viewCustom.ForeColor;
			_font = _viewCustom.Font;
			_align = _viewCustom.TextAlignment;
			_fWordWrap = _viewCustom.WordWrap;
			_fWrapChanged = _fAlignChanged = _fFgChanged = _fFontChanged = _fBgChanged = true;
			SetCustomView(); 
		}

		/// <summary>
		/// Drops the custom view and every override flag, then puts the default view back on the
		/// cell.
		/// </summary>
		public void SetDefaultView()
		{				
			_viewCustom = null;
			_fNeedsCustomView = _fWrapChanged = _fFontChanged = _fFgChanged = _fBgChanged = _fAlignChanged = false;
			SourceGrid.Cells.ICell c = Cell;
			if( c != null )
			{
				c.View = _viewDefault;
				CheckRepaint();
			}
		}

		/// <summary>
		/// Applies whichever view the flags ask for, once the cell and DefaultView exist.
		/// </summary>
		internal void SetSubItemView()
		{
			if( _fNeedsCustomView )
			{
				CreateCustomView();
				SetCustomView();
			}
			else SetDefaultView();
		}
		#endregion

		#region Public Properties
		/// <summary>
		/// The getter reads the cell's current view, so it needs an assigned cell. The setter
		/// builds and applies a custom view on the first override, or edits the existing custom
		/// view in place.
		/// </summary>
		public Color BackColor 
		{ 
			get{return Cell.View.BackColor;}
			set
			{
				_fBgChanged = true;
				_colBg = value;
				if( !_fNeedsCustomView )
				{					
					CreateCustomView();
					SetCustomView();
				}
				else if( _viewCustom != null )
				{					
					_viewCustom.BackColor = value;
				}
			} 
		}	

		/// <summary>
		/// Null when there is no grid, no assigned cell, or the row Item.Index+1 or column Index
		/// lies outside the grid. Example: item 0, subitem 2 is grid cell [1,2].
		/// </summary>
		public SourceGrid.Cells.ICell Cell
		{
			get
			{
				LeerGridView g = LeerGridView;
				if( g == null || !_fCellAssigned ) return null;
				int nRow = Item.Index + 1;
				int nCol = Index;
				if( nRow >= g.RowsCount || nCol >= g.ColumnsCount ) return null;

				object o = g[Item.Index + 1,Index];
				if( o == null) return null;
				return (SourceGrid.Cells.ICell)o;
			}
		}

		public bool CellAssigned 
		{ 
			get{return _fCellAssigned;}
			set{_fCellAssigned = value;}
		}	

		/// <summary>
		/// Custom view when present, else the default view.
		/// </summary>
		public SourceGrid.Cells.Views.ViewBase CurrentView
		{
			get
			{
				if( _viewCustom != null ) return _viewCustom;
				return _viewDefault;
			}
		}

		public SourceGrid.Cells.Views.ViewBase CustomView
		{
			get
			{
				return _viewCustom;
			}
			set
			{
				_viewCustom = value;
			}
		}

		public SourceGrid.Cells.Views.ViewBase DefaultView
		{
			get
			{
				return _viewDefault;
			}
			set
			{
				_viewDefault = value;
			}
		}

		public System.Drawing.Font Font 
		{ 
			get{return Cell.View.Font;}
			set
			{
				_fFontChanged = true;
				_font = value;				
				if( !_fNeedsCustomView )
				{					
					CreateCustomView();
					SetCustomView();
				}
				else if( _viewCustom != null )
				{
					_viewCustom.Font = value;
				}		
			} 
		}

		/// <summary>
		/// Unlike the other style setters, this one also reapplies the edited custom view to the
		/// cell.
		/// </summary>
		public Color ForeColor 
		{ 
			get{return Cell.View.ForeColor;}
			set
			{
				_fFgChanged = true;
				_colFg = value;
				if( !_fNeedsCustomView )
				{
					CreateCustomView();
					SetCustomView();
				}
				else if( _viewCustom != null )
				{
					_viewCustom.ForeColor = value;
					SetCustomView();
				}
			} 
		}		

		public object InitialValue
		{
			get{ return _obj; }
		}

		/// <summary>
		/// Owning item, reached through the subitem collection's parent.
		/// </summary>
		public LeerGridItem Item
		{
			get
			{
				if( Parent != null ) return Parent.Parent;
				return null;
			}
		}
		
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public LeerGridView LeerGridView
		{
			get
			{
				if( Parent != null ) return Parent.LeerGridView;
				return null;
			}
		}

		public new LeerGridSubItemCollection Parent 
		{ 
			get{return (LeerGridSubItemCollection)base.Parent;}
			set{base.Parent = value;}
		}
		
		/// <summary>
		/// Position of Text in the column's ComboBoxItems; -1 for non-combo columns, text not in
		/// the list, or any exception during the lookup.
		/// </summary>
		public int SelectedIndex 
		{ 
			get
			{
				try{
					LeerGridColumn c = LeerGridView.Columns[Index];
					if(c.ColumnType != ColumnType.ComboBox)
					{
						return -1;
					}
					return Array.IndexOf(c.ComboBoxItems, Text);
				}
				catch{return -1;}
			} 			
		}

		/// <summary>
		/// The getter refreshes the cached text from the cell's value when a cell exists and its
		/// value is non-null, otherwise it returns the last cached text. The setter stores the text
		/// as both cached value and text, then writes it to the cell.
		/// </summary>
		public string Text 
		{ 			
			get
			{			
				SourceGrid.Cells.ICell c = Cell;
				if( c != null )
				{
					object o = c.Value;							
					if( o != null ) _strText = o.ToString();
				}
				return _strText;
			}
			set
			{							
				_obj = _strText = value;
				SourceGrid.Cells.ICell c = Cell;
				if( c != null )
				{					
					c.Value = _strText;
					CheckRepaint();	
				}				
			}			
		}	

		public DevAge.Drawing.ContentAlignment TextAlignment 
		{ 
			get{return Cell.View.TextAlignment;}
			set
			{
				_fAlignChanged = true;
				_align = value;
				if( !_fNeedsCustomView )
				{
					CreateCustomView();
					SetCustomView();
				}
				else if( _viewCustom != null )
				{
					_viewCustom.TextAlignment = value;
				}
			} 
		}				

		/// <summary>
		/// Reads from the cell when one is assigned, else the cached value; the setter updates the
		/// cache and text first, then the cell.
		/// </summary>
		public object Value
		{
			get
			{
				SourceGrid.Cells.ICell c = Cell;
				if( c == null ) return _obj;
				return c.Value;	
			}
			set
			{
				SourceGrid.Cells.ICell c = Cell;
				_obj = value;
				_strText = _obj.ToString();
				if( c != null ) 
				{
					c.Value = value;
					CheckRepaint();	
				}
			}
		}
		
		public bool WordWrap 
		{ 
			get{return Cell.View.WordWrap;}
			set
			{
				_fWrapChanged = true;
				_fWordWrap = value;
				if( !_fNeedsCustomView )
				{
					CreateCustomView();
					SetCustomView();
				}
				else if( _viewCustom != null )
				{					
					_viewCustom.WordWrap = value;
				}
			} 
		}							
		#endregion
	}
	
	/// <summary>
	/// One row that owns its subitems; its style setters apply the same value to every subitem.
	/// </summary>
	public class LeerGridItem : LeerItemBase
	{
		#region Variables
		LeerGridSubItemCollection _subitems;
		#endregion

		#region Constructors
		public LeerGridItem() 
		{ 
			_subitems = new LeerGridSubItemCollection( this );
		}
		
		public LeerGridItem( LeerGridItemCollection parent ) : base( parent )
		{
			_subitems = new LeerGridSubItemCollection( this );
		}
		
		/// <summary>
		/// Subitems are built from the given texts; the item has no parent until it is added to a
		/// collection.
		/// </summary>
		public LeerGridItem( string[] astrSubItemText )
		{
			_subitems = new LeerGridSubItemCollection( this );
			_subitems.AddRange( astrSubItemText );
		}

		public LeerGridItem( object[] aoSubItemValues )
		{
			_subitems = new LeerGridSubItemCollection( this );
			_subitems.AddRange( aoSubItemValues );
		}
		#endregion
		
		#region Public Methods
		/// <summary>
		/// Delegates to the parent collection, so the item must belong to one.
		/// </summary>
		public bool MoveDown()
		{
			return Parent.MoveItemDown( Index );
		}

		public bool MoveUp()
		{
			return Parent.MoveItemUp( Index );
		}
		#endregion

		#region Public Properties
		public Color BackColor 
		{ 
			set
			{
				foreach(LeerGridSubItem i in SubItems)
					i.BackColor = value;
			} 
		}

		public Font Font 
		{ 
			set
			{
				foreach(LeerGridSubItem i in SubItems)
					i.Font = value;
			} 
		}

		public Color ForeColor 
		{ 
			set
			{
				foreach(LeerGridSubItem i in SubItems)
					i.ForeColor = value;
			} 
		}		

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public LeerGridView LeerGridView
		{
			get
			{
				if( Parent != null ) return Parent.LeerGridView;
				return null;
			}
		}
		
		public new LeerGridItemCollection Parent
		{
			get{ return (LeerGridItemCollection)base.Parent; }
			set { base.Parent = value; }
		}

		public LeerGridSubItemCollection SubItems 
		{ 
			get{return _subitems;}
			set{_subitems = value;}
		}

		public DevAge.Drawing.ContentAlignment TextAlignment 
		{ 
			set
			{
				foreach(LeerGridSubItem i in SubItems)
					i.TextAlignment = value;
			} 
		}				
		
		public bool WordWrap 
		{ 
			set
			{
				foreach(LeerGridSubItem i in SubItems)
					i.WordWrap = value;
			} 
		}												
		#endregion
	}
	
	/// <summary>
	/// Typed view of selected subitems, shaped like LeerSelectedGridItemCollection.
	/// </summary>
	public class LeerSelectedGridSubItemCollection : LeerSelectedCollectionBase
	{	
		#region Variables
		private LeerGridView _parent = null;
		#endregion

		#region Constructors
		public LeerSelectedGridSubItemCollection()
		{
		}

		public LeerSelectedGridSubItemCollection(LeerGridView parent)
		{
			_parent = parent;
		}
		#endregion

		#region Private Methods
		private void Clear()
		{
		}
		
		private void RemoveAt(int nIndex)
		{
		}
		#endregion

		#region Public Properties
		public LeerGridSubItem this [int nItemIndex] 
		{ 
			get{return (LeerGridSubItem)base[ nItemIndex]; } 
		}
		
		private ArrayList InnerList
		{
			get{return null;}
		}
		
		private IList List
		{
			get{return null;}
		}		
		#endregion
		
		#region Internal Methods
		internal void AddRange(LeerGridSubItem[] items)
		{								
			base.AddRange( items );
		}
		
		internal int Add(LeerGridSubItem item)
		{
			return base.Add( item );
		}
		
		internal void Insert( int nIndex, LeerGridSubItem item)
		{
			base.Insert( nIndex, item );
		}	
		#endregion
	}	
	#endregion
	
	#region LeerGridColumnConverter Class
	/// <summary>
	/// Lets the designer serialize a column as a call to its parameterless constructor; the
	/// descriptor is marked incomplete, so the column's properties are written as separate
	/// statements.
	/// </summary>
	public class LeerGridColumnConverter : TypeConverter 
	{
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType) 
		{
			if( destinationType == typeof(InstanceDescriptor) ) {
				return true;
			}
			return base.CanConvertTo(context, destinationType);
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType) 
		{
			if (destinationType == typeof(InstanceDescriptor) && value is LeerGridColumn) 
			{
				LeerGridColumn c = (LeerGridColumn)value;
				ConstructorInfo i = typeof (LeerGridColumn).GetConstructor(new Type [0]);
				if( i != null )
				{
					return new InstanceDescriptor(i, null, false); 
				}
			}
			return base.ConvertTo(context, culture, value, destinationType);
		}
	}
	#endregion			

	#region LeerGridColumnsEditor Class
	public class LeerGridColumnsEditor : CollectionEditor 
	{
		public LeerGridColumnsEditor() : base (typeof(LeerGridColumnCollection))
		{
		}

		/// <summary>
		/// After the standard collection editor returns, casts the result to
		/// LeerGridColumnCollection and tells its grid to refresh its UI.
		/// </summary>
		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value) 
		{
			object oRet = base.EditValue( context, provider, value );					
			((LeerGridColumnCollection)oRet).LeerGridView.UIChanged();
			
			return oRet;
		}
	}
	#endregion	
	
	#region LeerItemBase Class
	/// <summary>
	/// Common base for items and subitems: the owning collection maintains Index, Parent is untyped
	/// and narrowed by derived classes, Selected backs every selection query, and Tag holds caller
	/// data.
	/// </summary>
	public class LeerItemBase
	{
		#region Variables
		private object _parent = null;
		private bool _fSelected = false;
		private int _nIdx = 0;
		private object _tag = null;
		#endregion
		
		#region Constructors
		public LeerItemBase()
		{
		}

		public LeerItemBase(object parent)
		{
			_parent = parent;
		}
		#endregion

		#region Public Properties
		public int Index
		{
			get
			{
				return _nIdx;
			}
			set
			{
				_nIdx = value;
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public object Parent
		{
			get{ return _parent; }
			set { _parent = value;}
		}	

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool Selected 
		{ 
			get{return _fSelected;}
			set{_fSelected = value;}
		}				

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public object Tag 
		{ 
			get{return _tag;}
			set{_tag = value;}
		}				
		#endregion
	}		
	#endregion
}
