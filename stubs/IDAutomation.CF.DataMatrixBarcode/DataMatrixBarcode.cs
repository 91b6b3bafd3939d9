// Stand-in for IDAutomation's Data Matrix control (IDAutomation.CF.DataMatrixBarcode), a commercial library that no
// package registry here serves. It holds only the members and enum values that 002_BarkodApp calls. The symbol is
// encoded by ZXing.Net: with ApplyTilde a leading "~1" marks GS1 data (FNC1), given as "(AI)data" or plain digits.
// XDimensionCM and the margins are drawn at 100 pixels per centimetre unit value (0.03 = 3 px modules).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using ZXing;
using ZXing.Common;
using ZXing.Datamatrix;
using ZXing.Datamatrix.Encoder;

namespace IDAutomation.CF.DataMatrixBarcode
{
	public class DataMatrixBarcode
	{
		public enum EncodingModes { Auto, ASCII }
		public enum PreferredFormats
		{
			Auto, AutoSize = Auto,
			GS1_Datamatrix_C8X18, GS1_Datamatrix_C8X32, GS1_Datamatrix_C10X10, GS1_Datamatrix_C12X12, GS1_Datamatrix_C12X26, GS1_Datamatrix_C12X36,
			GS1_Datamatrix_C14X14, GS1_Datamatrix_C16X16, GS1_Datamatrix_C16X36, GS1_Datamatrix_C16X48_Rectangular, GS1_Datamatrix_C18X18, GS1_Datamatrix_C20X20,
			GS1_Datamatrix_C22X22, GS1_Datamatrix_C24X24, GS1_Datamatrix_C26X26, GS1_Datamatrix_C32X32, GS1_Datamatrix_C36X36, GS1_Datamatrix_C40X40,
			GS1_Datamatrix_C44X44, GS1_Datamatrix_C48X48, GS1_Datamatrix_C52X52, GS1_Datamatrix_C64X64, GS1_Datamatrix_C72X72, GS1_Datamatrix_C80X80,
			GS1_Datamatrix_C88X88, GS1_Datamatrix_C96X96, GS1_Datamatrix_C104X104, GS1_Datamatrix_C120X120, GS1_Datamatrix_C132X132, GS1_Datamatrix_C144X144,
			Size8x18, Size8x32, Size10x10, Size12x12, Size12x26, Size12x36,
			Size14x14, Size16x16, Size16x36, Size16x48Rectangular, Size18x18, Size20x20,
			Size22x22, Size24x24, Size26x26, Size32x32, Size36x36, Size40x40,
			Size44x44, Size48x48, Size52x52, Size64x64, Size72x72, Size80x80,
			Size88x88, Size96x96, Size104x104, Size120x120, Size132x132, Size144x144
		}

		public bool ApplyTilde { get; set; }
		public EncodingModes EncodingMode { get; set; }
		public string XDimensionCM { get; set; } = "0.03";
		public string DataToEncode { get; set; } = "";
		public PreferredFormats PreferredFormat { get; set; }
		public string LeftMarginCM { get; set; } = "0";
		public string TopMarginCM { get; set; } = "0";
		public bool FitControlToBarcode { get; set; }

		static int Px(string cm) { return (int)Math.Round(float.Parse(cm, System.Globalization.CultureInfo.InvariantCulture) * 100); }

		/// <summary>The symbol; throws ArgumentException when the data cannot be encoded in the preferred format.</summary>
		public Bitmap BMPPicture
		{
			get
			{
				string data = DataToEncode ?? "";
				var hints = new Dictionary<EncodeHintType, object> { { EncodeHintType.MARGIN, 0 }, { EncodeHintType.DATA_MATRIX_SHAPE, SymbolShapeHint.FORCE_NONE } };
				if (EncodingMode == EncodingModes.ASCII) hints[EncodeHintType.DATA_MATRIX_DEFAULT_ENCODATION] = Encodation.ASCII;
				if (ApplyTilde && data.StartsWith("~1"))
				{
					data = data.Substring(2);
					hints[EncodeHintType.GS1_FORMAT] = true;
					if (data.StartsWith("("))
					{
						if (!Regex.IsMatch(data, @"^(\(\d{2,4}\)[^()]+)+$")) throw new ArgumentException("The GS1 data is not in the (AI)data form.");
						data = string.Join("\u001d", data.Split(new[] { '(' }, StringSplitOptions.RemoveEmptyEntries).Select(p => p.Replace(")", "")));
					}
				}
				if (data.Length == 0) throw new ArgumentException("There is no data to encode.");
				Match size = Regex.Match(PreferredFormat.ToString(), @"(\d+)[xX](\d+)");
				if (size.Success)
					hints[EncodeHintType.MIN_SIZE] = hints[EncodeHintType.MAX_SIZE] = new Dimension(int.Parse(size.Groups[2].Value), int.Parse(size.Groups[1].Value));
				BitMatrix m;
				try { m = new DataMatrixWriter().encode(data, BarcodeFormat.DATA_MATRIX, 0, 0, hints); }
				catch (Exception ex) { throw new ArgumentException(ex.Message, ex); }
				if (size.Success && m.Width != int.Parse(size.Groups[2].Value))
					throw new ArgumentException("The data does not fit the preferred format.");
				int module = Math.Max(1, Px(XDimensionCM)), left = Px(LeftMarginCM), top = Px(TopMarginCM);
				Bitmap bmp = new Bitmap(2 * left + m.Width * module, 2 * top + m.Height * module);
				using (Graphics g = Graphics.FromImage(bmp))
				{
					g.Clear(Color.White);
					for (int y = 0; y < m.Height; y++)
						for (int x = 0; x < m.Width; x++)
							if (m[x, y]) g.FillRectangle(Brushes.Black, left + x * module, top + y * module, module, module);
				}
				return bmp;
			}
		}
	}
}

// 002_BarkodApp imports the library under this name too without using anything from it.
namespace IDAutomationCFDataMatrix
{
	internal static class NamespaceMarker { }
}
