// Stand-in for the DevAge library (the drawing, converter and edit-control pieces that SourceGrid
// builds on), holding only the members LeerGridView (QuasaVan.Tools) and the SourceGrid stand-in use.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;

namespace DevAge.Drawing
{
	/// <summary>Where a cell's text sits (same values as System.Drawing.ContentAlignment).</summary>
	public enum ContentAlignment
	{
		TopLeft = 1, TopCenter = 2, TopRight = 4,
		MiddleLeft = 16, MiddleCenter = 32, MiddleRight = 64,
		BottomLeft = 256, BottomCenter = 512, BottomRight = 1024
	}

	/// <summary>
	/// Places a visual element inside a cell: each side is a distance from the cell's edge, NaN for a
	/// side the element is not tied to. An axis tied on one side only takes the element's own size;
	/// centerX / centerY centre it on that axis instead.
	/// </summary>
	public class AnchorArea
	{
		public AnchorArea(float left, float top, float right, float bottom, bool centerX, bool centerY)
		{
			Left = left; Top = top; Right = right; Bottom = bottom; CenterX = centerX; CenterY = centerY;
		}

		public float Left { get; }
		public float Top { get; }
		public float Right { get; }
		public float Bottom { get; }
		public bool CenterX { get; }
		public bool CenterY { get; }

		internal Rectangle Layout(Rectangle area, Size size)
		{
			int x = Place(area.Left, area.Width, size.Width, Left, Right, CenterX, out int w);
			int y = Place(area.Top, area.Height, size.Height, Top, Bottom, CenterY, out int h);
			return new Rectangle(x, y, w, h);
		}

		static int Place(int start, int length, int own, float near, float far, bool center, out int size)
		{
			size = own;
			if (center || (float.IsNaN(near) && float.IsNaN(far))) return start + (length - own) / 2;
			if (!float.IsNaN(near) && !float.IsNaN(far))
			{
				size = Math.Max(0, length - (int)near - (int)far);
				return start + (int)near;
			}
			if (!float.IsNaN(near)) return start + (int)near;
			return start + length - (int)far - own;
		}
	}
}

namespace DevAge.Drawing.VisualElements
{
	/// <summary>Background of a header cell: a raised face in BackColor.</summary>
	public class ColumnHeader
	{
		public Color BackColor { get; set; } = SystemColors.Control;

		internal void Draw(Graphics g, Rectangle r)
		{
			using (SolidBrush b = new SolidBrush(BackColor)) g.FillRectangle(b, r);
			System.Windows.Forms.ControlPaint.DrawBorder3D(g, r, System.Windows.Forms.Border3DStyle.RaisedInner);
		}
	}

	/// <summary>The drop-down arrow button drawn in a combo box cell, placed by AnchorArea.</summary>
	public class DropDownButton
	{
		public AnchorArea AnchorArea { get; set; } = new AnchorArea(float.NaN, 0, 0, 0, false, false);

		internal Rectangle Bounds(Rectangle cell)
		{
			return AnchorArea.Layout(cell, new Size(System.Windows.Forms.SystemInformation.VerticalScrollBarWidth, cell.Height));
		}

		internal void Draw(Graphics g, Rectangle cell)
		{
			Rectangle r = Bounds(cell);
			if (r.Width > 0 && r.Height > 0)
				System.Windows.Forms.ControlPaint.DrawComboButton(g, r, System.Windows.Forms.ButtonState.Normal);
		}
	}
}

namespace DevAge.ComponentModel.Validator
{
	/// <summary>Turns an edit control's text into a value of the editor's type.</summary>
	public interface IValidator
	{
		object ValueFromText(string text);
	}
}

namespace DevAge.ComponentModel.Converter
{
	/// <summary>Converts DateTime values to text in one format and parses text with the given formats.</summary>
	public class DateTimeTypeConverter : TypeConverter
	{
		readonly string[] parseFormats;
		readonly DateTimeStyles styles;

		public DateTimeTypeConverter(string format, string[] parseFormats, DateTimeStyles styles)
		{
			Format = format;
			this.parseFormats = parseFormats;
			this.styles = styles;
		}

		internal string Format { get; }

		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
		}

		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			return destinationType == typeof(string) || base.CanConvertTo(context, destinationType);
		}

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			if (value is string s)
				return DateTime.ParseExact(s, parseFormats, culture ?? CultureInfo.CurrentCulture, styles);
			return base.ConvertFrom(context, culture, value);
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			if (destinationType == typeof(string) && value is DateTime d)
				return d.ToString(Format, culture ?? CultureInfo.CurrentCulture);
			return base.ConvertTo(context, culture, value, destinationType);
		}
	}
}

namespace DevAge.Windows.Forms
{
	using DevAge.ComponentModel.Validator;

	/// <summary>The text box a text editor shows; Value is its text as the editor's value type.</summary>
	public class DevAgeTextBox : System.Windows.Forms.TextBox
	{
		public IValidator Validator { get; set; }

		public object Value
		{
			get { return Validator != null ? Validator.ValueFromText(Text) : Text; }
		}
	}

	/// <summary>The combo box a combo editor shows; Value is the chosen item, or the typed text when the list allows it.</summary>
	public class DevAgeComboBox : System.Windows.Forms.ComboBox
	{
		public IValidator Validator { get; set; }

		public object Value
		{
			get
			{
				if (SelectedIndex >= 0) return SelectedItem;
				if (DropDownStyle == System.Windows.Forms.ComboBoxStyle.DropDownList) return null;
				return Validator != null ? Validator.ValueFromText(Text) : Text;
			}
		}
	}
}
