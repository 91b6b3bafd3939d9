using System;
using System.Drawing;
using System.Linq;
using BarkodApp;
using Xunit;
using ZXing;
using ZXing.Common;

namespace Tests.BarkodApp
{
	/// <summary>
	/// The GS1 DataBar symbologies rendered by the 1D dialog without showing it, as Program types 3
	/// and 4 do, and read back with ZXing.Net (which reads DataBar and Expanded, stacked or not,
	/// but not Limited).
	/// </summary>
	public class Gs1DatabarTests
	{
		// The '~' settings string that the dialog's OK button writes, with bar height 1 (40 px).
		static string Settings(string name, string value, string barWidth, bool showCode, int segments)
		{
			return name + "~" + value + "~False~1~2~" + barWidth + "~NoBearerBars~1~0~0~A~B~Auto~BelowCenter~False~" + showCode +
				"~False~False~None~~0~0~False~0~0~0~0~0~0~0~0~0.1~Automatic~~BelowCenter~0~Upc0~False~sabit~" + segments;
		}

		static Bitmap Render(string name, string value, string barWidth = "0.02", bool showCode = true, int segments = 4)
		{
			return (Bitmap)new barkodoz_1B().barkod_resmi_olustur(Settings(name, value, barWidth, showCode, segments), new Font("DejaVu Sans", 8), "yok");
		}

		static string Decode(Bitmap bmp, BarcodeFormat format)
		{
			// The dialog crops the image to its bars; a reader needs white around them.
			var padded = new Bitmap(bmp.Width + 40, bmp.Height + 40);
			using (Graphics g = Graphics.FromImage(padded))
			{
				g.Clear(Color.White);
				g.DrawImage(bmp, 20, 20, bmp.Width, bmp.Height);
			}
			var reader = new BarcodeReader { Options = new DecodingOptions { PossibleFormats = new[] { format }, TryHarder = true } };
			Result result = reader.Decode(padded);
			return result == null ? null : result.Text;
		}

		static Bitmap Direct(string name, string value)
		{
			return new global::BarkodApp.gs1.DatabarExpanded().barkod_olustur(value, 2, 40, 4, "DejaVu Sans", 8, FontStyle.Regular, true, name, "center");
		}

		[Theory]
		[InlineData("GS1-Databar Omnidirectional")]
		[InlineData("GS1-Databar Truncated")]
		[InlineData("GS1-Databar Stacked")]
		[InlineData("GS1-Databar Omnidirectional Stacked")]
		public void DatabarVariantsDecodeToTheGtinWithItsCheckDigit(string name)
		{
			// The dialog hands over the 13 digits after (01); the symbol carries the GTIN-14.
			Assert.Equal("09876543210982", Decode(Render(name, "(01)09876543210982"), BarcodeFormat.RSS_14));
		}

		[Theory]
		[InlineData("GS1-Databar Expanded", "(01)98898765432106(3202)012345")]     // AI 01 + 320x, no date
		[InlineData("GS1-Databar Expanded", "(01)98898765432106(3103)001750")]     // AI 01 + 3103
		[InlineData("GS1-Databar Expanded", "(01)98898765432106(3202)001750")]     // AI 01 + 3202
		[InlineData("GS1-Databar Expanded", "(01)98898765432106(3103)045678(15)991231")] // AI 01 + 310x + date
		[InlineData("GS1-Databar Expanded", "(01)98898765432106(3922)795")]        // AI 01 + 392x
		[InlineData("GS1-Databar Expanded", "(01)00012345678905(10)ABC123")]       // AI 01 + alphanumeric
		[InlineData("GS1-Databar Expanded", "(10)ABCD123456(21)a-1/b")]            // general: numeric, alpha, ISO 646
		[InlineData("GS1-Databar Expanded Stacked", "(01)98898765432106(3202)012345")] // second row right to left
		public void ExpandedDecodesToTheElementStringGiven(string name, string value)
		{
			Assert.Equal(value, Decode(Render(name, value), BarcodeFormat.RSS_EXPANDED));
		}

		[Fact]
		public void LimitedDrawsTheModulesOfTheStandard()
		{
			// One pixel a module, code hidden: the cropped image runs from the first bar to the last.
			Bitmap bmp = Render("GS1-Databar Limited", "(01)09876543210982", "0.01", false);
			string modules = string.Concat(Enumerable.Range(0, bmp.Width).Select(x => bmp.GetPixel(x, bmp.Height / 2).R < 128 ? '1' : '0'));
			Assert.Equal("1010000011001110110100111010101010110001011010111110000111010101100110101", modules);
			Assert.Equal(40, bmp.Height);
		}

		[Theory]
		[InlineData("GS1-Databar Omnidirectional", "12345ABC90123")]           // letters where digits are needed
		[InlineData("GS1-Databar Limited", "2345678901234")]                   // Limited takes GTINs from 0 and 1 only
		[InlineData("GS1-Databar Expanded", "(01)98898765432107(3202)012345")] // wrong GTIN check digit
		[InlineData("GS1-Databar Expanded", "(3202)01234")]                    // fixed-length AI too short
		public void InvalidValuesAreRejected(string name, string value)
		{
			// The dialog turns this exception into its warning (barkodoz_1B.3.cs); through
			// barkod_resmi_olustur it would end in a message box.
			Assert.Throws<ArgumentException>(() => Direct(name, value));
		}
	}
}
