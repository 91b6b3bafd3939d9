/*
 * Drives the 1D barcode dialog barkodoz_1B and the BarkodApp.Program helpers. Each test passes Run
 * a Parameter XML string. Type 1 opens the dialog for a new barcode or a saved one; Types 3 and 4
 * only draw. The callbacks work the dialog's controls, Result then gives the rewritten Parameter
 * attributes, and messages holds the message boxes that were shown. The images in Barkod and Img
 * are base64 bitmaps, which ZXing decodes to check what was drawn. A BarkodText is a list of
 * fields joined by ~: the symbology, then the value, then the settings.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using BarkodApp;
using Xunit;
using ZXing;

namespace Tests.BarkodApp
{
	// The 1D barcode jobs, run through DialogRun.
	public class BarcodeJobTests : DialogRun<barkodoz_1B>
	{
		/// <summary>
		/// These are the settings fields that come after the symbology and value, so field i of a
		/// full BarkodText is entry i−2 here. For example, fields[13] is BelowCenter and fields[33]
		/// is the empty text.
		/// </summary>
		const string Defaults = "True~0.7~2~0.02~None~0.02~0~0.01~A~A~Auto~BelowCenter~False~True~False~False~None~0~0.2~0.2~True~0.85~0.1~0.1~0.1~0.1~0.1~0.1~0.1~0.2~Ascii~~AboveCenter~0.01~System0~False~sabit~6";
		/// <summary>
		/// {0} is the culture. The doubled braces survive string.Format, giving the Lot item the
		/// text "A{[GS]}17". With Read="false" and no BarkodText the dialog starts a new barcode,
		/// and the Item elements are the merge-field choices.
		/// </summary>
		const string NewDialog = "<Parameter Type=\"1\" Read=\"false\" Language=\"{0}\" TemplateType=\"rox\" DesignAreaWidth=\"2\" DesignAreaHeight=\"1\" PositionX=\"1.5\" PositionY=\"4\" FieldName=\"Barcode1\" PromptMessage=\"\" ItemList=\"Text1 Barcode2\"/>"
			+ "<Item ID=\"ProductCode\" Text=\"869123456789\"/><Item ID=\"Lot\" Text=\"A{{[GS]}}17\"/>";
		/// <summary>
		/// A complete saved string. SavedBarcode expects it back unchanged after the dialog opens
		/// and closes with OK.
		/// </summary>
		const string Saved = "Code 39~HELLO-39~True~0.9~2~0.03~None~0.02~0~0.01~A~A~Auto~04)BelowCenter~False~True~False~False~None~0~0.2~0.2~True~0.85~0.1~0.1~0.1~0.1~0.1~0.1~0.1~0.2~Ascii~~AboveCenter~0.01~System0~False~sabit~6";
		/// <summary>
		/// {1} is the font size written in the culture's own form. Read="true" with BarkodText
		/// reopens Saved, and Rotate "saga döndür" shows as orientation index 1.
		/// </summary>
		const string Edit = "<Parameter Type=\"1\" Read=\"true\" Language=\"{0}\" TemplateType=\"rox\" DesignAreaWidth=\"2\" DesignAreaHeight=\"1\" PositionX=\"2.5\" PositionY=\"4\" "
			+ "FieldName=\"Barcode1\" PromptMessage=\"\" ItemList=\"Text1\" Barkod=\"\" BarkodText=\"" + Saved + "\" FontFamily=\"DejaVu Sans\" FontBold=\"True\" "
			+ "FontItalic=\"False\" FontSize=\"{1}\" Height=\"40\" Width=\"100\" Rotate=\"saga döndür\" IsMergeField=\"False\" IsInvert=\"False\" IsMirror=\"True\" "
			+ "IsHidden=\"True\" IsUserEntered=\"False\" MergeFieldItems=\"\"/>";

		static Bitmap Image_(string base64)
		{
			return new Bitmap(new MemoryStream(Convert.FromBase64String(base64)));
		}

		static string Decode(Bitmap bmp)
		{
			// TryHarder lets ZXing spend more effort on small or rotated images.
			var result = new BarcodeReader { Options = { TryHarder = true } }.Decode(bmp);
			// A failed read gives null, so an assert fails on the value instead of throwing here.
			return result == null ? null : result.Text;
		}

		static void Ok(Form f)
		{
			C<Button>(f, "tamam_btn").PerformClick();
		}

		[Fact]
		public void NewBarcode_EditedInTheDialog_OkRewritesParametersXml()
		{
			Run(string.Format(NewDialog, "en-US"), f =>
			{
				Assert.Equal("EAN-13", C<ComboBox>(f, "cmbBarcodeName").SelectedItem);
				// The 12 digits given come back as 13, with check digit 0 appended.
				Assert.Equal("8691234567890", Decode(C<Bitmap>(f, "barkodimg")));
				C<ComboBox>(f, "cmbBarcodeName").SelectedItem = "Code 128";
				C<TextBox>(f, "barkod_degeri_txt").Text = "ABC-123";
				C<NumericUpDown>(f, "yazi_boyut_list").Value = 12;
				C<CheckBox>(f, "chkBold").Checked = true;
				C<CheckBox>(f, "chkItalic").Checked = true;
				C<ComboBox>(f, "cmbOrientation").SelectedIndex = 3;
				C<CheckBox>(f, "chkInvert").Checked = true;
				C<TabControl>(f, "tab_ozellikler").SelectedIndex = 1;
				var properties = C<ComboBox>(f, "cmbBarcodeProperties");
				// Property entries begin with a number and ")". The 0.9 picked for entry "02)" is
				// applied with uygula_btn before OK and lands in field 3.
				properties.SelectedItem = properties.Items.Cast<string>().First(p => p.StartsWith("02)"));
				C<ComboBox>(f, "cbx_ozellik_degerleri_list").Text = "0.9";
				C<Button>(f, "uygula_btn").PerformClick();
				Ok(f);
			});
			var p = Result();
			Assert.StartsWith("Code 128~ABC-123~True~0.9~2~0.02~", p.GetAttribute("BarkodText"));
			Assert.EndsWith("~True~sabit~6", p.GetAttribute("BarkodText"));
			// Orientation index 3 is saved as "sola döndür". PositionX keeps its 1.5 from
			// NewDialog.
			Assert.Equal(new[] { "True", "True", "12", "sola döndür", "True", "1.5" },
				new[] { "FontBold", "FontItalic", "FontSize", "Rotate", "IsInvert", "PositionX" }.Select(p.GetAttribute));
			Bitmap bmp = Image_(p.GetAttribute("Barkod"));
			// The Width attribute is the image width divided by 3, using integer division.
			Assert.Equal((bmp.Width / 3).ToString(), p.GetAttribute("Width"));
			// With invert on, the corner pixel is black.
			Assert.Equal(Color.Black.ToArgb(), bmp.GetPixel(0, 0).ToArgb());
			Assert.Empty(messages);
		}

		[Fact]
		public void NewBarcode_Cancel_LeavesParametersXmlUnchanged()
		{
			Run(string.Format(NewDialog, "en-US"), f => C<Button>(f, "iptal_btn").PerformClick());
			Assert.Equal("Barcode1", Result().GetAttribute("FieldName"));
			// NewDialog has no Barkod attribute, so a missing attribute reads as "" and shows that
			// nothing was written.
			Assert.Equal("", Result().GetAttribute("Barkod"));
		}

		[Fact]
		public void NewBarcode_MergeFields_ComposeTheValue()
		{
			Run(string.Format(NewDialog, "en-US"), f =>
			{
				// Type index 1 disables the value box. The value then comes from the merge field,
				// 869123456789, as the next asserts show.
				C<ComboBox>(f, "cmbBarcodeType").SelectedIndex = 1;
				Assert.False(C<TextBox>(f, "barkod_degeri_txt").Enabled);
				C<Button>(f, "btnMergeField").PerformClick();
				Ok(f);
			}, m =>
			{
				var fields = C<ListBox>(m, "lstFields");
				fields.SelectedItem = "ProductCode";
				C<Button>(m, "btnAdd").PerformClick();
				C<Button>(m, "btnOk").PerformClick();
			});
			var p = Result();
			Assert.Equal(new[] { "True", "ProductCode" }, new[] { "IsMergeField", "MergeFieldItems" }.Select(p.GetAttribute));
			Assert.StartsWith("EAN-13~869123456789~", p.GetAttribute("BarkodText"));
		}

		[Fact]
		public void SavedBarcode_ReopensWithItsSettings()
		{
			Run(string.Format(Edit, "en-US", "12"), f =>
			{
				Assert.Equal("Code 39", C<ComboBox>(f, "cmbBarcodeName").SelectedItem);
				Assert.Equal("HELLO-39", C<TextBox>(f, "barkod_degeri_txt").Text);
				// "saga döndür" from Edit selects orientation index 1.
				Assert.Equal(1, C<ComboBox>(f, "cmbOrientation").SelectedIndex);
				Assert.True(C<CheckBox>(f, "chkBold").Checked && C<CheckBox>(f, "chkMirror").Checked && C<RadioButton>(f, "rdbNonPrinted").Checked);
				Ok(f);
			});
			var p = Result();
			Assert.Equal(Saved, p.GetAttribute("BarkodText"));
			Assert.Equal(new[] { "saga döndür", "True", "True", "2.5" }, new[] { "Rotate", "IsHidden", "IsMirror", "PositionX" }.Select(p.GetAttribute));
			// The reader returns one more character, G, after the saved value.
			Assert.Equal("HELLO-39G", Decode(Image_(p.GetAttribute("Barkod"))));
		}

		[Fact]
		public void RenderOnly_WritesTheImage()
		{
			Run("<Parameter Type=\"3\" Language=\"en-US\" TemplateType=\"rox\" oneOrtwo=\"one\" Rotate=\"yok\" FontFamily=\"DejaVu Sans\" FontStyle=\"Regular\" FontSize=\"10\" "
				+ "BarkodText=\"Code 128~ABC-123~" + Defaults + "\"/>");
			// Type 3 writes only the Img attribute, drawn from BarkodText.
			Assert.Equal("ABC-123", Decode(Image_(Result().GetAttribute("Img"))));
		}

		[Fact]
		public void AutoSize_WritesAnImageOfTheAskedSize()
		{
			Run("<Parameter Type=\"4\" Language=\"en-US\" TemplateType=\"rox\" oneOrtwo=\"one\" Rotate=\"yok\" FontFamily=\"DejaVu Sans\" FontStyle=\"Bold\" FontSize=\"10\" "
				+ "Width=\"300\" Height=\"120\" BarkodText=\"EAN-13~869123456789~" + Defaults + "\"/>");
			Bitmap bmp = Image_(Result().GetAttribute("Img"));
			string[] fields = Result().GetAttribute("BarkodText").Split('~');
			// Each 0.01 of bar width adds one pixel a module (95 for EAN-13), each 0.1 of height 10 pixels.
			Assert.InRange(bmp.Width, 300, 300 + 95);
			Assert.InRange(bmp.Height, 120, 130);
			// Defaults holds 0.7, 0.02 and 0.85 in these fields. Fitting 300×120 raises them to
			// 1.1, 0.03 and 1.25.
			Assert.Equal(new[] { "1.1", "0.03", "1.25" }, new[] { fields[3], fields[5], fields[23] });
			Assert.Equal("8691234567890", Decode(bmp));

			Run("<Parameter Type=\"4\" Language=\"en-US\" TemplateType=\"rox\" oneOrtwo=\"one\" Rotate=\"yok\" FontFamily=\"DejaVu Sans\" FontStyle=\"Regular\" FontSize=\"10\" "
				+ "Width=\"150\" Height=\"60\" BarkodText=\"EAN-13~869123456789~" + Defaults + "\"/>");
			bmp = Image_(Result().GetAttribute("Img"));
			// A smaller asked size gives an image no wider than 150 and down to one module step
			// narrower.
			Assert.InRange(bmp.Width, 150 - 95, 150);
			Assert.InRange(bmp.Height, 50, 60);
		}

		[Fact]
		public void LettersForEan13_ShowTheWarning_AndKeepTheDialogOpenUntilTheValueIsValid()
		{
			Run(string.Format(NewDialog, "en-US"), f =>
			{
				C<TextBox>(f, "barkod_degeri_txt").Text = "ABCDEFGHIJKL";
				Assert.True(C<Label>(f, "hata_lbl").Visible);
				Ok(f);
				// OK with letters for EAN-13 keeps the dialog open through isCancelTrue and
				// disables OK. A valid value enables OK again, and only one message is shown.
				Assert.True(((barkodoz_1B)f).isCancelTrue);
				Assert.False(C<Button>(f, "tamam_btn").Enabled);
				C<TextBox>(f, "barkod_degeri_txt").Text = "869123456789";
				Ok(f);
			});
			Assert.Contains("The barcode value is not valid for this symbology.", messages.Single());
			Assert.Equal("8691234567890", Decode(Image_(Result().GetAttribute("Barkod"))));
		}

		[Fact]
		public void BarcodeLargerThanTheDesignArea_ShowsTheWarning()
		{
			// A design area 0 high cannot hold any barcode. Cancelling after the warning leaves
			// Barkod empty.
			Run(string.Format(NewDialog, "en-US").Replace("DesignAreaHeight=\"1\"", "DesignAreaHeight=\"0\""), f =>
			{
				Ok(f);
				Assert.True(((barkodoz_1B)f).isCancelTrue);
				C<Button>(f, "iptal_btn").PerformClick();
			});
			Assert.Contains("The barcode is larger than the design area.", messages.Single());
			Assert.Equal("", Result().GetAttribute("Barkod"));
		}

		[Fact]
		public void ValueAndText_KeepANumberBeforeAParenthesis_AndPartialNumbersKeepTheLastValues()
		{
			Run(string.Format(NewDialog, "en-US"), f =>
			{
				C<ComboBox>(f, "cmbBarcodeName").SelectedItem = "Code 128";
				C<TextBox>(f, "barkod_degeri_txt").Text = "BOX 12) A";
				C<TextBox>(f, "text_txt").Text = "LOT 01) B";
				// "-" does not parse as a number, so PositionX keeps 1.5.
				C<TextBox>(f, "txtPositionX").Text = "-";
				C<TextBox>(f, "txtWidth").Text = "2.5";
				Ok(f);
			});
			var p = Result();
			string[] fields = p.GetAttribute("BarkodText").Split('~');
			// A number followed by ")" in the value or text is saved as typed, and field 13 keeps
			// its BelowCenter.
			Assert.Equal(new[] { "BOX 12) A", "LOT 01) B", "BelowCenter" }, new[] { fields[1], fields[33], fields[13] });
			Assert.Equal("1.5", p.GetAttribute("PositionX"));
		}

		[Fact]
		public void OtherTemplateTypes_LockTheRoxOnlyOptions()
		{
			// The form is built directly with no dialog run. The last argument is the template
			// type, and only "ronx" disables invert and the type box and lists the GS1-Databar
			// symbologies.
			var ronx = new barkodoz_1B(960, 480, "en-US", new Dictionary<string, string>(), new List<string>(), 0, 0, "", "B1", "", "ronx");
			var ron = new barkodoz_1B(960, 480, "en-US", new Dictionary<string, string>(), new List<string>(), 0, 0, "", "B1", "", "ron");
			Assert.False(C<CheckBox>(ronx, "chkInvert").Enabled || C<ComboBox>(ronx, "cmbBarcodeType").Enabled);
			Assert.Contains("GS1-Databar Limited", C<ComboBox>(ronx, "cmbBarcodeName").Items.Cast<string>());
			Assert.DoesNotContain(C<ComboBox>(ron, "cmbBarcodeName").Items.Cast<string>(), n => n.StartsWith("GS1-Databar"));
		}

		[Fact]
		public void SavedString_RendersWithoutTheDialog_AsTheDialogDrewIt()
		{
			Run(string.Format(NewDialog, "en-US"), f =>
			{
				C<ComboBox>(f, "cmbBarcodeName").SelectedItem = "Interleaved 2 of 5";
				C<TextBox>(f, "barkod_degeri_txt").Text = "1234567";
				Ok(f);
			});
			var p = Result();
			Bitmap dialog = Image_(p.GetAttribute("Barkod"));
			// The saved string is turned back to control characters with convertToAsciiCharacter
			// and drawn without the dialog. The result must be the same size as the dialog's
			// image.
			Image headless = new barkodoz_1B().barkod_resmi_olustur(Program_("convertToAsciiCharacter", p.GetAttribute("BarkodText")),
				new Font(p.GetAttribute("FontFamily"), float.Parse(p.GetAttribute("FontSize"))), p.GetAttribute("Rotate"));
			Assert.Equal(dialog.Size, headless.Size);
			// The seven digits given decode as eight, ending in 0.
			Assert.Equal("12345670", Decode((Bitmap)headless));
		}

		[Fact]
		public void UccEan128_IsDrawnAsGs1128()
		{
			Image img = new barkodoz_1B().barkod_resmi_olustur("UCC/EAN-128~(01)12345678901231~" + Defaults, new Font("DejaVu Sans", 10), "yok");
			// The parentheses around the application identifier are not part of the decoded data.
			Assert.Contains("0112345678901231", Decode((Bitmap)img));
		}

		[Fact]
		public void CommaCulture_PositionsComeBackUnchanged()
		{
			// Under de-DE, which writes a comma for decimals, the positions must still be written
			// with a point.
			Run(string.Format(NewDialog, "de-DE"), Ok);
			Assert.Equal(new[] { "1.5", "4" }, new[] { "PositionX", "PositionY" }.Select(Result().GetAttribute));
		}

		[Fact]
		public void CommaCulture_EditOfAFractionalFontSize_SavesThePositionsUnchanged()
		{
			// A font size written with a comma must not raise a message or change the positions.
			Run(string.Format(Edit, "de-DE", "8,25"), Ok);
			Assert.Empty(messages);
			Assert.NotEmpty(Result().GetAttribute("Barkod"));
			Assert.Equal(new[] { "2.5", "4" }, new[] { "PositionX", "PositionY" }.Select(Result().GetAttribute));
		}

		static string Program_(string method, string value)
		{
			// Calls a public static method of BarkodApp.Program that takes one string and returns
			// one.
			return (string)typeof(barkodoz_1B).Assembly.GetType("BarkodApp.Program").GetMethod(method).Invoke(null, new object[] { value });
		}

		[Fact]
		public void ControlCharacters_TokensAndTheNonPrintablePicker()
		{
			string all = new string(Enumerable.Range(0, 32).Select(i => (char)i).ToArray()) + "x";
			// All 32 control characters, followed by "x", must survive the round trip through the
			// token form.
			Assert.Equal(all, Program_("convertToAsciiCharacter", Program_("convertFromAsciiCharacter", all)));
			// The limited conversion turns only GS into its token; NUL and ESC pass through
			// unchanged.
			Assert.Equal("{[GS]}\0\u001b", Program_("convertLimitedFromAsciiCharacter", "\u001d\0\u001b"));
			Run(string.Format(NewDialog, "en-US"), f =>
			{
				var value = C<TextBox>(f, "barkod_degeri_txt");
				C<ComboBox>(f, "cmbBarcodeName").SelectedItem = "Code 128";
				value.Text = "A17";
				// With the caret after "A", the picked GS is inserted at that position, and the
				// label shows it as <GS>.
				value.SelectionStart = 1;
				C<ComboBox>(f, "cbxNonPrintableCharacter").SelectedItem = "<GS>";
				C<Button>(f, "btnAddNonPrintable").PerformClick();
				Assert.Equal("A\u001d17", value.Text);
				Assert.Equal("A<GS>17", C<Label>(f, "lbl_barkod_verisi").Text);
				Ok(f);
			});
			// The stored value carries the GS as the token {[GS]}.
			Assert.StartsWith("Code 128~A{[GS]}17~", Result().GetAttribute("BarkodText"));
		}
	}
}
