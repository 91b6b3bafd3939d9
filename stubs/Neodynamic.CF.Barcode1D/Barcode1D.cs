// Stand-in for Neodynamic's Barcode1D control (Neodynamic.CF.Barcode1D), a commercial library that no package
// registry here serves. It holds only the members and enum values that 002_BarkodApp calls. The bars of Codabar,
// Code 39/93/128, EAN/JAN/UPC (and ISBN, ISMN, ISSN as EAN-13), Interleaved 2 of 5 and its variants (ITF-14,
// Deutsche Post, OPC), MSI and the GS1-128 based SCC-14/SSCC-18 come from ZXing.Net's writers; the EAN/UPC 2 and 5
// digit supplements are encoded here. Code 11, Industrial 2 of 5, Telepen, PharmaCode, POSTNET and PLANET, which no
// served package writes, get a plain stand-in pattern (two modules a bit of each character) that sizes like a real one.
// Sizes are in units of 100 pixels (BarWidth 0.02 = 2 px modules, BarHeight 0.7 = 70 px); margins, bearer bars,
// guard bars, border and the human-readable text are drawn here, so larger settings give a larger image.
// LicenseOwner and LicenseKey are only stored: this stand-in has no licence logic.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZXing;
using ZXing.OneD;

namespace Neodynamic.CF.Barcode1D
{
	public enum BearerBarStyle { BearerBars, NoBearerBars, WatstarBearers }
	public enum CodabarStartStopChar { CodabarA, CodabarB, CodabarC, CodabarD }
	public enum Code128 { Automatic, CharsetA, CharsetB, CharsetC }
	public enum Alignment { AboveCenter, AboveLeft, AboveRight, BelowCenter, BelowLeft, BelowRight }
	public enum Supplement { NO, DIGITS_2, DIGITS_5 }
	public enum TelepenEncoding { Automatic, Numeric }
	public enum UpcE { Upc0, Upc1 }
	public enum Symbology1D
	{
		Codabar, Code11, Code128, Code32, Code39, Code93, DeutschePostIdentcode, DeutschePostLeitcode, EAN13, EAN8, EAN99,
		EANVelocity, FedexGround96, Industrial2of5, Interleaved2of5, ISBN, ISMN, ISSN, ITF14, JAN13, JAN8, MSI, NumlyNumber,
		OPC, PharmaCode, PLANET, POSTNET, PZN, SCC14, SSCC18, SwissPostParcel, Telepen, UPCA, UPCE
	}

	/// <summary>
	/// This stub paints nothing on a form: it has no OnPaint, so a barcode only appears through
	/// GetBarcodeImage. The library's control draws its symbol on screen by itself.
	/// </summary>
	public class Barcode1D : Control
	{
		public static string LicenseOwner { get; set; }
		public static string LicenseKey { get; set; }

		public Symbology1D Symbology { get; set; } = Symbology1D.Code128;
		public string Code { get; set; } = "";
		public bool AddChecksum { get; set; } = true;
		public float BarHeight { get; set; } = 0.7f;
		/// <summary>
		/// BarRatio is never read in this stub. Wide bars in Code 39, Codabar, Interleaved 2 of 5
		/// and MSI get whatever ratio the ZXing writer uses, while the library sizes them by this
		/// setting.
		/// </summary>
		public int BarRatio { get; set; } = 2;
		public float BarWidth { get; set; } = 0.02f;
		public BearerBarStyle BearerBarStyle { get; set; } = BearerBarStyle.NoBearerBars;
		public float BearerBarWidth { get; set; }
		public int BorderWidth { get; set; }
		public float BottomMargin { get; set; }
		public float TopMargin { get; set; }
		public float QuietZoneWidth { get; set; }
		public CodabarStartStopChar CodabarStartChar { get; set; }
		public CodabarStartStopChar CodabarStopChar { get; set; }
		public Code128 Code128CharSet { get; set; }
		public Alignment CodeAlignment { get; set; } = Alignment.BelowCenter;
		public Alignment TextAlignment { get; set; } = Alignment.AboveCenter;
		public bool DisplayChecksum { get; set; }
		public bool DisplayCode { get; set; } = true;
		/// <summary>
		/// DisplayLightMarginIndicator is stored but never drawn in this stub. The library prints
		/// the light margin marks beside EAN and UPC symbols when it is set.
		/// </summary>
		public bool DisplayLightMarginIndicator { get; set; }
		public bool DisplayStartStopChar { get; set; }
		public Supplement EanUpcSupplement { get; set; }
		public string EanUpcSupplementCode { get; set; } = "";
		public float EanUpcSupplementSeparation { get; set; }
		public float EanUpcSupplementTopMargin { get; set; }
		public bool GuardBar { get; set; } = true;
		public float GuardBarHeight { get; set; }
		public float PharmacodeBarsSpacing { get; set; }
		public float PharmacodeThickBarWidth { get; set; }
		public float PharmacodeThinBarWidth { get; set; }
		public float PlanetHeightShortBar { get; set; }
		public float PlanetHeightTallBar { get; set; }
		public float PostnetHeightShortBar { get; set; }
		public float PostnetHeightTallBar { get; set; }
		public TelepenEncoding TelepenEncoding { get; set; }
		public UpcE UpcESystem { get; set; }
		public Color BarColor { get; set; } = Color.Black;

		public Barcode1D()
		{
			BackColor = Color.White;
			ForeColor = Color.Black;
		}

		public bool IsCodeValid
		{
			get
			{
				try { Encode(out string hr); return true; }
				catch (Exception) { return false; }
			}
		}

		static int Px(float units) { return (int)Math.Round(units * 100); }

		static string Digits(string s, int min, int max)
		{
			if (s.Length < min || s.Length > max || !s.All(char.IsDigit))
				throw new ArgumentException("The code must have " + min + " to " + max + " digits.");
			return s;
		}

		static string Mod10(string digits) { return Weighted(digits, digits.Length % 2 == 0 ? 1 : 3, digits.Length % 2 == 0 ? 3 : 1); }

		static string Weighted(string digits, int odd, int even)
		{
			int sum = 0;
			for (int i = 0; i < digits.Length; i++)
				sum += (digits[i] - '0') * (i % 2 == 0 ? odd : even);
			return ((10 - sum % 10) % 10).ToString();
		}

		static string Luhn(string digits)
		{
			int sum = 0;
			for (int i = 0; i < digits.Length; i++)
			{
				int d = (digits[digits.Length - 1 - i] - '0') * (i % 2 == 0 ? 2 : 1);
				sum += d / 10 + d % 10;
			}
			return ((10 - sum % 10) % 10).ToString();
		}

		static string Mod43(string s)
		{
			const string set = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ-. $/+%";
			int sum = 0;
			foreach (char c in s)
			{
				if (set.IndexOf(c) < 0) throw new ArgumentException("Invalid Code 39 character.");
				sum += set.IndexOf(c);
			}
			return set[sum % 43].ToString();
		}

		static bool[] Gs1128(string data)
		{
			var hints = new Dictionary<EncodeHintType, object> { { EncodeHintType.GS1_FORMAT, true } };
			return new Code128Writer().encode(data, hints);
		}

		static bool[] Ean13(string d)
		{
			Digits(d, 12, 13);
			if (d.Length == 12) d += Mod10(d);
			return new EAN13Writer().encode(d);
		}

		static bool[] StandIn(string s)
		{
			var bars = new List<bool> { true, false, true, false };
			foreach (char c in s)
				for (int b = 7; b >= 0; b--)
					bars.AddRange(((c >> b) & 1) == 1 ? new[] { true, true, false } : new[] { true, false, false });
			bars.AddRange(new[] { true, true, false, true });
			return bars.ToArray();
		}

		// The bars without quiet zones, and the human-readable text.
		bool[] Encode(out string hr)
		{
			string c = Code ?? "";
			hr = c;
			if (c.Length == 0) throw new ArgumentException("The code is empty.");
			string d;
			switch (Symbology)
			{
				case Symbology1D.Codabar:
					string start = "ABCD"[(int)CodabarStartChar].ToString(), stop = "ABCD"[(int)CodabarStopChar].ToString();
					if (DisplayStartStopChar) hr = start + c + stop;
					return new CodaBarWriter().encode(start + c + stop);
				case Symbology1D.Code39:
					d = c.ToUpperInvariant();
					if (AddChecksum) d += Mod43(d);
					hr = (DisplayStartStopChar ? "*" : "") + (DisplayChecksum ? d : c) + (DisplayStartStopChar ? "*" : "");
					return new Code39Writer().encode(d);
				case Symbology1D.Code32:
					if (Digits(c, 8, 9).Length == 8)
					{
						int check = 0;
						for (int i = 0; i < 8; i++) { int v = (c[i] - '0') * (i % 2 + 1); check += v / 10 + v % 10; }
						c += check % 10;
					}
					long n = long.Parse(c);
					d = "";
					for (int i = 0; i < 6; i++, n /= 32) d = "0123456789BCDFGHJKLMNPQRSTUVWXYZ"[(int)(n % 32)] + d;
					hr = "A" + c;
					return new Code39Writer().encode(d);
				case Symbology1D.PZN:
					Digits(c, 6, 7);
					int sum = 0;
					for (int i = 0; i < c.Length; i++) sum += (c[i] - '0') * (i + (c.Length == 6 ? 2 : 1));
					if (sum % 11 == 10) throw new ArgumentException("This PZN has no valid check digit.");
					hr = "PZN-" + c + sum % 11;
					return new Code39Writer().encode("-" + c + sum % 11);
				case Symbology1D.Code93:
					return new Code93Writer().encode(c.ToUpperInvariant());
				case Symbology1D.Code128:
					var hints = new Dictionary<EncodeHintType, object>();
					if (Code128CharSet != Code128.Automatic)
						hints[EncodeHintType.FORCE_CODE_SET] = "ABC".Substring((int)Code128CharSet - 1, 1);
					return new Code128Writer().encode(c, hints);
				case Symbology1D.FedexGround96:
				case Symbology1D.SwissPostParcel:
				case Symbology1D.NumlyNumber:
					// These three are written here as plain Code 128 of 1 to 40 digits, with no
					// check digit added and no length or prefix rule for the particular service.
					return new Code128Writer().encode(Digits(c, 1, 40));
				case Symbology1D.SCC14:
					d = Digits(c.Replace("(01)", ""), 13, 14);
					if (d.Length == 13) d += Mod10(d);
					hr = "(01)" + d;
					return Gs1128("01" + d);
				case Symbology1D.SSCC18:
					d = Digits(c.Replace("(00)", ""), 17, 18);
					if (d.Length == 17) d += Mod10(d);
					hr = "(00)" + d;
					return Gs1128("00" + d);
				case Symbology1D.EAN13:
				case Symbology1D.JAN13:
				case Symbology1D.EAN99:
					d = Digits(c, 12, 13);
					hr = d.Length == 12 ? d + Mod10(d) : d;
					return Ean13(d);
				case Symbology1D.ISBN:
				case Symbology1D.ISMN:
				case Symbology1D.ISSN:
					d = new string(c.Where(char.IsDigit).ToArray());
					if (Symbology == Symbology1D.ISBN) d = d.Length >= 12 ? d.Substring(0, 12) : "978" + Digits(d, 9, 10).Substring(0, 9);
					else if (Symbology == Symbology1D.ISMN) d = d.Length >= 12 ? d.Substring(0, 12) : "9790" + Digits(d, 8, 9).Substring(0, 8);
					else d = d.Length >= 12 ? d.Substring(0, 12) : "977" + Digits(d, 7, 8).Substring(0, 7) + "00";
					hr = c;
					return Ean13(d);
				case Symbology1D.EAN8:
				case Symbology1D.JAN8:
				case Symbology1D.EANVelocity:
					d = Digits(c, 7, 8);
					if (d.Length == 7) d += Mod10(d);
					hr = d;
					return new EAN8Writer().encode(d);
				case Symbology1D.UPCA:
					d = Digits(c, 11, 12);
					if (d.Length == 11) d += Mod10(d);
					hr = d;
					return Ean13("0" + d);
				case Symbology1D.UPCE:
					d = Digits(c, 6, 8);
					if (d.Length == 6) d = (UpcESystem == UpcE.Upc1 ? "1" : "0") + d;
					if (d.Length == 7) d += Mod10(UPCEReader.convertUPCEtoUPCA(d).Substring(0, 11));
					hr = d;
					return new UPCEWriter().encode(d);
				case Symbology1D.Interleaved2of5:
				case Symbology1D.ITF14:
				case Symbology1D.DeutschePostIdentcode:
				case Symbology1D.DeutschePostLeitcode:
				case Symbology1D.OPC:
					d = c.Replace(".", "").Replace(" ", "");
					if (Symbology == Symbology1D.ITF14) { Digits(d, 13, 14); if (d.Length == 13) d += Mod10(d); }
					else if (Symbology == Symbology1D.DeutschePostIdentcode) d = Digits(d, 11, 11) + Weighted(d, 4, 9);
					else if (Symbology == Symbology1D.DeutschePostLeitcode) d = Digits(d, 13, 13) + Weighted(d, 4, 9);
					else if (Symbology == Symbology1D.OPC) d = Digits(d, 9, 9) + Luhn(d);
					else if (AddChecksum) d = Digits(d, 1, 80) + Mod10(d);
					if (d.Length % 2 == 1) d = "0" + d;
					hr = Symbology == Symbology1D.Interleaved2of5 && !DisplayChecksum ? c : d;
					return new ITFWriter().encode(d);
				case Symbology1D.MSI:
					d = Digits(c, 1, 80);
					if (AddChecksum) d += Luhn(d);
					hr = DisplayChecksum ? d : c;
					return new MSIWriter().encode(d);
				case Symbology1D.Industrial2of5:
				case Symbology1D.PharmaCode:
				case Symbology1D.POSTNET:
				case Symbology1D.PLANET:
				case Symbology1D.Code11:
					Digits(c.Replace("-", ""), 1, 80);
					return StandIn(c);
				default:
					// Telepen reaches this branch. TelepenEncoding is ignored, and any characters
					// are accepted, with no digit or length test.
					return StandIn(c);
			}
		}

		// EAN-2 / EAN-5 add-on: parity pattern from the value, L and G digit codes, "01" between digits.
		static bool[] AddOn(string s)
		{
			string[] l = { "0001101", "0011001", "0010011", "0111101", "0100011", "0110001", "0101111", "0111011", "0110111", "0001011" };
			string[] five = { "GGLLL", "GLGLL", "GLLGL", "GLLLG", "LGGLL", "LLGGL", "LLLGG", "LGLGL", "LGLLG", "LLGLG" };
			string parity;
			if (s.Length == 2)
				parity = new[] { "LL", "LG", "GL", "GG" }[int.Parse(s) % 4];
			else
			{
				int sum = 3 * (s[0] + s[2] + s[4] - 3 * '0') + 9 * (s[1] + s[3] - 2 * '0');
				parity = five[sum % 10];
			}
			string bits = "1011";
			for (int i = 0; i < s.Length; i++)
			{
				string code = l[s[i] - '0'];
				if (parity[i] == 'G')
					code = new string(code.Select(ch => ch == '0' ? '1' : '0').Reverse().ToArray());
				bits += (i > 0 ? "01" : "") + code;
			}
			return bits.Select(ch => ch == '1').ToArray();
		}

		static bool IsAbove(Alignment a) { return a <= Alignment.AboveRight; }

		static StringAlignment Horizontal(Alignment a)
		{
			if (a == Alignment.AboveLeft || a == Alignment.BelowLeft) return StringAlignment.Near;
			if (a == Alignment.AboveRight || a == Alignment.BelowRight) return StringAlignment.Far;
			return StringAlignment.Center;
		}

		bool[] GuardModules(int length)
		{
			var guard = new bool[length];
			int[] marks;
			switch (Symbology)
			{
				case Symbology1D.EAN8: case Symbology1D.JAN8: case Symbology1D.EANVelocity: marks = new[] { 0, 3, 31, 36, 64, 67 }; break;
				case Symbology1D.UPCE: marks = new[] { 0, 3, 45, 51 }; break;
				case Symbology1D.EAN13: case Symbology1D.JAN13: case Symbology1D.EAN99: case Symbology1D.ISBN:
				case Symbology1D.ISMN: case Symbology1D.ISSN: case Symbology1D.UPCA: marks = new[] { 0, 3, 45, 50, 92, 95 }; break;
				default: return guard;
			}
			for (int i = 0; i + 1 < marks.Length; i += 2)
				for (int m = marks[i]; m < marks[i + 1] && m < length; m++) guard[m] = true;
			return guard;
		}

		// EAN/UPC digits printed in groups between and beside the guard bars: text, first module, module after the last.
		List<Tuple<string, int, int>> DigitGroups(string hr, int length)
		{
			var groups = new List<Tuple<string, int, int>>();
			if (!hr.All(char.IsDigit)) return null;
			if (length == 95 && hr.Length == 13 && Symbology != Symbology1D.UPCA)
			{
				groups.Add(Tuple.Create(hr.Substring(0, 1), -8, 0));
				groups.Add(Tuple.Create(hr.Substring(1, 6), 3, 45));
				groups.Add(Tuple.Create(hr.Substring(7, 6), 50, 92));
			}
			else if (length == 95 && hr.Length == 12)
			{
				groups.Add(Tuple.Create(hr.Substring(0, 1), -8, 0));
				groups.Add(Tuple.Create(hr.Substring(1, 5), 3, 45));
				groups.Add(Tuple.Create(hr.Substring(6, 5), 50, 92));
				groups.Add(Tuple.Create(hr.Substring(11, 1), 96, 104));
			}
			else if (length == 67 && hr.Length == 8)
			{
				groups.Add(Tuple.Create(hr.Substring(0, 4), 3, 31));
				groups.Add(Tuple.Create(hr.Substring(4, 4), 36, 64));
			}
			else if (length == 51 && hr.Length == 8)
			{
				groups.Add(Tuple.Create(hr.Substring(0, 1), -8, 0));
				groups.Add(Tuple.Create(hr.Substring(1, 6), 3, 45));
				groups.Add(Tuple.Create(hr.Substring(7, 1), 52, 60));
			}
			else return null;
			return groups;
		}

		public Image GetBarcodeImage()
		{
			bool[] bars;
			string hr;
			try { bars = Encode(out hr); }
			catch (ArgumentException) { throw; }
			catch (Exception ex) { throw new ArgumentException(ex.Message, ex); }
			int module = Px(BarWidth), barH = Px(BarHeight);
			if (module < 1 || barH < 1)
				throw new ArgumentException("BarWidth and BarHeight must be at least 0.01.");
			bool[] guard = GuardBar ? GuardModules(bars.Length) : new bool[bars.Length];
			var groups = DisplayCode && !IsAbove(CodeAlignment) && guard.Any(g => g) ? DigitGroups(hr, bars.Length) : null;
			// Guard bars reach into the text line only where the digits are printed in groups beside them.
			int guardH = groups != null ? Math.Max(barH, Px(GuardBarHeight)) : barH;

			bool[] addOn = null;
			string addOnCode = (EanUpcSupplementCode ?? "").Trim();
			if (EanUpcSupplement != Supplement.NO && guard.Any(g => g))
			{
				int len = EanUpcSupplement == Supplement.DIGITS_2 ? 2 : 5;
				addOnCode = Digits(addOnCode.PadLeft(len, '0'), len, len);
				addOn = AddOn(addOnCode);
			}
			int gap = addOn == null ? 0 : Math.Max(module, Px(EanUpcSupplementSeparation));
			int quiet = Px(QuietZoneWidth), border = Math.Max(0, BorderWidth);
			int bearer = BearerBarStyle == BearerBarStyle.NoBearerBars ? 0 : Math.Max(1, Px(BearerBarWidth));

			Font font = Font ?? Control.DefaultFont;
			int line = (int)Math.Ceiling(font.GetHeight(96f));
			string code = DisplayCode ? hr : null;
			string text = string.IsNullOrEmpty(Text) ? null : Text;
			int above = (code != null && IsAbove(CodeAlignment) ? line : 0) + (text != null && IsAbove(TextAlignment) ? line : 0);
			int below = (code != null && !IsAbove(CodeAlignment) ? line : 0) + (text != null && !IsAbove(TextAlignment) ? line : 0);

			int barsWidth = (bars.Length + (addOn == null ? 0 : addOn.Length)) * module + gap;
			int width = 2 * (border + quiet) + barsWidth;
			int barTop = border + Px(TopMargin) + above + bearer;
			int height = barTop + Math.Max(guardH, barH + below) + bearer + Px(BottomMargin) + border;

			Bitmap bmp = new Bitmap(width, height);
			using (Graphics g = Graphics.FromImage(bmp))
			using (Brush barBrush = new SolidBrush(BarColor))
			using (Brush textBrush = new SolidBrush(ForeColor))
			{
				g.Clear(BackColor);
				int x = border + quiet;
				for (int i = 0; i < bars.Length; i++, x += module)
					if (bars[i]) g.FillRectangle(barBrush, x, barTop, module, guard[i] ? guardH : barH);
				if (addOn != null)
				{
					int addTop = barTop + Math.Min(barH - 1, Px(EanUpcSupplementTopMargin));
					x += gap;
					g.DrawString(addOnCode, font, textBrush, new RectangleF(x, addTop - line, addOn.Length * module, line),
						new StringFormat { Alignment = StringAlignment.Center });
					for (int i = 0; i < addOn.Length; i++, x += module)
						if (addOn[i]) g.FillRectangle(barBrush, x, addTop, module, barTop + barH - addTop);
				}
				if (bearer > 0)
				{
					int left = BearerBarStyle == BearerBarStyle.WatstarBearers ? border : border + quiet;
					int right = width - left;
					g.FillRectangle(barBrush, left, barTop - bearer, right - left, bearer);
					g.FillRectangle(barBrush, left, barTop + guardH, right - left, bearer);
					if (BearerBarStyle == BearerBarStyle.WatstarBearers)
					{
						g.FillRectangle(barBrush, left, barTop - bearer, bearer, guardH + 2 * bearer);
						g.FillRectangle(barBrush, right - bearer, barTop - bearer, bearer, guardH + 2 * bearer);
					}
				}
				if (border > 0)
					using (Pen pen = new Pen(BarColor, border))
						g.DrawRectangle(pen, border / 2f, border / 2f, width - border, height - border);
				int yAbove = barTop - bearer - above, yBelow = barTop + barH + bearer;
				foreach (var t in new[] { Tuple.Create(code, CodeAlignment), Tuple.Create(text, TextAlignment) })
				{
					if (t.Item1 == null) continue;
					var format = new StringFormat { Alignment = Horizontal(t.Item2) };
					int y = IsAbove(t.Item2) ? yAbove : yBelow;
					if (t.Item1 == code && groups != null)
						foreach (var d in groups)
							g.DrawString(d.Item1, font, textBrush, new RectangleF(border + quiet + d.Item2 * module, y, (d.Item3 - d.Item2) * module, line),
								new StringFormat { Alignment = StringAlignment.Center, FormatFlags = StringFormatFlags.NoWrap | StringFormatFlags.NoClip });
					else
						g.DrawString(t.Item1, font, textBrush, new RectangleF(border + quiet, y, bars.Length * module, line), format);
					if (IsAbove(t.Item2)) yAbove += line; else yBelow += line;
				}
			}
			return bmp;
		}
	}
}

// 002_BarkodApp imports this namespace of the library without using anything from it.
namespace Neodynamic.CF.Barcode
{
	internal static class NamespaceMarker { }
}
