// Stand-in for FarPoint Spread for Windows Forms (FarPoint.Win.Spread.CellType): the cell types that
// format a cell's value and limit what the user may enter, and the header and corner renderers, whose
// colours are only kept (the grid paints its headers plainly).
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace FarPoint.Win.Spread.CellType
{
	/// <summary>What a named style may take as its renderer: a cell type or a header/corner renderer.</summary>
	public interface ICellRenderer
	{
	}

	/// <summary>
	/// A cell type: turns a value into the text the cell shows and the text the user types back into a
	/// value. The limits apply to what the user enters only; values set from code are kept as given.
	/// </summary>
	public abstract class BaseCellType : ICellRenderer
	{
		internal virtual string Bicimle(object deger)
		{
			return BosMu(deger) ? "" : Convert.ToString(deger);
		}

		internal virtual string DuzenlemeMetni(object deger)
		{
			return BosMu(deger) ? "" : Bicimle(deger);
		}

		/// <summary>False when the typed text is not a value this type accepts: the cell keeps its value.</summary>
		internal virtual bool Cozumle(string metin, out object deger)
		{
			deger = metin == "" ? null : metin;
			return true;
		}

		internal virtual bool Duzenlenemez
		{
			get { return false; }
		}

		internal virtual bool SagaYasli(object deger)
		{
			return deger is double || deger is float || deger is decimal || deger is int || deger is long
				|| deger is short || deger is byte;
		}

		internal static bool BosMu(object deger)
		{
			return deger == null || deger is DBNull || (deger is string && (string)deger == "");
		}
	}

	/// <summary>Shows the value as it is, numbers with NumberFormat; typed numbers become doubles.</summary>
	public class GeneralCellType : BaseCellType
	{
		private NumberFormatInfo sayiBicimi = (NumberFormatInfo)CultureInfo.CurrentCulture.NumberFormat.Clone();

		public NumberFormatInfo NumberFormat
		{
			get { return sayiBicimi; }
			set { sayiBicimi = value; }
		}

		internal override string Bicimle(object deger)
		{
			if (BosMu(deger))
				return "";
			if (SagaYasli(deger))
				return ((IFormattable)deger).ToString(null, sayiBicimi);
			return Convert.ToString(deger);
		}

		internal override bool Cozumle(string metin, out object deger)
		{
			double sayi;
			if (metin == "")
				deger = null;
			else if (double.TryParse(metin, NumberStyles.Float, sayiBicimi, out sayi))
				deger = sayi;
			else
				deger = metin;
			return true;
		}
	}

	/// <summary>Plain text.</summary>
	public class TextCellType : BaseCellType
	{
		public bool ReadOnly { get; set; }

		public bool WordWrap { get; set; }

		internal override bool Duzenlenemez
		{
			get { return ReadOnly; }
		}

		internal override bool SagaYasli(object deger)
		{
			return false;
		}
	}

	/// <summary>
	/// A number with DecimalPlaces places and DecimalSeparator as separator; an empty cell shows NullDisplay.
	/// What the user enters is rounded to DecimalPlaces and must lie within MinimumValue..MaximumValue,
	/// otherwise the cell keeps its value.
	/// </summary>
	public class NumberCellType : BaseCellType
	{
		private double enAz = -99999999999999;
		private double enCok = 99999999999999;

		public NumberCellType()
		{
			DecimalPlaces = 2;
		}

		public string DecimalSeparator { get; set; }

		public int DecimalPlaces { get; set; }

		/// <summary>Kept only.</summary>
		public int FractionDenominatorDigits { get; set; }

		public double MinimumValue
		{
			get { return enAz; }
			set { enAz = value; }
		}

		public double MaximumValue
		{
			get { return enCok; }
			set { enCok = value; }
		}

		public string NullDisplay { get; set; }

		/// <summary>Kept only: the editor has no spin buttons.</summary>
		public float SpinDecimalIncrement { get; set; }

		public bool ReadOnly { get; set; }

		internal override bool Duzenlenemez
		{
			get { return ReadOnly; }
		}

		private string Ayrac
		{
			get { return string.IsNullOrEmpty(DecimalSeparator) ? CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator : DecimalSeparator; }
		}

		internal override string Bicimle(object deger)
		{
			if (BosMu(deger))
				return NullDisplay ?? "";
			double sayi;
			try
			{
				sayi = Convert.ToDouble(deger, CultureInfo.CurrentCulture);
			}
			catch (Exception)
			{
				return Convert.ToString(deger);
			}
			NumberFormatInfo bicim = (NumberFormatInfo)CultureInfo.InvariantCulture.NumberFormat.Clone();
			bicim.NumberDecimalSeparator = Ayrac;
			return sayi.ToString("F" + DecimalPlaces, bicim);
		}

		internal override bool Cozumle(string metin, out object deger)
		{
			deger = null;
			metin = metin.Trim();
			if (metin == "")
				return true;
			double sayi;
			if (!double.TryParse(metin.Replace(Ayrac, "."), NumberStyles.Float, CultureInfo.InvariantCulture, out sayi))
				return false;
			sayi = Math.Round(sayi, Math.Max(0, Math.Min(15, DecimalPlaces)));
			if (sayi < enAz || sayi > enCok)
				return false;
			deger = sayi;
			return true;
		}

		internal override bool SagaYasli(object deger)
		{
			return true;
		}
	}

	/// <summary>A push button showing Text; it takes no typing.</summary>
	public class ButtonCellType : BaseCellType
	{
		public string Text { get; set; }

		/// <summary>Kept only.</summary>
		public Color ButtonColor2 { get; set; }

		internal override string Bicimle(object deger)
		{
			return Text ?? "";
		}

		internal override bool Duzenlenemez
		{
			get { return true; }
		}
	}

	/// <summary>Colours of a header renderer: kept only.</summary>
	public abstract class BaslikCizici : ICellRenderer
	{
		public string Name { get; set; }

		public Font Font { get; set; }

		public Color BackColor { get; set; }

		public Color ForeColor { get; set; }

		public Color ActiveBackgroundColor { get; set; }

		public Color NormalGridLineColor { get; set; }

		public Color SelectedActiveBackgroundColor { get; set; }

		public Color SelectedBackgroundColor { get; set; }

		public Color SelectedGridLineColor { get; set; }

		public RightToLeft RightToLeft { get; set; }

		public double TextRotationAngle { get; set; }
	}

	public class EnhancedColumnHeaderRenderer : BaslikCizici
	{
	}

	public class EnhancedRowHeaderRenderer : BaslikCizici
	{
	}

	/// <summary>Colours of the sheet corner: kept only.</summary>
	public class EnhancedCornerRenderer : ICellRenderer
	{
		public Color ActiveBackgroundColor { get; set; }

		public Color GridLineColor { get; set; }

		public Color NormalBackgroundColor { get; set; }
	}
}
