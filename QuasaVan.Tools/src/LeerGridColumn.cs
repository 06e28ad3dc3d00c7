using System;
using System.ComponentModel;
using System.Windows.Forms;

using DevAge.Drawing;
using DevAge.ComponentModel.Validator;
using DevAge.ComponentModel.Converter;
using SourceGrid;
using SourceGrid.Cells;
using SourceGrid.Cells.Editors;
using SourceGrid.Cells.Views;

namespace QuasaVan.Tools
{
	/// <summary>
	/// Editor kind for a column. Each value has a matching editor property on LeerGridColumn.
	/// </summary>
	public enum ColumnType
	{
		Text, DateTimePicker, NumericUpDown, TimePicker, ComboBox
	}

	/// <summary>
	/// Summary description for LeerGridColumn.
	/// </summary>
	[TypeConverter("QuasaVan.Tools.LeerGridColumnConverter")]
	[DesignTimeVisible(true)]
	public class LeerGridColumn:LeerItemBase
	{
		private bool			_fAllowComboBoxEdit		= false;
		private bool			_fHex					= false;
		private bool			_fReadOnly				= false;
		private bool			_fSortable				= false;
		private int				_nDecimal				= 0;
		private int				_nIncrement				= 1;
		private int				_nMaxDropDownItems		= 6;
		/// <summary>
		/// Defaults give a 0 to 100 range stepping by 1 with no decimals. Keep the DefaultValue
		/// attributes on the properties in step with these, or the designer serializes values that
		/// were never changed.
		/// </summary>
		private int				_nMaximum				= 100;
		private int				_nMinimum				= 0;
		private int				_nWidth					= 60;
		private string			_strText				= "Column";
		private string[]		_astrCbxItems			= new string[0];
		private string			_strDateFormat			= "MM/dd/yyyy";
		/// <summary>
		/// "HH" is the 24-hour clock, so 14:05:09 shows as 14:05:09.
		/// </summary>
		private string			_strTimeFormat			= "HH:mm:ss";
		private string			_strName				= "Column";
		private ContentAlignment _align					= ContentAlignment.MiddleLeft;
		private ColumnType		_colType				= ColumnType.Text;
		private LeftRightAlignment _lrAlignDropDownAlign= LeftRightAlignment.Right;
		/// <summary>
		/// Views and editors stay null until assigned through their properties. The setters below
		/// push a setting into an editor only when one exists, so a setting made earlier is kept
		/// only in the field.
		/// </summary>
		private SourceGrid.Cells.Views.ColumnHeader	_viewHdr				= null;
		private SourceGrid.Cells.Views.Cell			_viewData				= null;
		private SourceGrid.Cells.Editors.ComboBox		_edtCombo				= null;	
		private SourceGrid.Cells.Editors.TextBox		_edtText				= null;	
		private SourceGrid.Cells.Editors.DateTimePicker	_edtDateTime			= null;	
		private TimePicker		_edtTime				= null;	
		private SourceGrid.Cells.Editors.NumericUpDown	_edtNumericUpDown		= null;	

		/// <summary>
		/// Initialize a new instance of LeerGridColumn
		/// </summary>
		public LeerGridColumn():base(){}

		/// <summary>
		/// Initialize a new instance of LeerGridColumn with parent collection
		/// </summary>
		/// <param name="parent">Parent collection</param>
		public LeerGridColumn(LeerGridColumnCollection parent):base(parent){}

		/// <summary>
		/// True if this column has ComboBoxes that can be edited.
		/// </summary>
		[Browsable(true), Category("ComboBox")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("True if this column has ComboBoxes that can be edited.")]
		public bool AllowComboBoxEdit
		{
			get{ return _fAllowComboBoxEdit; }
			set{ _fAllowComboBoxEdit = value; }
		}

		/// <summary>
		/// Type of data/editor in this column.
		/// </summary>
		[Browsable(true), Category("Behavior")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("Type of data/editor in this column.")]
		public ColumnType ColumnType
		{
			get{ return _colType; }
			set{ _colType = value; }
		}

		/// <summary>
		/// Standard combobox items
		/// </summary>
		[Description("Standard combobox items")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Browsable(true), Category("ComboBox")]
		public string[] ComboBoxItems
		{
			get{ return _astrCbxItems; }
			set
			{
				_astrCbxItems = value;
				if(ComboBoxEditor != null)
				{
					// The column keeps the caller's array itself, so later changes to its elements
					// show through ComboBoxItems.
					_edtCombo.StandardValues = _astrCbxItems;
					// The drop-down style follows AllowComboBoxEdit only here. Changing
					// AllowComboBoxEdit alone does not touch the editor, so set it before
					// ComboBoxItems.
					_edtCombo.Control.DropDownStyle = _fAllowComboBoxEdit==true?ComboBoxStyle.DropDown:ComboBoxStyle.DropDownList;
				}
			}
		}


		/// <summary>
		/// Column's combobox editor.
		/// </summary>
		[Browsable(false)]
		[Description("Column's combobox editor.")]
		public SourceGrid.Cells.Editors.ComboBox ComboBoxEditor
		{
			get{ return _edtCombo; }
			set{ _edtCombo = value; }
		}

		/// <summary>
		/// Default data view for column.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description("Default data view for column.")]
		public SourceGrid.Cells.Views.Cell DataView
		{
			get{ return _viewData; }
			set{ _viewData = value; }
		}

		/// <summary>
		/// Column's DateTime format if ColumnType is DateTime.
		/// </summary>
		[Browsable(true), Category("DateTime"), DefaultValue("MM/dd/yyyy")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("Column's DateTime format if ColumnType is DateTime.")]
		public string DateTimeFormat
		{
			get { return _strDateFormat; }
			set{ _strDateFormat = value; }
		}

		/// <summary>
		/// Column's DateTimePicker editor, if any.
		/// </summary>
		[Browsable(false)]
		[Description("Column's DateTimePicker editor, if any.")]
		public SourceGrid.Cells.Editors.DateTimePicker DateTimeEditor
		{
			get{ return _edtDateTime; }
			set{ _edtDateTime = value; }
		}

		/// <summary>
		/// Decimal places for for numeric up/down.
		/// </summary>
		[Browsable(true), Category("NumericUpDown"), DefaultValue(0)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("Decimal places for for numeric up/down.")]
		public int DecimalPlaces
		{
			get{ return _nDecimal; }
			set
			{
				_nDecimal = value;
				if(NumericUpDownEditor != null)
				{
					// The field changes first. A NumericUpDown rejects a negative value or one
					// above 99, so that setter throws after the field is already changed.
					_edtNumericUpDown.Control.DecimalPlaces = _nDecimal;
				}
			}
		}


		/// <summary>
		/// Left/right alignment of the drop down in DateTime or Time editor.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("Left/right alignment of the drop down in DateTime or Time editor.")]
		[Browsable(true), Category("DateTime")]
		public LeftRightAlignment DropDownAlign
		{
			get{ return _lrAlignDropDownAlign; }
			set
			{	
				_lrAlignDropDownAlign = value;
				// One setting serves both editors. Each is updated only if it has been assigned.
				if(DateTimeEditor != null)
				{
					_edtDateTime.Control.DropDownAlign = _lrAlignDropDownAlign;
				}
				if(TimeEditor != null)
				{
					_edtTime.Control.DropDownAlign = _lrAlignDropDownAlign;
				}
			}
		}

		/// <summary>
		/// True to prevent editing data this column. Can only be set before GridView is initialized.
		/// </summary>
		[Browsable(true), Category("TextColumn"), DefaultValue(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("True to prevent editing data this column. Can only be set before GridView is initialized.")]
		public bool ReadOnly
		{
			get{ return _fReadOnly; }
			// This only stores the flag. Nothing here reapplies it to cells that already exist.
			set{ _fReadOnly = value; }
		}

		/// <summary>
		/// Header view for column.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description("Header view for column.")]
		public SourceGrid.Cells.Views.ColumnHeader HeaderView
		{
			get{ return _viewHdr; }
			set{ _viewHdr = value; }
		}

		/// <summary>
		/// True to display number in hexadecimal notation for numeric up/down.
		/// </summary>
		[Browsable(true), Category("NumericUpDown")]
		[DefaultValue(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("True to display number in hexadecimal notation for numeric up/down.")]
		public bool Hexadecimal
		{
			get{ return _fHex; }
			set
			{
				_fHex = value;
				if(NumericUpDownEditor != null)
				{
					_edtNumericUpDown.Control.Hexadecimal = _fHex;
				}
			}
		}


		/// <summary>
		/// Increment value for numeric up/down.
		/// </summary>
		[Browsable(true), Category("NumericUpDown"), DefaultValue(1)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("Increment value for numeric up/down.")]
		public int Increment
		{
			get{ return _nIncrement; }
			set
			{
				_nIncrement = value;
				if(NumericUpDownEditor != null)
				{
					_edtNumericUpDown.Control.Increment = _nIncrement;
				}
			}
		}

		/// <summary>
		/// LeerGridView for this column.
		/// </summary>
		[Description("LeerGridView for this column."), Browsable(false),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public LeerGridView LeerGridView
		{
			// Requires a parent collection. With no parent the cast yields null and this getter
			// throws.
			get{ return ((LeerGridColumnCollection)Parent).LeerGridView; }
		}

		/// <summary>
		/// Maximum drop down items that can be displayed in a  combo box.
		/// </summary>
		[Browsable(true), Category("ComboBox"), DefaultValue(6)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Description("Maximum drop down items that can be displayed in a  combo box.")]
		public int MaxDropDownItems
		{
			get{ return _nMaxDropDownItems; }
			set
			{
				_nMaxDropDownItems = value;
				if(ComboBoxEditor != null)
				{
					// A WinForms ComboBox accepts only 1 to 100 here, so other values throw after
					// the field is set.
					_edtCombo.Control.MaxDropDownItems = _nMaxDropDownItems;
				}
			}
		}

		/// <summary>
		/// Maximum value for numeric up/down.
		/// </summary>
		[Browsable(true), Category("NumericUpDown"), DefaultValue(100)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("Maximum value for numeric up/down.")]
		public int Maximum
		{
			get{ return _nMaximum; }
			set
			{
				_nMaximum = value;
				if(NumericUpDownEditor != null)
				{
					// A WinForms NumericUpDown pulls Minimum down to a new lower Maximum, and
					// pushes Maximum up for a new higher Minimum. The order of the two sets can
					// leave the editor's range different from these fields.
					_edtNumericUpDown.Control.Maximum = _nMaximum;
				}
			}
		}

		/// <summary>
		/// Minimum value for numeric up/down.
		/// </summary>
		[Browsable(true), Category("NumericUpDown"), DefaultValue(0)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("Minimum value for numeric up/down.")]
		public int Minimum
		{
			get{ return _nMinimum; }
			set
			{
				_nMinimum = value;
				if(NumericUpDownEditor != null)
				{
					_edtNumericUpDown.Control.Minimum = _nMinimum;
				}
			}
		}

		/// <summary>
		/// Column name.
		/// </summary>
		[Browsable(true), Category("Misc"), DefaultValue("Column")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("Column name.")]
		public string Name
		{
			get{ return _strName; }
			set{ _strName = value; }
		}

		/// <summary>
		/// Column's NumericUpDown editor, if any.
		/// </summary>
		[Browsable(false)]
		[Description("Column's NumericUpDown editor, if any.")]
		public SourceGrid.Cells.Editors.NumericUpDown NumericUpDownEditor
		{
			get{ return _edtNumericUpDown; }
			set{ _edtNumericUpDown = value; }
		}

		/// <summary>
		/// True if column header should have sort indicator.
		/// </summary>
		[Browsable(true), Category("Behavior")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("True if column header should have sort indicator.")]
		public bool Sortable
		{
			get{ return _fSortable; }
			set{ _fSortable = value; }
		}

		/// <summary>
		/// Text for column heading.
		/// </summary>
		[Browsable(true), Category("Appearance")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("Text for column heading.")]
		public string Text
		{
			get{ return _strText; }
			set
			{
				_strText = value;
				// A detached column keeps the text without refreshing anything. The grid picks it
				// up once it is attached.
				if(Parent != null && LeerGridView != null)
				{
					LeerGridView.UIChanged();
				}
			}
		}

		/// <summary>
		/// Text alignment for this column.
		/// </summary>
		[Browsable(true), Category("Appearance")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("Text alignment for this column.")]
		public ContentAlignment TextAlignment
		{
			get{ return _align; }
			set
			{
				_align = value;
				if(Parent != null && LeerGridView != null)
				{
					LeerGridView.UIChanged();
				}
			}
		}

		/// <summary>
		/// Column's Text editor, if any.
		/// </summary>
		[Browsable(false)]
		[Description("Column's Text editor, if any.")]
		public SourceGrid.Cells.Editors.TextBox TextEditor
		{
			get{ return _edtText; }
			set{ _edtText = value; }
		}

		/// <summary>
		/// Column's TimePicker editor, if any.
		/// </summary>
		[Browsable(false)]
		[Description("Column's TimePicker editor, if any.")]
		public TimePicker TimeEditor
		{
			get{ return _edtTime; }
			set{ _edtTime = value; }
		}

		/// <summary>
		/// Column's Time format if ColumnType is Time.
		/// </summary>
		[DefaultValue("HH:mm:ss")]
		[Browsable(true), Category("DateTime")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("Column's Time format if ColumnType is Time.")]
		public string TimeFormat
		{
			get { return _strTimeFormat; }
			set{ _strTimeFormat = value; }
		}

		/// <summary>
		/// Column width.
		/// </summary>
		[Browsable(true), Category("Appearance")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("Column width.")]
		new public int Width
		{
			get{ return _nWidth; }
			set
			{	
				_nWidth = value;
				if(Parent != null)
				{
					// The parent collection may not have a grid view yet. In that case only the
					// field is kept.
					if( this.LeerGridView != null )
					{
						// The SourceGrid column is addressed by this item's Index, so the grid
						// must already have a column at that position.
						LeerGridView.Grid.Columns[Index].Width = value;
						LeerGridView.UIChanged();
					}
				}
			}
		}
	}
}
