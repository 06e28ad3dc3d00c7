// Stand-in for SourceGrid's cell editors, holding only the members LeerGridView (QuasaVan.Tools) and the
// SourceGrid stand-in use. An editor shows its WinForms control over the cell being edited, and on Enter, on
// leaving the control or on a click elsewhere in the grid writes the control's value back to the cell
// (Escape drops it).
using System;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using DevAge.ComponentModel.Validator;

namespace SourceGrid.Cells.Editors
{
	public abstract class EditorBase : IValidator
	{
		Grid grid;

		protected EditorBase(Type valueType)
		{
			ValueType = valueType;
			TypeConverter = TypeDescriptor.GetConverter(valueType);
			EditableMode = EditableMode.Focus | EditableMode.AnyKey | EditableMode.F2Key | EditableMode.DoubleClick;
		}

		public Type ValueType { get; }
		public TypeConverter TypeConverter { get; set; }
		public EditableMode EditableMode { get; set; }

		/// <summary>The cell being edited; Position.Empty when no edit is open.</summary>
		public Position EditPosition { get; private set; } = Position.Empty;

		protected abstract Control EditControl { get; }

		/// <summary>Loads a cell's value into the control.</summary>
		protected abstract void SetEditValue(object value);

		/// <summary>The control's value, or null when it holds none.</summary>
		protected abstract object GetEditedValue();

		/// <summary>An edit started by a key press: the control begins with that key.</summary>
		protected virtual void StartWithKey(char key)
		{
		}

		public string ValueToDisplayString(object value)
		{
			if (value == null) return "";
			if (value is string s) return s;
			try { return TypeConverter.ConvertToString(null, CultureInfo.CurrentCulture, value); }
			catch { return value.ToString(); }
		}

		public object ValueFromText(string text)
		{
			if (ValueType == typeof(string)) return text;
			try { return TypeConverter.ConvertFromString(null, CultureInfo.CurrentCulture, text); }
			catch { return null; }
		}

		protected void HookControl(Control c)
		{
			c.PreviewKeyDown += (s, e) => { if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape) e.IsInputKey = true; };
			c.KeyDown += (s, e) =>
			{
				if (e.KeyCode != Keys.Enter && e.KeyCode != Keys.Escape) return;
				e.Handled = true;
				EndEdit(e.KeyCode == Keys.Enter);
			};
			c.Leave += (s, e) => EndEdit(true);
		}

		internal void BeginEdit(Grid g, Position p, char key)
		{
			g.EndEdit(true);
			// the position is set before the value, so handlers of the control's change events see the cell
			EditPosition = p;
			grid = g;
			g.aktifEditor = this;
			SetEditValue(g[p.Row, p.Column].Value);
			if (key != '\0') StartWithKey(key);
			Control c = EditControl;
			c.Bounds = g.CellRectangle(p);
			g.Controls.Add(c);
			c.Visible = true;
			c.BringToFront();
			c.Focus();
		}

		internal void EndEdit(bool apply)
		{
			Grid g = grid;
			if (g == null) return;
			grid = null;
			if (apply)
			{
				// read while EditPosition still names the cell: reading may raise the control's change events
				object v = GetEditedValue();
				if (v != null) g[EditPosition.Row, EditPosition.Column].Value = v;
			}
			EditPosition = Position.Empty;
			g.aktifEditor = null;
			g.Focus();
			g.Controls.Remove(EditControl);
			g.Invalidate();
		}
	}

	public class TextBox : EditorBase
	{
		public TextBox(Type valueType) : base(valueType)
		{
			Control = new DevAge.Windows.Forms.DevAgeTextBox { Validator = this };
			HookControl(Control);
		}

		public DevAge.Windows.Forms.DevAgeTextBox Control { get; }

		protected override Control EditControl { get { return Control; } }

		protected override void SetEditValue(object value)
		{
			Control.Text = ValueToDisplayString(value);
			Control.SelectAll();
		}

		protected override object GetEditedValue()
		{
			return Control.Value;
		}

		protected override void StartWithKey(char key)
		{
			Control.Text = key.ToString();
			Control.SelectionStart = Control.Text.Length;
		}
	}

	public class ComboBox : EditorBase
	{
		readonly bool exclusive;
		ICollection standardValues;

		/// <summary>exclusive: the value must be one of standardValues.</summary>
		public ComboBox(Type valueType, ICollection standardValues, bool exclusive) : base(valueType)
		{
			this.exclusive = exclusive;
			Control = new DevAge.Windows.Forms.DevAgeComboBox { Validator = this };
			HookControl(Control);
			StandardValues = standardValues;
		}

		public DevAge.Windows.Forms.DevAgeComboBox Control { get; }

		protected override Control EditControl { get { return Control; } }

		public ICollection StandardValues
		{
			get { return standardValues; }
			set
			{
				standardValues = value;
				Control.Items.Clear();
				if (value != null) foreach (object o in value) Control.Items.Add(o);
			}
		}

		protected override void SetEditValue(object value)
		{
			Control.SelectedIndex = value == null ? -1 : Control.Items.IndexOf(value);
			if (Control.SelectedIndex < 0 && Control.DropDownStyle != ComboBoxStyle.DropDownList) Control.Text = ValueToDisplayString(value);
		}

		protected override object GetEditedValue()
		{
			object v = Control.Value;
			return exclusive && !Control.Items.Contains(v) ? null : v;
		}
	}

	public class DateTimePicker : EditorBase
	{
		public DateTimePicker() : base(typeof(DateTime))
		{
			Control = new PickerControl();
			HookControl(Control);
		}

		public System.Windows.Forms.DateTimePicker Control { get; }

		protected override Control EditControl { get { return Control; } }

		/// <summary>Mono's DateTimePicker raises no TextChanged when its value changes (.NET's does); this one does.</summary>
		class PickerControl : System.Windows.Forms.DateTimePicker
		{
			protected override void OnValueChanged(EventArgs eventargs)
			{
				base.OnValueChanged(eventargs);
				OnTextChanged(eventargs);
			}
		}

		/// <summary>A cell value that is no date (an empty cell) opens the picker at the current time.</summary>
		protected override void SetEditValue(object value)
		{
			if (TypeConverter is DevAge.ComponentModel.Converter.DateTimeTypeConverter c)
			{
				Control.Format = DateTimePickerFormat.Custom;
				Control.CustomFormat = c.Format;
			}
			object d = value is string s && s.Length > 0 ? ValueFromText(s) : value;
			Control.Value = d is DateTime t ? t : DateTime.Now;
		}

		protected override object GetEditedValue()
		{
			return Control.Value;
		}
	}

	public class TimePicker : DateTimePicker
	{
		public TimePicker()
		{
			Control.Format = DateTimePickerFormat.Time;
			Control.ShowUpDown = true;
		}
	}

	public class NumericUpDown : EditorBase
	{
		public NumericUpDown() : base(typeof(decimal))
		{
			Control = new System.Windows.Forms.NumericUpDown();
			HookControl(Control);
		}

		public System.Windows.Forms.NumericUpDown Control { get; }

		protected override Control EditControl { get { return Control; } }

		/// <summary>A value that is no number (an empty cell) opens at Minimum; others are kept inside Minimum..Maximum.</summary>
		protected override void SetEditValue(object value)
		{
			decimal d;
			try { d = Convert.ToDecimal(value, CultureInfo.CurrentCulture); }
			catch { d = Control.Minimum; }
			Control.Value = Math.Max(Control.Minimum, Math.Min(Control.Maximum, d));
		}

		protected override object GetEditedValue()
		{
			return Control.Value;
		}
	}
}
