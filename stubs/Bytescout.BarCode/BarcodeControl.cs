// Stand-in for the Bytescout barcode control (Bytescout.BarCode), a commercial library that no package registry here
// serves. It holds only the members and enum values that 002_BarkodApp calls: EAN128 (GS1-128), QR and Data Matrix
// (plain and GS1), all encoded by ZXing.Net. NarrowBarWidth is the module width in pixels and BarHeight the bar
// height in pixels (EAN128); Margins, quiet zones and the caption of the linear symbology are drawn here.
// RegistrationName and RegistrationKey are only stored: this stand-in has no licence logic.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ZXing;
using ZXing.Common;
using ZXing.Datamatrix;
using ZXing.Datamatrix.Encoder;
using ZXing.OneD;
using ZXing.QrCode;

namespace Bytescout.BarCode
{
	public enum SymbologyType { EAN128, DataMatrix, GS1DataMatrix, QR, QRCode = QR }
	public enum CaptionPosition { Above, Below, Before, After, Bottom = Below, BelowBars = Below }
	public enum QREncodeHint { None, Automatic }
	public enum QRErrorCorrectionLevel { L, M, Q, H, ECC_L = L, ECC_M = M, ECC_Q = Q, ECC_H = H }
	public enum DataMatrixSize
	{
		Auto, Size8x18, Size8x32, Size10x10, Size12x12, Size12x26, Size12x36, Size14x14, Size16x16, Size16x36, Size16x48,
		Size18x18, Size20x20, Size22x22, Size24x24, Size26x26, Size32x32, Size36x36, Size40x40, Size44x44, Size48x48,
		Size52x52, Size64x64, Size72x72, Size80x80, Size88x88, Size96x96, Size104x104, Size120x120, Size132x132, Size144x144,
		C8X18 = Size8x18, C8X32 = Size8x32, C10X10 = Size10x10, C12X12 = Size12x12, C12X26 = Size12x26, C12X36 = Size12x36,
		C14X14 = Size14x14, C16X16 = Size16x16, C16X36 = Size16x36, C16X48 = Size16x48, C18X18 = Size18x18, C20X20 = Size20x20,
		C22X22 = Size22x22, C24X24 = Size24x24, C26X26 = Size26x26, C32X32 = Size32x32, C36X36 = Size36x36, C40X40 = Size40x40,
		C44X44 = Size44x44, C48X48 = Size48x48, C52X52 = Size52x52, C64X64 = Size64x64, C72X72 = Size72x72, C80X80 = Size80x80,
		C88X88 = Size88x88, C96X96 = Size96x96, C104X104 = Size104x104, C120X120 = Size120x120, C132X132 = Size132x132,
		C144X144 = Size144x144
	}

	public class Margins
	{
		public int Left, Top, Right, Bottom;

		public Margins(int left, int top, int right, int bottom)
		{
			Left = left; Top = top; Right = right; Bottom = bottom;
		}
	}

	public class BarcodeOptions
	{
		public DataMatrixSize DataMatrixSize { get; set; }
		public int QRVersion { get; set; }
		public QREncodeHint QREncodeHint { get; set; }
		public System.Text.Encoding Encoding { get; set; }
		public QRErrorCorrectionLevel QRErrorCorrectionLevel { get; set; }
	}

	public class BarcodeControl : Control
	{
		public string RegistrationName { get; set; }
		public string RegistrationKey { get; set; }
		public SymbologyType Symbology { get; set; }
		public string Value { get; set; } = "";
		public int BarHeight { get; set; } = 50;
		public int NarrowBarWidth { get; set; } = 2;
		public int WideToNarrowRatio { get; set; } = 3;
		public bool AddChecksum { get; set; }
		public bool AddChecksumToCaption { get; set; }
		public bool DrawQuietZones { get; set; } = true;
		public bool DrawCaption { get; set; } = true;
		public CaptionPosition CaptionPosition { get; set; } = CaptionPosition.Below;
		public Font CaptionFont { get; set; }
		public Margins Margins { get; set; } = new Margins(0, 0, 0, 0);
		public BarcodeOptions Options { get; } = new BarcodeOptions();

		public BarcodeControl()
		{
			BackColor = Color.White;
			ForeColor = Color.Black;
		}

		// "(01)123(10)AB" becomes "01123" + FNC1 + "10AB"; a value not in that (AI)data form throws.
		static string Gs1(string s)
		{
			if (!Regex.IsMatch(s, @"^(\(\d{2,4}\)[^()]+)+$")) throw new ArgumentException("The value is not in the (AI)data form.");
			return string.Join("\u00f1", s.Split(new[] { '(' }, StringSplitOptions.RemoveEmptyEntries).Select(p => p.Replace(")", "")));
		}

		public bool ValueIsValid(string value)
		{
			try { Encode(value); return true; }
			catch (Exception) { return false; }
		}

		// Linear symbologies give one row of modules; 2D ones give a matrix with one pixel a module.
		BitMatrix Encode(string value)
		{
			if (string.IsNullOrEmpty(value)) throw new ArgumentException("The value is empty.");
			var hints = new Dictionary<EncodeHintType, object> { { EncodeHintType.MARGIN, 0 } };
			switch (Symbology)
			{
				case SymbologyType.EAN128:
					bool[] bars = new Code128Writer().encode(Gs1(value), new Dictionary<EncodeHintType, object> { { EncodeHintType.GS1_FORMAT, true } });
					var row = new BitMatrix(bars.Length, 1);
					for (int i = 0; i < bars.Length; i++) if (bars[i]) row[i, 0] = true;
					return row;
				case SymbologyType.QR:
					hints[EncodeHintType.ERROR_CORRECTION] = ZXing.QrCode.Internal.ErrorCorrectionLevel.forBits(new[] { 1, 0, 3, 2 }[(int)Options.QRErrorCorrectionLevel]);
					hints[EncodeHintType.CHARACTER_SET] = (Options.Encoding ?? System.Text.Encoding.UTF8).WebName;
					if (Options.QRVersion > 0) hints[EncodeHintType.QR_VERSION] = Options.QRVersion;
					return new QRCodeWriter().encode(value, BarcodeFormat.QR_CODE, 0, 0, hints);
				default:
					string data = value;
					if (Symbology == SymbologyType.GS1DataMatrix)
					{
						data = Gs1(value).Replace('\u00f1', '\u001d');
						hints[EncodeHintType.GS1_FORMAT] = true;
					}
					hints[EncodeHintType.DATA_MATRIX_SHAPE] = SymbolShapeHint.FORCE_NONE;
					if (Options.DataMatrixSize != DataMatrixSize.Auto)
					{
						int[] rc = Options.DataMatrixSize.ToString().Substring(4).Split('x').Select(int.Parse).ToArray();
						hints[EncodeHintType.MIN_SIZE] = hints[EncodeHintType.MAX_SIZE] = new Dimension(rc[1], rc[0]);
					}
					BitMatrix m = new DataMatrixWriter().encode(data, BarcodeFormat.DATA_MATRIX, 0, 0, hints);
					if (Options.DataMatrixSize != DataMatrixSize.Auto && m.Width != ((Dimension)hints[EncodeHintType.MIN_SIZE]).Width)
						throw new ArgumentException("The value does not fit the chosen Data Matrix size.");
					return m;
			}
		}

		public Image GetImage()
		{
			BitMatrix matrix = Encode(Value);
			int module = Math.Max(1, NarrowBarWidth);
			bool linear = Symbology == SymbologyType.EAN128;
			int codeW = matrix.Width * module, codeH = linear ? Math.Max(1, BarHeight) : matrix.Height * module;
			int quiet = DrawQuietZones ? 10 * module : 0;
			Font font = CaptionFont ?? Control.DefaultFont;
			string caption = linear && DrawCaption ? Value : null;
			Size text = caption == null ? Size.Empty : TextRenderer.MeasureText(caption, font);
			bool side = CaptionPosition == CaptionPosition.Before || CaptionPosition == CaptionPosition.After;
			int width = Margins.Left + Margins.Right + 2 * quiet + codeW + (side ? text.Width : 0);
			int height = Margins.Top + Margins.Bottom + (side ? Math.Max(codeH, text.Height) : codeH + text.Height);
			int x = Margins.Left + quiet + (CaptionPosition == CaptionPosition.Before ? text.Width : 0);
			int y = Margins.Top + (CaptionPosition == CaptionPosition.Above ? text.Height : 0);

			Bitmap bmp = new Bitmap(width, height);
			using (Graphics g = Graphics.FromImage(bmp))
			using (Brush bar = new SolidBrush(ForeColor))
			{
				g.Clear(BackColor);
				for (int r = 0; r < matrix.Height; r++)
					for (int c = 0; c < matrix.Width; c++)
						if (matrix[c, r])
							g.FillRectangle(bar, x + c * module, y + r * module, module, linear ? codeH : module);
				if (caption != null)
				{
					var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
					RectangleF area;
					if (CaptionPosition == CaptionPosition.Above) area = new RectangleF(x, Margins.Top, codeW, text.Height);
					else if (CaptionPosition == CaptionPosition.Before) area = new RectangleF(Margins.Left, y, text.Width, codeH);
					else if (CaptionPosition == CaptionPosition.After) area = new RectangleF(x + codeW + quiet, y, text.Width, codeH);
					else area = new RectangleF(x, y + codeH, codeW, text.Height);
					g.DrawString(caption, font, bar, area, format);
				}
			}
			return bmp;
		}
	}
}
