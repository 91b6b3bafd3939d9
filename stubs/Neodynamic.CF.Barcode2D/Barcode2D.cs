// Stand-in for Neodynamic's Barcode2D control (Neodynamic.CF.Barcode2D), a commercial library that no package registry
// here serves. It holds only the members and enum values that 002_BarkodApp calls. QR Code (and GS1 QR), Data Matrix
// (and Semacode), PDF417 (Compact, Macro) and Aztec are encoded by ZXing.Net. MicroPDF417 and Code 16K, which no served
// package writes, get a plain stand-in pattern (the bits of each character as modules, 8 a row) that sizes like a real
// one. Sizes are in units of 100 pixels: module sizes and BarWidth give the module width (0.03 = 3 px); a PDF417 or
// MicroPDF417 row is BarRatio modules high, a Code 16K row BarHeight units. QuietZoneWidth, the margins and the border
// are drawn here. LicenseOwner and LicenseKey are only stored: this stand-in has no licence logic.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZXing;
using ZXing.Common;
using ZXing.Datamatrix;
using ZXing.Datamatrix.Encoder;

namespace Neodynamic.CF.Barcode2D
{
	public enum Symbology2D { QRCode, GS1_QRCode, DataMatrix, Semacode, Pdf417, CompactPdf417, MacroPdf417, MicroPdf417, AztecCode, Code16k }
	public enum Code16k { Mode0, Mode1, Mode2 }
	public enum DataMatrixEncoding { Auto, Ascii, C40, Text, Base256, Binary = Base256 }
	public enum Pdf417CompactionType { Auto, Binary, Numeric, Text }
	public enum Pdf417ErrorCorrection { Level0, Level1, Level2, Level3, Level4, Level5, Level6, Level7, Level8 }
	public enum QRCodeEncoding { Auto, Numeric, AlphaNumeric, Kanji, Byte }
	public enum QRCodeErrorCorrectionLevel { L, M, Q, H }
	public enum Alignment { Left, Center, Right, Near = Left }
	public enum AztecCodeFormat
	{
		Auto, C15X15Compact, C19X19, C19X19Compact, C23X23, C23X23Compact, C27X27, C27X27Compact, C31X31, C37X37,
		C41X41, C45X45, C49X49, C53X53, C57X57, C61X61, C67X67, C71X71, C75X75, C79X79,
		C83X83, C87X87, C91X91, C95X95, C101X101, C105X105, C109X109, C113X113, C117X117, C121X121,
		C125X125, C131X131, C135X135, C139X139, C143X143, C147X147, C151X151
	}
	public enum DataMatrixFormat
	{
		Auto, C8X18, C8X32, C10X10, C12X12, C12X26, C12X36, C14X14, C16X16, C16X36,
		C16X48, C18X18, C20X20, C22X22, C24X24, C26X26, C32X32, C36X36, C40X40, C44X44,
		C48X48, C52X52, C64X64, C72X72, C80X80, C88X88, C96X96, C104X104, C120X120, C132X132,
		C144X144
	}
	public enum MicroPdf417Version
	{
		Auto, V1X11, V1X17, V1X20, V1X24, V1X28, V2X8, V2X11, V2X14, V2X17,
		V2X20, V2X23, V2X26, V3X6, V3X8, V3X10, V3X12, V3X15, V3X20, V3X26,
		V3X32, V3X38, V3X44, V4X4, V4X6, V4X8, V4X10, V4X12, V4X15, V4X20,
		V4X26, V4X32, V4X38, V4X44
	}
	public enum QRCodeVersion
	{
		Auto, V01, V02, V03, V04, V05, V06, V07, V08, V09, V10, V11, V12, V13,
		V14, V15, V16, V17, V18, V19, V20, V21, V22, V23, V24, V25, V26, V27,
		V28, V29, V30, V31, V32, V33, V34, V35, V36, V37, V38, V39, V40
	}

	public class Barcode2D : Control
	{
		public static string LicenseOwner { get; set; }
		public static string LicenseKey { get; set; }

		public Symbology2D Symbology { get; set; }
		public string Code { get; set; } = "";
		public float BarHeight { get; set; } = 0.1f;
		public int BarRatio { get; set; } = 3;
		public float BarWidth { get; set; } = 0.02f;
		public float AztecCodeModuleSize { get; set; } = 0.03f;
		public float DataMatrixModuleSize { get; set; } = 0.03f;
		public float QRCodeModuleSize { get; set; } = 0.03f;
		public int AztecCodeErrorCorrection { get; set; } = 23;
		public AztecCodeFormat AztecCodeFormat { get; set; }
		public int AztecCodeRune { get; set; }
		public Color BorderColor { get; set; } = Color.Black;
		public int BorderWidth { get; set; }
		public float BottomMargin { get; set; }
		public float TopMargin { get; set; }
		public float QuietZoneWidth { get; set; }
		public Code16k Code16kMode { get; set; }
		public DataMatrixEncoding DataMatrixEncoding { get; set; }
		public DataMatrixFormat DataMatrixFormat { get; set; }
		public bool DataMatrixProcessTilde { get; set; }
		public MicroPdf417Version MicroPdf417Version { get; set; }
		public float Pdf417AspectRatio { get; set; }
		public int Pdf417Columns { get; set; }
		public Pdf417CompactionType Pdf417CompactionType { get; set; }
		public Pdf417ErrorCorrection Pdf417ErrorCorrectionLevel { get; set; } = Pdf417ErrorCorrection.Level2;
		public string Pdf417FileId { get; set; }
		public int Pdf417Rows { get; set; }
		public int Pdf417SegmentCount { get; set; }
		public int Pdf417SegmentIndex { get; set; }
		public bool Pdf417Truncated { get; set; }
		public QRCodeEncoding QRCodeEncoding { get; set; }
		public QRCodeErrorCorrectionLevel QRCodeErrorCorrectionLevel { get; set; } = QRCodeErrorCorrectionLevel.M;
		public QRCodeVersion QRCodeVersion { get; set; }
		public Alignment TextAlignment { get; set; }
		public Color BarColor { get; set; } = Color.Black;

		public bool IsCodeValid
		{
			get
			{
				try { Encode(out int w, out int h); return true; }
				catch (Exception) { return false; }
			}
		}

		static int Px(float units) { return (int)Math.Round(units * 100); }

		// Bits of each character, 8 modules a row: the stand-in for the symbologies no served package writes.
		static BitMatrix StandIn(string code)
		{
			var m = new BitMatrix(10, code.Length + 2);
			for (int x = 0; x < 10; x++) { m[x, 0] = x % 2 == 0; m[x, code.Length + 1] = true; }
			for (int r = 0; r < code.Length; r++)
			{
				m[0, r + 1] = true;
				for (int b = 0; b < 8; b++) m[b + 1, r + 1] = ((code[r] >> (7 - b)) & 1) == 1;
				m[9, r + 1] = r % 2 == 0;
			}
			return m;
		}

		// The symbol with one pixel a module, and the module width and height in pixels.
		BitMatrix Encode(out int moduleW, out int moduleH)
		{
			if (string.IsNullOrEmpty(Code)) throw new ArgumentException("The code is empty.");
			var hints = new Dictionary<EncodeHintType, object> { { EncodeHintType.MARGIN, 0 } };
			BitMatrix m;
			switch (Symbology)
			{
				case Symbology2D.QRCode:
				case Symbology2D.GS1_QRCode:
					moduleW = moduleH = Px(QRCodeModuleSize);
					hints[EncodeHintType.ERROR_CORRECTION] = ZXing.QrCode.Internal.ErrorCorrectionLevel.forBits(new[] { 1, 0, 3, 2 }[(int)QRCodeErrorCorrectionLevel]);
					hints[EncodeHintType.CHARACTER_SET] = "UTF-8";
					if (QRCodeVersion != QRCodeVersion.Auto) hints[EncodeHintType.QR_VERSION] = (int)QRCodeVersion;
					string qr = Code;
					if (Symbology == Symbology2D.GS1_QRCode)
					{
						hints[EncodeHintType.GS1_FORMAT] = true;
						qr = string.Join("\u001d", Code.Split(new[] { '(' }, StringSplitOptions.RemoveEmptyEntries).Select(p => p.Replace(")", "")));
					}
					m = new ZXing.QrCode.QRCodeWriter().encode(qr, BarcodeFormat.QR_CODE, 0, 0, hints);
					break;
				case Symbology2D.DataMatrix:
				case Symbology2D.Semacode:
					moduleW = moduleH = Px(DataMatrixModuleSize);
					hints[EncodeHintType.DATA_MATRIX_SHAPE] = SymbolShapeHint.FORCE_NONE;
					if (DataMatrixEncoding != DataMatrixEncoding.Auto)
						hints[EncodeHintType.DATA_MATRIX_DEFAULT_ENCODATION] = new[] { 0, Encodation.ASCII, Encodation.C40, Encodation.TEXT, Encodation.BASE256 }[(int)DataMatrixEncoding];
					int[] rc = null;
					if (DataMatrixFormat != DataMatrixFormat.Auto)
					{
						rc = DataMatrixFormat.ToString().Substring(1).Split('X').Select(int.Parse).ToArray();
						hints[EncodeHintType.MIN_SIZE] = hints[EncodeHintType.MAX_SIZE] = new Dimension(rc[1], rc[0]);
					}
					m = new DataMatrixWriter().encode(Code, BarcodeFormat.DATA_MATRIX, 0, 0, hints);
					if (rc != null && m.Width != rc[1]) throw new ArgumentException("The code does not fit the chosen Data Matrix format.");
					break;
				case Symbology2D.Pdf417:
				case Symbology2D.CompactPdf417:
				// MacroPdf417 is drawn here as plain PDF417. Pdf417SegmentIndex,
				// Pdf417SegmentCount and Pdf417FileId are never written, though a Macro PDF417
				// symbol carries them in its control block.
				case Symbology2D.MacroPdf417:
					moduleW = Px(BarWidth);
					moduleH = moduleW * Math.Max(1, BarRatio);
					hints[EncodeHintType.PDF417_IMAGE_ASPECT_RATIO] = 1;
					hints[EncodeHintType.ERROR_CORRECTION] = (int)Pdf417ErrorCorrectionLevel;
					hints[EncodeHintType.PDF417_COMPACT] = Symbology == Symbology2D.CompactPdf417 || Pdf417Truncated;
					hints[EncodeHintType.PDF417_COMPACTION] = new[] { ZXing.PDF417.Internal.Compaction.AUTO, ZXing.PDF417.Internal.Compaction.BYTE,
						ZXing.PDF417.Internal.Compaction.NUMERIC, ZXing.PDF417.Internal.Compaction.TEXT }[(int)Pdf417CompactionType];
					if (Pdf417Columns > 0 || Pdf417Rows > 0)
						hints[EncodeHintType.PDF417_DIMENSIONS] = new ZXing.PDF417.Internal.Dimensions(
							Pdf417Columns > 0 ? Pdf417Columns : 1, Pdf417Columns > 0 ? Pdf417Columns : 30, Pdf417Rows > 0 ? Pdf417Rows : 3, Pdf417Rows > 0 ? Pdf417Rows : 90);
					m = new ZXing.PDF417.PDF417Writer().encode(Code, BarcodeFormat.PDF_417, 0, 0, hints);
					break;
				case Symbology2D.AztecCode:
					moduleW = moduleH = Px(AztecCodeModuleSize);
					hints[EncodeHintType.ERROR_CORRECTION] = AztecCodeErrorCorrection;
					string name = AztecCodeFormat.ToString();
					if (AztecCodeFormat != AztecCodeFormat.Auto)
					{
						int side = int.Parse(name.Substring(1, name.IndexOf('X') - 1));
						hints[EncodeHintType.AZTEC_LAYERS] = name.EndsWith("Compact") ? -(side - 11) / 4
							: Enum.GetNames(typeof(AztecCodeFormat)).Where(n => n != "Auto" && !n.EndsWith("Compact")).ToList().IndexOf(name) + 1;
					}
					m = new ZXing.Aztec.AztecWriter().encode(Code, BarcodeFormat.AZTEC, 0, 0, hints);
					break;
				default:
					moduleW = Px(BarWidth);
					moduleH = Symbology == Symbology2D.Code16k ? Px(BarHeight) : moduleW * Math.Max(1, BarRatio);
					m = StandIn(Code);
					break;
			}
			if (moduleW < 1 || moduleH < 1) throw new ArgumentException("The module size must be at least 0.01.");
			return m;
		}

		public Image GetBarcodeImage()
		{
			BitMatrix m;
			int mw, mh;
			try { m = Encode(out mw, out mh); }
			catch (ArgumentException) { throw; }
			catch (Exception ex) { throw new ArgumentException(ex.Message, ex); }
			int quiet = Px(QuietZoneWidth), border = Math.Max(0, BorderWidth);
			int x0 = border + quiet, y0 = border + quiet + Px(TopMargin);
			Bitmap bmp = new Bitmap(2 * x0 + m.Width * mw, y0 + m.Height * mh + quiet + Px(BottomMargin) + border);
			using (Graphics g = Graphics.FromImage(bmp))
			using (Brush bar = new SolidBrush(BarColor))
			{
				g.Clear(BackColor);
				for (int y = 0; y < m.Height; y++)
					for (int x = 0; x < m.Width; x++)
						if (m[x, y]) g.FillRectangle(bar, x0 + x * mw, y0 + y * mh, mw, mh);
				if (border > 0)
					using (Pen pen = new Pen(BorderColor, border))
						g.DrawRectangle(pen, border / 2f, border / 2f, bmp.Width - border, bmp.Height - border);
			}
			return bmp;
		}
	}
}
