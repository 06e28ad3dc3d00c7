using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Drawing.Design;
using System.Globalization;

using SourceGrid;
using SourceGrid.Cells;
using SourceGrid.Cells.Views;
using SourceGrid.Cells.Controllers;
using SourceGrid.Cells.Models;

using SourceGrid.Cells.Editors;

using DevAge.Drawing;
using DevAge.Drawing.VisualElements;
using DevAge.ComponentModel;
using DevAge.ComponentModel.Validator;
using DevAge.ComponentModel.Converter;

using System.ComponentModel;
using System.ComponentModel.Design;


namespace QuasaVan.Tools
{
  #region Public/protected controls

  /// <summary>
  /// Replacement for ListView, it comes replete with editable sub-items. Built on top
  /// of the excellent SourceGrid control.
  /// </summary>
  [Designer(typeof(LeerGridViewDesigner))]
  [ToolboxItem(true)]
  [ToolboxBitmap(typeof(LeerGridView), "Controls.LeerGridView.LeerGridView.ico")]
  public class LeerGridView : SourceGrid.Grid, ISupportInitialize
  {
    #region Fields
    private LeerGridItemCollection _items;
    private SourceGrid.Cells.Editors.ComboBox _edtCombo;
    private SourceGrid.Cells.Editors.TextBox _edtText;
    private SourceGrid.Cells.Editors.DateTimePicker _edtDateTime;
    private SourceGrid.Cells.Editors.TimePicker _edtTime;
    private SourceGrid.Cells.Editors.NumericUpDown _edtNumericUpDown;
    private SourceGrid.Cells.Views.Cell _vwData;
    private SourceGrid.Cells.Views.ColumnHeader _vwHeader;
    private SourceGrid.Cells.Views.ComboBox _vwCombo;

    private System.ComponentModel.IContainer components = null;
    private bool _fWrapData = false;
    private bool _fWrapHeader = false;
    private Color _colorDataBg = Color.White;
    private Color _colorDataFg = Color.Black;
    private Color _colorHeaderBg = Color.Gray;
    private Color _colorHeaderFg = Color.Black;
    private Color _colorHighlight = Color.FromArgb( 75, Color.FromKnownColor( KnownColor.Highlight ) );
    private Font _fontData = null;
    private Font _fontHeader = null;
    private int _nInitialRows = 5;
    private TrimmingMode _trimData = TrimmingMode.None;
    private TrimmingMode _trimHeader = TrimmingMode.None;

    protected override void Dispose( bool disposing )
    {
      if ( disposing && components != null )
      {
        components.Dispose();
      }
      base.Dispose( disposing );
    }

    private void InitializeComponent()
    {
    }
    #endregion

    #region Events and Delegates

    public delegate void SubItemChangedEventHandler( object source, SubItemChangedEventArgs e );
    public delegate void SubItemDoubleClickEventHandler( object source, SubItemDoubleClickEventArgs e );
    public delegate void SelectionChangedEventHandler( object source, SelectionChangedEventArgs e );

    public event ColumnWidthChangedEventHandler ColumnWidthChanged;
    protected virtual void OnColumnWidthChanged( object source, ColumnWidthChangedEventArgs e )
    {
      if ( this.ColumnWidthChanged != null )
      {
        ColumnWidthChanged( this, e );
      }
    }
    public event SubItemChangedEventHandler SubItemChanged;
    protected virtual void OnSubItemChanged( object source, SubItemChangedEventArgs e )
    {
      if ( this.SubItemChanged != null )
      {
        SubItemChanged( this, e );
      }
    }
    public event SubItemDoubleClickEventHandler SubItemDoubleClick;
    protected virtual void OnSubItemDoubleClick( object source, SubItemDoubleClickEventArgs e )
    {
      if ( this.SubItemDoubleClick != null )
      {
        SubItemDoubleClick( this, e );
      }
    }
    public event SelectionChangedEventHandler SelectionChanged;
    protected virtual void OnSelectionChanged( object source, SelectionChangedEventArgs e )
    {
      if ( this.SelectionChanged != null )
      {
        SelectionChanged( this, e );
      }
    }
    #endregion

    #region Layout
    /// <summary>
    /// Allow room for vertical scroll bar during initial column stretch.
    /// </summary>
    [Category( "Header" )]
    [Browsable( true )]
    [Description( "Allow room for vertical scroll bar during initial column stretch." )]
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
    public bool AllowForVerticalScrollBar
    {
      get
      {
        return _fAllowForVerticalScroll;
      }
      set
      {
        _fAllowForVerticalScroll = value;
      }
    }
    private bool _fAllowForVerticalScroll = true;
    /// <summary>
    /// Initial stretch of columns to fit available width.
    /// </summary>
    [Browsable( true )]
    [DefaultValue( true )]
    [Category( "Header" )]
    [Description( "Initial stretch of columns to fit available width." )]
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
    public bool AutoStretchColumnsToFitWidth
    {
      get
      {
        return _fAutoStretchColumns;
      }
      set
      {
        _fAutoStretchColumns = value;
      }
    }
    private bool _fAutoStretchColumns = true;
    /// <summary>
    /// Initial stretch/shrink of rows to fit available height.
    /// </summary>
    [Browsable( false )]
    [Category( "Header" )]
    [Description( "Initial stretch/shrink of rows to fit available height." )]
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
    public bool AutoStretchRowsToFitHeight
    {
      get
      {
        return false;
      }
      set
      {
      }
    }

    /// <summary>
    /// Columns collection.
    /// </summary>
    [Category( "Header" )]
    [Browsable( true )]
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Content )]
    [Description( "Columns Collection" )]
    [Editor( typeof( LeerGridColumnsEditor ), typeof( System.Drawing.Design.UITypeEditor ) )]
    public LeerGridColumnCollection Columns
    {
      get
      {
        return _columns;
      }
      set
      {
        this._columns = value;
        this.UIChanged();
      }
    }
    /// <summary>
    /// Number of columns, basically Columns.Count
    /// </summary>
    [Browsable( false )]
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
    new protected int ColumnsCount
    {
      get
      {
        return base.ColumnsCount;
      }
      set
      {
        base.ColumnsCount = value;
      }
    }
    /// <summary>
    /// Controller container.
    /// </summary>
    [Browsable( false )]
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
    new protected ControllerContainer Controller
    {
      get
      {
        return base.Controller;
      }
    }
    private LeerGridColumnCollection _columns;

    /// <summary>
    /// Number of fixed columns, not yet supported.
    /// </summary>
    [Browsable( false )]
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
    new public int FixedColumns
    {
      get
      {
        return base.FixedColumns;
      }
      set
      {
        base.FixedColumns = value;
      }
    }
    /// <summary>
    /// Number of fixed rows.
    /// </summary>
    [Browsable( false )]
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
    new public int FixedRows
    {
      get
      {
        return base.FixedRows;
      }
      set
      {
        base.FixedRows = value;
      }
    }
    /// <summary>
    /// SourceGrid Grid base of this GridView.
    /// </summary>
    [Browsable( false )]
    [Category( "Misc" )]
    [Description( "SourceGrid Grid base of this GridView." )]
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
    public Grid Grid
    {
      get
      {
        return this;
      }
    }

    /// <summary>
    /// Header background color.
    /// </summary>
    [Category( "Header" )]
    [Browsable( true )]
    [Description( "Header background color." )]
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
    public Color HeaderBackColor
    {
      get
      {
        return this._colorHeaderBg;
      }
      set
      {
        this._colorHeaderBg = value;
        // At run time the shared header view and each built column header view are updated
        // directly; the designer gets the same result through the rebuild in UIChanged.
        if ( !this.DesignMode )
        {
          DevAge.Drawing.VisualElements.ColumnHeader bg;

          bg = new DevAge.Drawing.VisualElements.ColumnHeader();
          bg.BackColor = this._colorHeaderBg;
          this._vwHeader.Background = bg;

          // Columns whose header view is still null have not been through InitGridView yet and
          // will pick up the value when they are.
          foreach ( LeerGridColumn column in this.Columns )
          {
            if ( column.HeaderView != null )
            {
              column.HeaderView.Background = bg;
            }
          }
        }
        this.UIChanged();
      }
    }
    /// <summary>
    /// Header font.
    /// </summary>
    [Category( "Header" )]
    [Browsable( true )]
    [Description( "Header font." )]
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
    public Font HeaderFont
    {
      get
      {
        return this._fontHeader;
      }
      set
      {
        this._fontHeader = value;
        if ( !this.DesignMode )
        {
          this._vwHeader.Font = this._fontHeader;
          foreach ( LeerGridColumn column in this.Columns )
          {
            if ( column.HeaderView != null )
            {
              column.HeaderView.Font = this._fontHeader;
            }
          }
        }
        this.UIChanged();
      }
    }
    /// <summary>
    /// Header text color.
    /// </summary>
    [Category( "Header" )]
    [Browsable( true )]
    [Description( "Header text color." )]
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
    public Color HeaderForeColor
    {
      get
      {
        return this._colorHeaderFg;
      }
      set
      {
        this._colorHeaderFg = value;
        if ( !this.DesignMode )
        {
          this._vwHeader.ForeColor = this._colorHeaderFg;
          foreach ( LeerGridColumn column in this.Columns )
          {
            if ( column.HeaderView != null )
            {
              column.HeaderView.ForeColor = this._colorHeaderFg;
            }
          }
        }
        this.UIChanged();
      }
    }
    /// <summary>
    /// Header trimming mode.
    /// </summary>
    [Category( "Header" )]
    [Browsable( true )]
    [Description( "Header trimming mode." )]
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
    public TrimmingMode HeaderTrimMode
    {
      get
      {
        return this._trimHeader;
      }
      set
      {
        this._trimHeader = value;
        if ( !this.DesignMode )
        {
          this._vwHeader.TrimmingMode = _trimHeader;
          foreach ( LeerGridColumn column in this.Columns )
          {
            if ( column.HeaderView != null )
            {
              column.HeaderView.TrimmingMode = _trimHeader;
            }
          }
        }
        this.UIChanged();
      }
    }
    /// <summary>
    /// Header word wrap on/off.
    /// </summary>
    [Category( "Header" )]
    [Browsable( true )]
    [Description( "Header word wrap on/off." )]
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
    public bool HeaderWordWrap
    {
      get
      {
        return this._fWrapHeader;
      }
      set
      {
        this._fWrapHeader = value;
        if ( !this.DesignMode )
        {
          this._vwHeader.WordWrap = this._fWrapHeader;
          foreach ( LeerGridColumn column in this.Columns )
          {
            if ( column.HeaderView != null )
            {
              column.HeaderView.WordWrap = this._fWrapHeader;
            }
          }
        }
        this.UIChanged();
      }
    }
    /// <summary>
    /// Initial number of data rows. Each row will have no data!
    /// </summary>
    [Category( "Layout" )]
    [Browsable( true )]
    [Description( "Initial number of data rows. Each row will have no data!" )]
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
    public int InitialDataRows
    {
      get
      {
        return this._nInitialRows;
      }
      set
      {
        this._nInitialRows = value;
        this.UIChanged();
      }
    }
    /// <summary>
    /// Collection of items.
    /// </summary>
    [Browsable( false )]
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
    public LeerGridItemCollection Items
    {
      get
      {
        return this._items;
      }
      set
      {
        this._items = value;
      }
    }
    /// <summary>
    /// Number of rows, basically Items.Count.
    /// </summary>
    [Browsable( false )]
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
    new protected int RowsCount
    {
      get
      {
        return base.RowsCount;
      }
      set
      {
        base.RowsCount = value;
      }
    }
    /// <summary>
    /// Row background color,
    /// </summary>
    [Category( "Appearance" )]
    [Browsable( true )]
    [Description( "Row background color." )]
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
    public Color RowBackColor
    {
      get
      {
        return this._colorDataBg;
      }
      set
      {
        _colorDataBg = value;
        if ( !this.DesignMode )
        {
          _vwData.BackColor = this._colorDataBg;
        }
        this.UIChanged();
      }
    }
    /// <summary>
    /// Row font.
    /// </summary>
    [Category( "Appearance" )]
    [Browsable( true )]
    [Description( "Row font." )]
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
    public Font RowFont
    {
      get
      {
        return this._fontData;
      }
      set
      {
        this._fontData = value;
        if ( !this.DesignMode )
        {
          _vwData.Font = this._fontData;
        }
        this.UIChanged();
      }
    }
    /// <summary>
    /// Row text color.
    /// </summary>
    [Category( "Appearance" )]
    [Browsable( true )]
    [Description( "Row text color." )]
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
    public Color RowForeColor
    {
      get
      {
        return this._colorDataFg;
      }
      set
      {
        this._colorDataFg = value;
        if ( !this.DesignMode )
        {
          this._vwData.ForeColor = this._colorDataFg;
        }
        this.UIChanged();
      }
    }

    /// <summary>
    /// Row trimming mode.
    /// </summary>
    [Category( "Behavior" )]
    [Browsable( true )]
    [Description( "Row trimming mode." )]
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
    public TrimmingMode RowTrimMode
    {
      get
      {
        return this._trimData;
      }
      set
      {
        this._trimData = value;
        if ( !this.DesignMode )
        {
          this._vwData.TrimmingMode = this._trimData;
        }
        this.UIChanged();
      }
    }
    /// <summary>
    /// Row word wrap on/off.
    /// </summary>
    [Category( "Behavior" )]
    [Browsable( true )]
    [Description( "Row word wrap on/off." )]
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
    public bool RowWordWrap
    {
      get
      {
        return this._fWrapData;
      }
      set
      {
        this._fWrapData = value;
        if ( !this.DesignMode )
        {
          this._vwData.WordWrap = this._fWrapData;
        }
        this.UIChanged();
      }
    }
    /// <summary>
    /// For selection.
    /// </summary>
    [Category( "Behavior" )]
    [Browsable( true )]
    [Description( "Highlight selection color." )]
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
    public Color HighlightColor
    {
      get
      {
        return this._colorHighlight;
      }
      set
      {
        this._colorHighlight = value;
        this.UIChanged();
      }
    }
    #endregion

    #region Public methods
    [Browsable( false )]
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
    public int ActualFixedColumns
    {
      get
      {
        return base.ActualFixedColumns;
      }
    }
    /// <summary>
    /// Number of actual fixed rows.
    /// </summary>
    [Browsable( false )]
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
    public int ActualFixedRows
    {
      get
      {
        return base.ActualFixedRows;
      }
    }
    public LeerGridView()
    {
      this._columns = new LeerGridColumnCollection( this );
      this._items = new LeerGridItemCollection( this );

      this.InitializeComponent();

      this._vwHeader = new SourceGrid.Cells.Views.ColumnHeader();
      this._vwData = new SourceGrid.Cells.Views.Cell();
      this._vwCombo = SourceGrid.Cells.Views.ComboBox.Default;

      base.Columns.ColumnWidthChanged += new ColumnInfoEventHandler( this.Columns_ColumnWidthChanged );
      // Double clicks are mapped to cell positions so SubItemDoubleClick can report the data cell
      // that was hit.
      this.MouseDoubleClick += new MouseEventHandler( this.LeerGridView_MouseDoubleClick );
    }
    private void CellValueChanged( EditorBase editor, object oValue )
    {
      int y;
      int x;
      ICell cell;
      LeerGridSubItem lgsi;
      object oOldVal;

      // Grid rows are offset by one for the header row, so edit row 1 is item 0; the column index
      // maps straight to the sub-item index.
      y = editor.EditPosition.Row - 1;
      x = editor.EditPosition.Column;

      lgsi = this.Items[y].SubItems[x];
      cell = this[y + 1, x];

      // The change is recorded and SubItemChanged raised only when the value really differs from
      // the stored one; a null value from the editor is never written back.
      if ( cell != null && oValue != null && !oValue.Equals( lgsi.Value ) )
      {
        // The previous value is captured before overwriting so the event can report both old and
        // new state.
        oOldVal = lgsi.Value;
        lgsi.Value = oValue;
        this.OnSubItemChanged( this, new SubItemChangedEventArgs( editor.EditPosition.Row - 1, editor.EditPosition.Column, oOldVal ) );
      }
    }
    /// <summary>
    /// Called when a column width changes.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void Columns_ColumnWidthChanged( object sender, ColumnInfoEventArgs e )
    {
      int nAllowableWidth;

      nAllowableWidth = this.Width - ( _fAllowForVerticalScroll ? SystemInformation.VerticalScrollBarWidth : 0 );

      // A column is never allowed to grow wider than the visible grid, less the scroll bar
      // allowance; the clamp itself goes through the Columns setter and may raise this handler
      // again.
      if ( e.Column.Width > nAllowableWidth )
      {
        this.Columns[ e.Column.Index ].Width = nAllowableWidth;
      }

      this.OnColumnWidthChanged( this, new ColumnWidthChangedEventArgs( e.Column.Index ) );
    }
    /// <summary>
    /// Called internally.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void ComboSelectedIndexChanged( object sender, EventArgs e )
    {
      DevAge.Windows.Forms.DevAgeComboBox combo;
      combo = ( DevAge.Windows.Forms.DevAgeComboBox ) sender;
      object val = combo.Value;
      EditorBase editor = ( EditorBase ) combo.Validator;
      this.CellValueChanged( editor, val );
    }
    /// <summary>
    /// Clear all view columns.
    /// </summary>
    public void Clear()
    {
      this.Columns.Clear();
    }
    private void DateTimeChanged( object sender, EventArgs e )
    {
      System.Windows.Forms.DateTimePicker dtp;
      dtp = ( System.Windows.Forms.DateTimePicker ) sender;
      object val = dtp.Value;
      this.CellValueChanged( ( ( LeerGridColumn ) dtp.Tag ).DateTimeEditor, val );
    }
    /// <summary>
    /// Called when grid view is created at design or run-time. This is the core grid view
    /// initialization method and it can be called at anytime to setup/reset the grid view.
    /// </summary>
    public void InitGridView()
    {
      // reset to a single header row without columns
      this.Redim( 1, 0 );
      // one header row fixed
      this.FixedRows = 1;
      // not yet supported, should probably stay at zero
      this.FixedColumns = 0;
      // set the columns count
      this.ColumnsCount = this.Columns.Count;
      // row selection only supported
      this.SelectionMode = GridSelectionMode.Row;
      // Removing before adding keeps exactly one subscription, since InitGridView can run many
      // times (every UIChanged in design mode and at EndInit).
      this.Selection.SelectionChanged -= new RangeRegionChangedEventHandler( Selection_SelectionChanged );
      this.Selection.SelectionChanged += new RangeRegionChangedEventHandler( Selection_SelectionChanged );
      // header element
      DevAge.Drawing.VisualElements.ColumnHeader hdrBg = new DevAge.Drawing.VisualElements.ColumnHeader();
      // generic colors for header
      hdrBg.BackColor = _colorHeaderBg;
      // assign header colors
      _vwHeader.Background = hdrBg;
      _vwHeader.ForeColor = _colorHeaderFg;
      _vwHeader.TrimmingMode = _trimHeader;
      _vwHeader.WordWrap = _fWrapHeader;
      _vwHeader.Font = _fontHeader;
      // normal text colors
      _vwData.BackColor = _colorDataBg;
      _vwData.ForeColor = _colorDataFg;
      _vwData.TrimmingMode = _trimData;
      _vwData.WordWrap = _fWrapData;
      _vwData.Font = _fontData;
      // combobox colors
      _vwCombo.BackColor = _colorDataBg;
      _vwCombo.ForeColor = _colorDataFg;
      _vwCombo.TrimmingMode = _trimData;
      _vwCombo.WordWrap = _fWrapData;
      _vwCombo.Font = _fontData;
      // go through and create each column header and
      // any specialized editors (comboboxes, checkboxes, datepickers, etc)
      foreach ( LeerGridColumn column in Columns )
      {
        // header background
        DevAge.Drawing.VisualElements.ColumnHeader bg = new DevAge.Drawing.VisualElements.ColumnHeader();
        bg.BackColor = _colorHeaderBg;

        // create header view
        column.HeaderView = new SourceGrid.Cells.Views.ColumnHeader( _vwHeader );
        column.HeaderView.Background = bg;
        column.HeaderView.TextAlignment = column.TextAlignment;
        // create cell data view
        column.DataView = new SourceGrid.Cells.Views.Cell( _vwData );
        column.DataView.TextAlignment = column.TextAlignment;
        // Each column of a given type gets its own editor instance; the shared _edt fields only
        // hold the most recently created one, and the column keeps its own reference.
        switch ( column.ColumnType )
        {
          // create combobox editor
          case ColumnType.ComboBox:
            // When combo editing is not allowed, the editor is limited to the listed items and the
            // drop-down style is DropDownList so free text cannot be typed.
            this._edtCombo = new SourceGrid.Cells.Editors.ComboBox( typeof( string ), column.ComboBoxItems, !column.AllowComboBoxEdit );
            ( ( System.Windows.Forms.ComboBox ) this._edtCombo.Control ).DropDownStyle = column.AllowComboBoxEdit ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            this._edtCombo.EditableMode = EditableMode.Focus | EditableMode.AnyKey | EditableMode.F2Key | EditableMode.SingleClick | EditableMode.DoubleClick;
            // The column is stored in the editor control's Tag so the date, time and numeric
            // change handlers can find the column's editor from the sender.
            this._edtCombo.Control.Tag = column;
            ( ( System.Windows.Forms.ComboBox ) this._edtCombo.Control ).SelectedIndexChanged += new EventHandler( this.ComboSelectedIndexChanged );
            column.ComboBoxEditor = this._edtCombo;
            break;
          // create datetimepicker editor
          case ColumnType.DateTimePicker:
            string [] dtfmt;
            DateTimeStyles dtstyles;
            TypeConverter dtConvert;
            dtfmt = new string[ 1 ];
            dtfmt[ 0 ] = column.DateTimeFormat;
            dtstyles = DateTimeStyles.AllowWhiteSpaces;
            dtConvert = new DateTimeTypeConverter( column.DateTimeFormat, dtfmt, dtstyles );
            // datetimepicker editor
            this._edtDateTime = new SourceGrid.Cells.Editors.DateTimePicker();
            this._edtDateTime.TypeConverter = dtConvert;
            this._edtDateTime.EditableMode = EditableMode.Focus | EditableMode.AnyKey | EditableMode.F2Key | EditableMode.SingleClick | EditableMode.DoubleClick;
            this._edtDateTime.Control.DropDownAlign = column.DropDownAlign;
            this._edtDateTime.Control.Tag = column;
            this._edtDateTime.Control.TextChanged += new EventHandler( DateTimeChanged );
            column.DateTimeEditor = this._edtDateTime;
            break;
          // create numericupdown editor
          case ColumnType.NumericUpDown:
            this._edtNumericUpDown = new SourceGrid.Cells.Editors.NumericUpDown();
            this._edtNumericUpDown.EditableMode = EditableMode.Focus | EditableMode.AnyKey | EditableMode.F2Key | EditableMode.DoubleClick;
            this._edtNumericUpDown.Control.Minimum = ( decimal ) column.Minimum;
            this._edtNumericUpDown.Control.Maximum = ( decimal ) column.Maximum;
            this._edtNumericUpDown.Control.DecimalPlaces = column.DecimalPlaces;
            this._edtNumericUpDown.Control.Hexadecimal = column.Hexadecimal;
            this._edtNumericUpDown.Control.Increment = ( decimal ) column.Increment;
            this._edtNumericUpDown.Control.Tag = column;
            this._edtNumericUpDown.Control.ValueChanged += new EventHandler( NumericUpDownChanged );
            column.NumericUpDownEditor = this._edtNumericUpDown;
            break;
          // create text editor
          case ColumnType.Text:
            this._edtText = new SourceGrid.Cells.Editors.TextBox( typeof( string ) );
            this._edtText.EditableMode = EditableMode.Focus | EditableMode.AnyKey | EditableMode.F2Key | EditableMode.DoubleClick;
            this._edtText.Control.Tag = column;
            this._edtText.Control.TextChanged += new EventHandler( TextValueChanged );
            column.TextEditor = this._edtText;
            break;
          // create timepicker editor
          case ColumnType.TimePicker:
            string[] tmfmt;
            DateTimeStyles tmstyles;
            TypeConverter tmConvert;
            tmfmt = new string[1];
            tmfmt[0] = column.TimeFormat;
            tmstyles = DateTimeStyles.AllowWhiteSpaces;
            tmConvert = new DateTimeTypeConverter( column.TimeFormat, tmfmt, tmstyles );
            // timepicker editor
            this._edtTime = new SourceGrid.Cells.Editors.TimePicker();
            this._edtTime.TypeConverter = tmConvert;
            this._edtTime.EditableMode = EditableMode.Focus | EditableMode.AnyKey | EditableMode.F2Key | EditableMode.DoubleClick;
            this._edtTime.Control.Tag = column;
            this._edtTime.Control.TextChanged += new EventHandler( TimeChanged );
            column.TimeEditor = this._edtTime;
            break;
        }
      }
      // nColumn is the running column index for placing headers below; gWidth is the sum of the
      // configured column widths.
      int nColumn;
      int gWidth;
      nColumn = 0;
      gWidth = 0;
      foreach ( LeerGridColumn lgc in Columns )
      {
        gWidth += lgc.Width;
      }
      // limit auto stretch during design mode
      if ( !this.DesignMode )
      {
        // auto stretch columns to available width which tries to fit it all in
        // without overflow or horizontal scroll bars
        if ( this._fAutoStretchColumns && Columns.Count > 0 )
        {
          // deal with width of vertical scroll bar if there is one and we allow for it
          int nScrollBarWidth;
          int nAvailGridWidth;
          nScrollBarWidth = ( this._fAllowForVerticalScroll ? SystemInformation.VerticalScrollBarWidth : 0 );
          // DisplayRectangle is used here, while the width clamp in Columns_ColumnWidthChanged
          // uses the control Width; both subtract the scroll bar width only when
          // AllowForVerticalScrollBar is set.
          nAvailGridWidth = this.DisplayRectangle.Width - nScrollBarWidth;
          // if the gridwidth is less than the available width, increase the column sizes
          if ( gWidth < nAvailGridWidth )
          {
            // how much do we stretch each column to equally fit within available width?
            int nStretch;
            // Integer division spreads the surplus evenly and the remainder goes to the last
            // column. Example: 3 columns totalling 290 in 400 available gives 36 each (108), and
            // the last column takes the leftover 2, ending at exactly 400.
            nStretch = ( nAvailGridWidth - gWidth ) / Columns.Count;
            // With fewer surplus pixels than columns, the whole surplus goes to the last column
            // rather than adding zero to every column.
            if ( nStretch < 1 )
            {
              Columns[ Columns.Count - 1 ].Width += ( nAvailGridWidth - gWidth );
            }
            else
            {
              foreach ( LeerGridColumn lgc in Columns )
              {
                lgc.Width += nStretch;
              }
              // adjust total grid width
              gWidth += nStretch * Columns.Count;
              Columns[ Columns.Count - 1 ].Width += ( nAvailGridWidth - gWidth );
            }
          }
          // grid is wider than available space, shrink columns
          else
          {
            // how much do we shrink each column to equally fit within available width?
            int nShrink;
            // Same even split when shrinking. Example: 3 columns totalling 500 in 400 available
            // lose 33 each (99), and the last column loses the remaining 1.
            nShrink = ( gWidth - nAvailGridWidth ) / Columns.Count;
            // With fewer excess pixels than columns, the last column alone is narrowed by the
            // whole excess.
            if ( nShrink < 1 )
            {
              Columns[ Columns.Count - 1 ].Width -= ( gWidth - nAvailGridWidth );
            }
            else
            {
              foreach ( LeerGridColumn lgc in Columns )
              {
                lgc.Width -= nShrink;
              }
              // adjust total grid width
              gWidth -= nShrink * Columns.Count;
              Columns[ Columns.Count - 1 ].Width -= ( gWidth - nAvailGridWidth );
            }
          }
        }
      }
      // end auto stretch


      // finally, create real column headers using the views, etc that we have created
      // and set any properties that need setting like text
      foreach ( LeerGridColumn column in Columns )
      {
        SourceGrid.Cells.ColumnHeader ch;
        ch = new SourceGrid.Cells.ColumnHeader( column.Text );
        ch.View = column.HeaderView;
        // header sorting flag false? if so, remove sortable model from header
        if ( !column.Sortable )
        {
          IModel iSortableHdr;
          iSortableHdr = ch.Model.FindModel( typeof( ISortableHeader ) );
          if ( iSortableHdr != null )
          {
            ch.Model.RemoveModel( iSortableHdr );
          }
        }
        this[ 0, nColumn++ ] = ch;
        // The width is applied after the header cell is placed, because the cell's column exists
        // only once it is in the grid.
        ch.Column.Width = column.Width;
      }

      // create initial default items until user adds their own
      LeerGridItem[] lgi;
      // Every placeholder row is an empty item from NewItem; they are added in one AddRange call.
      lgi = new LeerGridItem[this.InitialDataRows];
      for ( int x = 0; x < this.InitialDataRows; x++ )
      {
        lgi[x] = this.Items.NewItem();
      }
      Items.AddRange( lgi );
    }
    /// <summary>
    /// Ensures the desired item is currently in the view using Index of item.
    /// </summary>
    /// <param name="nIdx"></param>
    public void EnsureVisible( int nIdx )
    {
      // plus 1 because 0 is header
      base.ShowCell( new Position( nIdx + 1, 0 ), false );
    }
    /// <summary>
    /// Ensures the desired item is currently in the view.
    /// </summary>
    /// <param name="lgi"></param>
    public void EnsureVisible( LeerGridItem lgi )
    {
      this.EnsureVisible( lgi.Index );
    }
    /// <summary>
    /// Basically like Find of item.
    /// </summary>
    /// <param name="strText"></param>
    /// <param name="nSubItem"></param>
    /// <param name="fCaseSensitive"></param>
    /// <returns></returns>
    public int IndexOf( string strText, int nSubItem, bool fCaseSensitive )
    {
      return Items.IndexOf( strText, nSubItem, fCaseSensitive );
    }
    /// <summary>
    /// Basically like Find of item.
    /// </summary>
    /// <param name="strText"></param>
    /// <returns></returns>
    public int IndexOf( string strText )
    {
      // Searches the first sub-item with a case-sensitive match.
      return Items.IndexOf( strText, 0, true );
    }
    /// <summary>
    /// Inserts an item at a specific index.
    /// </summary>
    /// <param name="nIdx"></param>
    /// <param name="lib"></param>
    public void InsertRow( int nIdx, LeerItemBase lib )
    {
      LeerGridItem lgi = ( LeerGridItem ) lib;
      this.InsertRows( nIdx, new LeerGridItem[] { lgi } );
    }
    /// <summary>
    /// Inserts at a specific index, an array of items.
    /// </summary>
    /// <param name="nIdx"></param>
    /// <param name="alib"></param>
    public void InsertRows( int nIdx, LeerGridItem[] alib )
    {
      if ( alib.Length <= 0 )
      {
        return;
      }
      SourceGrid.Cells.Cell cell;
      LeerGridSubItem lgsi;
      LeerGridSubItemCollection lgsiCol;
      LeerGridColumn lgc;
      cell = null;
      lgsi = null;
      lgc = null;

      // An out-of-range index, negative or past the row count, appends at the end; otherwise it is
      // shifted past the header row.
      if ( nIdx < 0 || nIdx > this.RowsCount )
      {
        // at end
        nIdx = this.RowsCount;
      }
      else
      {
        // because of fixed header row
        nIdx += 1;
      }
      // first insert x rows as defined in alib
      Rows.InsertRange( nIdx, alib.Length );

      // offset of the current item from the first inserted row
      int nItem = 0;
      // iterate through each grid item
      foreach ( LeerGridItem eachlgi in alib )
      {
        // subitems collection
        lgsiCol = eachlgi.SubItems;
        for ( int x = 0; x < this.Columns.Count; x++ )
        {
          // each collection must have the same number of subitems
          if ( x >= lgsiCol.Count )
          {
            lgsiCol.Add( new LeerGridSubItem( lgsiCol ) );
          }
          // get the subitem
          lgsi = lgsiCol[ x ];
          lgc = Columns[ x ];

          // create editors specific to the column type
          switch ( this.Columns[ x ].ColumnType )
          {
            // combobox editor
            case ColumnType.ComboBox:
              cell = new SourceGrid.Cells.Cell();
              lgsi.DefaultView = this._vwCombo;
              cell.Editor = lgc.ComboBoxEditor;
              // The cell is placed in the grid before its value and view are set, so those calls
              // act on a cell that is already positioned.
              this[ nIdx + nItem, x ] = cell;
              lgsi.SetSubItemView();
              cell.Value = lgsi.InitialValue;
              lgsi.CellAssigned = true;
              lgsi.SetSubItemView();
              break;
            // datetime editor
            case ColumnType.DateTimePicker:
              cell = new SourceGrid.Cells.Cell();
              lgsi.DefaultView = lgc.DataView;
              cell.Editor = lgc.DateTimeEditor;
              this[ nIdx + nItem, x ] = cell;
              cell.Value = lgsi.InitialValue;
              lgsi.CellAssigned = true;
              lgsi.SetSubItemView();
              break;
            // number editor
            case ColumnType.NumericUpDown:
              cell = new SourceGrid.Cells.Cell();
              lgsi.DefaultView = lgc.DataView;
              cell.Editor = lgc.NumericUpDownEditor;
              this[ nIdx + nItem, x ] = cell;
              lgsi.CellAssigned = true;
              cell.Value = lgsi.InitialValue;
              lgsi.SetSubItemView();
              break;
            // text editor
            case ColumnType.Text:
              // The text column is built from InitialValue.ToString(), so InitialValue must not be
              // null here; the other column types assign the raw value instead.
              cell = new SourceGrid.Cells.Cell( lgsi.InitialValue.ToString() );
              lgsi.DefaultView = lgc.DataView;
              // Read-only text columns get no editor, leaving their cells display-only.
              if ( !lgc.ReadOnly )
              {
                cell.Editor = lgc.TextEditor;
              }
              this[ nIdx + nItem, x ] = cell;
              lgsi.CellAssigned = true;
              lgsi.SetSubItemView();
              break;
            // time editor
            case ColumnType.TimePicker:
              cell = new SourceGrid.Cells.Cell();
              lgsi.DefaultView = lgc.DataView;
              cell.Editor = lgc.TimeEditor;
              this[ nIdx + nItem, x ] = cell;
              cell.Value = lgsi.InitialValue;
              lgsi.CellAssigned = true;
              lgsi.SetSubItemView();
              lgsi.CellAssigned = true;
              break;
          }
        }
        nItem++;
      }
    }
    /// <summary>
    /// Mouse double click event. Raises double click event and performs matching logic.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void LeerGridView_MouseDoubleClick( object sender, MouseEventArgs e )
    {
      Point p = e.Location;
      Position pos;
      pos = this.PositionAtPoint( p );
      // must be below the header row
      if ( pos.Row < 1 || pos.Column < 0 )
      {
        return;
      }
      this.OnSubItemDoubleClick( this, new SubItemDoubleClickEventArgs( pos ) );
    }
    /// <summary>
    /// Numeric editor changed, perform cross check for what changed, call CellValueChanged.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void NumericUpDownChanged( object sender, EventArgs e )
    {
      System.Windows.Forms.NumericUpDown lud;
      lud = ( System.Windows.Forms.NumericUpDown ) sender;
      object val = lud.Value;
      this.CellValueChanged( ( ( LeerGridColumn ) lud.Tag ).NumericUpDownEditor, val );
    }
    /// <summary>
    /// Undertakes removal of grid.Rows and grid.Items.
    /// </summary>
    /// <param name="nIndex"></param>
    public void RemoveRow( int nIndex )
    {
      Items.Remove( nIndex );
    }
    /// <summary>
    /// Undertakes removal of grid.Rows and grid.Items.
    /// </summary>
    /// <param name="item"></param>
    public void RemoveRow( LeerGridItem item )
    {
      Items.Remove( item );
    }
    private void Selection_SelectionChanged( object sender, RangeRegionChangedEventArgs e )
    {
      // A change with no added range is ignored, so neither the
      // item selection nor SelectionChanged is updated for it.
      if ( e.AddedRange == null || e.AddedRange.Count < 1 )
      {
        return;
      }
      // Grid row 0 is the fixed header, so the first added grid row maps to item index row - 1;
      // only the first range of the added region is used.
      Items.SetSelectedIndex( e.AddedRange[ 0 ].Start.Row - 1 );
      OnSelectionChanged( sender, new SelectionChangedEventArgs( e.AddedRange[ 0 ] ) );
    }
    /// <summary>
    /// Called internally, handled the Tag value for a text editor (LeerGridColumn).
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void TextValueChanged( object sender, EventArgs e )
    {
      DevAge.Windows.Forms.DevAgeTextBox tb;
      tb = ( DevAge.Windows.Forms.DevAgeTextBox ) sender;
      object val = tb.Value;
      SourceGrid.Cells.Editors.EditorBase editor = ( SourceGrid.Cells.Editors.EditorBase ) tb.Validator;
      this.CellValueChanged( editor, val );
    }
    private void TimeChanged( object sender, EventArgs e )
    {
      System.Windows.Forms.DateTimePicker dtp;
      dtp = ( System.Windows.Forms.DateTimePicker ) sender;
      object val = dtp.Value;
      this.CellValueChanged( ( ( LeerGridColumn ) dtp.Tag ).TimeEditor, val );
    }
    /// <summary>
    /// Called internally when a UI change has been made.
    /// </summary>
    internal void UIChanged()
    {
      // In the designer, each property change rebuilds the whole grid so the preview reflects it;
      // at run time the properties only update the views and repaint.
      if ( this.DesignMode )
      {
        this.InitGridView();
      }
      this.Invalidate();
    }
    /// <summary>
    /// The selected index.
    /// </summary>
    [Browsable( false )]
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
    public int SelectedIndex
    {
      get
      {
        return this.Items.SelectedIndex;
      }
      set
      {
        // Out-of-range indexes are ignored silently instead of throwing.
        if ( value < 0 || value >= this.Items.Count )
        {
          return;
        }
        this.Items.SelectedItem = this.Items[ value ];
      }
    }
    /// <summary>
    /// The selected item.
    /// </summary>
    [Browsable( false )]
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
    public LeerGridItem SelectedItem
    {
      get
      {
        return this.Items.SelectedItem;
      }
    }
    /// <summary>
    /// Selected items collection.
    /// </summary>
    [Browsable( false )]
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
    public LeerSelectedGridItemCollection SelectedItems
    {
      get
      {
        return this.Items.SelectedItems;
      }
    }

    #endregion

    #region ISupportInitialize Members

    public void BeginInit()
    {
    }

    public void EndInit()
    {
      // initialize control/grid during design/run-time
      this.InitGridView();
      this.Invalidate();
    }
    #endregion
  }
  #endregion
}
