/*
 * Drives the 2D barcode dialog barkodoz_2B end to end, either by clicking its controls inside a
 * Program.Main run through DialogRun or by calling its renderer directly. Each test then checks
 * the Parameters.xml the run leaves behind. Saved images are read back from base64 attributes with
 * Image and handed to ZXing through Decode, so the assertions prove that each symbol scans, not
 * just that a picture was written. Settings and NewDialog are the shared inputs that the tests
 * build on, sometimes altered with Replace.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using BarkodApp;
using Xunit;
using ZXing;
using ZXing.Common;

namespace Tests.BarkodApp
{
	// The 2D barcode jobs, run through DialogRun.
	public class Barkod2BTests : DialogRun<barkodoz_2B>
	{
		/// <summary>
		/// Tail of a BarkodText string, starting with the '~' that follows the value; tests prepend
		/// "Name~Value" and swap single fields with Replace, as Type3_warns does to put C10X10
		/// after sabit.
		/// </summary>
		const string Settings = "~0.02~0.1~2~0.03~0.03~0.03~M~False~sabit~Auto~23~Auto~1~0~Mode0~Auto~Auto~0~5~Auto~Level2~0~Auto~Auto";
		/// <summary>
		/// A Type 2 parameter with Read="false", so the dialog opens for a new barcode at position
		/// 1.5, 2 with field name b2b1; the two Item elements are the merge fields, and F1's Text
		/// is what a merge of F1 encodes.
		/// </summary>
		const string NewDialog = "<Parameter Type=\"2\" Read=\"false\" Language=\"en-US\" TemplateType=\"rox\" DesignAreaWidth=\"2\" DesignAreaHeight=\"1\""
			+ " PositionX=\"1.5\" PositionY=\"2\" FieldName=\"b2b1\" PromptMessage=\"\" ItemList=\"b1~t1\"/><Item ID=\"F1\" Text=\"Field one\"/><Item ID=\"F2\" Text=\"-22\"/>";

		/// <summary>
		/// Turns the base64 text of the named attribute back into a bitmap; the tests use Barkod
		/// for dialog runs and Img for Type 3 and 4 runs.
		/// </summary>
		static Bitmap Image(XmlElement p, string attribute)
		{
			return new Bitmap(new MemoryStream(Convert.FromBase64String(p.GetAttribute(attribute))));
		}

		// The renderers crop to the symbol; a reader needs a quiet zone of the background around it.
		static string Decode(Bitmap bmp, BarcodeFormat format, bool inverted = false)
		{
			// 20 px are added on every side: a 111 px QR becomes 151 px, with the symbol drawn at
			// 20,20.
			var padded = new Bitmap(bmp.Width + 40, bmp.Height + 40);
			using (Graphics g = Graphics.FromImage(padded))
			{
				// An inverted symbol has light modules on a dark surround, so the padding is black
				// to match it; a white border would break the quiet zone the reader looks for.
				g.Clear(inverted ? Color.Black : Color.White);
				g.DrawImage(bmp, 20, 20, bmp.Width, bmp.Height);
			}
			// Limiting PossibleFormats to the expected symbology gives null for a symbol that only
			// scans as another format; TryInverted lets ZXing read light-on-dark modules.
			var reader = new BarcodeReader { Options = new DecodingOptions { PossibleFormats = new[] { format }, TryHarder = true, TryInverted = inverted } };
			Result result = reader.Decode(padded);
			return result == null ? null : result.Text;
		}

		/// <summary>
		/// Sets one barcode property the way a user does: second tab, the property picked by its
		/// "NN) " prefix, the value typed, then apply. Single throws unless exactly one listed
		/// property starts with that number, so the prefix must belong to the chosen symbology.
		/// </summary>
		static void Property(Form f, string number, string value)
		{
			C<TabControl>(f, "tab_ozellikler").SelectedIndex = 1;
			ComboBox list = C<ComboBox>(f, "cmbBarcodeProperties");
			list.SelectedItem = list.Items.Cast<string>().Single(i => i.StartsWith(number + ") "));
			C<ComboBox>(f, "cbx_ozellik_degerleri_list").Text = value;
			C<Button>(f, "uygula_btn").PerformClick();
		}

		/// <summary>
		/// Property 06 turns the eighth '~' field from 0.03 to 0.05 and the invert box turns the
		/// tenth to True; rotation index 3 is saved as sola döndür and barcode type index 2 as
		/// IsUserEntered True.
		/// </summary>
		[Fact]
		public void New_dialog_saves_value_setting_invert_rotation_and_user_entry()
		{
			Run(NewDialog, f =>
			{
				C<TextBox>(f, "barkod_degeri_txt").Text = "HELLO 2D";
				Property(f, "06", "0.05");
				C<CheckBox>(f, "chkInvert").Checked = true;
				C<ComboBox>(f, "dondur_list").SelectedIndex = 3;
				C<ComboBox>(f, "cmbBarcodeType").SelectedIndex = 2;
				C<TextBox>(f, "txtPromptMessage").Text = "Scan it";
				C<Button>(f, "tamam_btn").PerformClick();
			});

			XmlElement p = Result();
			Assert.Equal("QRCode~HELLO 2D~0.02~0.1~2~0.03~0.03~0.05~M~True~sabit~Auto~23~Auto~1~0~Mode0~Auto~Auto~0~5~Auto~Level2~0~Auto~Auto", p.GetAttribute("BarkodText"));
			Assert.Equal(new[] { "QRCode", "HELLO 2D", "sola döndür", "True", "True", "Scan it", "False", "1.5", "b2b1" },
				new[] { "BarkodTip", "BarkodDeger", "Rotate", "IsInvert", "IsUserEntered", "PromptMessage", "IsMergeField", "PositionX", "FieldName" }.Select(p.GetAttribute));
			Bitmap bmp = Image(p, "Barkod");
			// Decoded as inverted because chkInvert was checked.
			Assert.Equal("HELLO 2D", Decode(bmp, BarcodeFormat.QR_CODE, true));
			// 21 modules of 5 px (0.05) and the margins, a third of it saved as the width.
			Assert.Equal(21 * 5 + 6, bmp.Width);
			// The Width attribute is the pixel width divided by three in integer arithmetic: 111 /
			// 3 = 37.
			Assert.Equal((bmp.Width / 3).ToString(), p.GetAttribute("Width"));
		}

		[Fact]
		public void Each_symbology_chosen_is_drawn_by_its_engine()
		{
			// Built with the constructor instead of through Run, so Barkodimg can be read after
			// each change without pressing OK.
			var f = new barkodoz_2B(960, 480, "en-US", new Dictionary<string, string>(), new List<string>(), 0, 0, "", "b2b1", "", "rox");
			// A warning box would block the test: it is closed and the failing case then shows.
			var timer = new System.Windows.Forms.Timer { Interval = 200 };
			// The ToList copy is needed because closing a form changes Application.OpenForms while
			// the loop runs.
			timer.Tick += (s, e) => { foreach (Form other in Application.OpenForms.Cast<Form>().Where(o => o != f).ToList()) other.Close(); };
			timer.Start();
			f.Show();
			try
			{
				var cases = new[]
				{
					Tuple.Create("QRCode", "HELLO", BarcodeFormat.QR_CODE, "HELLO"),
					Tuple.Create("GS1-QRCode", "(01)12345678901231", BarcodeFormat.QR_CODE, "0112345678901231"),
					Tuple.Create("DataMatrix", "HELLO", BarcodeFormat.DATA_MATRIX, "HELLO"),
					Tuple.Create("GS1-Datamatrix", "(01)12345678901231(10)AB", BarcodeFormat.DATA_MATRIX, "0112345678901231\u001d10AB"),
					// The dialog draws it as a plain Data Matrix of 16x48 modules.
					Tuple.Create("GS2-Datamatrix", "(01)12345678901231(10)AB", BarcodeFormat.DATA_MATRIX, "(01)12345678901231(10)AB"),
					Tuple.Create("Pdf417", "HELLO PDF", BarcodeFormat.PDF_417, "HELLO PDF"),
					Tuple.Create("AztecCode", "HELLO", BarcodeFormat.AZTEC, "HELLO"),
				};
				foreach (var c in cases)
				{
					C<ComboBox>(f, "cmbBarcodeName").SelectedItem = c.Item1;
					C<TextBox>(f, "barkod_degeri_txt").Text = c.Item2;
					// The symbology name as the message makes a failure say which case did not
					// scan.
					Assert.True(c.Item4 == Decode(f.Barkodimg, c.Item3), c.Item1);
				}
				// The settings listed are the chosen symbology's.
				Assert.Equal(new[] { "04) AztecCodeModuleSize", "07) AztecCodeErrorCorrection", "08) AztecCodeFormat", "09) AztecCodeRune", "10) BorderWidth" },
					C<ComboBox>(f, "cmbBarcodeProperties").Items.Cast<string>());
			}
			finally
			{
				// Both the timer stop and the Dispose run even when an assertion in the loop
				// fails.
				timer.Stop();
				f.Dispose();
			}
		}

		[Fact]
		public void Merge_field_value_is_composed_and_saved()
		{
			Run(NewDialog, f =>
			{
				// Type index 1 turns on the merge entry. btnMergeField opens MergeFieldForm
				// modally, so OK is clicked only after the merge handler has pressed btnOk and
				// that form has closed.
				C<ComboBox>(f, "cmbBarcodeType").SelectedIndex = 1;
				C<Button>(f, "btnMergeField").PerformClick();
				C<Button>(f, "tamam_btn").PerformClick();
			}, m =>
			{
				C<ListBox>(m, "lstFields").SelectedItem = "F1";
				C<Button>(m, "btnAdd").PerformClick();
				C<Button>(m, "btnOk").PerformClick();
			});

			XmlElement p = Result();
			// BarkodDeger holds the Text of item F1 from NewDialog, not its ID, and that text is
			// what gets encoded.
			Assert.Equal(new[] { "True", "F1", "Field one" }, new[] { "IsMergeField", "MergeFieldItems", "BarkodDeger" }.Select(p.GetAttribute));
			Assert.Equal("Field one", Decode(Image(p, "Barkod"), BarcodeFormat.QR_CODE));
		}

		[Fact]
		public void Cancel_leaves_Parameters_unchanged()
		{
			Run(NewDialog, f =>
			{
				C<TextBox>(f, "barkod_degeri_txt").Text = "CHANGED";
				C<Button>(f, "iptal_btn").PerformClick();
			});
			// Compared as text with what Run wrote, so any rewrite of the file, even one with the
			// same content reformatted, fails.
			Assert.Equal("<Parameters>" + NewDialog + "</Parameters>", File.ReadAllText(dir + "Parameters.xml"));
		}

		[Fact]
		public void Edit_reopens_the_saved_settings_and_saves_the_change()
		{
			// Differs from Settings in the seventh field (0.05, the module size the dialog shows),
			// the tenth (True) and the twelfth (C20X20).
			const string saved = "DataMatrix~HELLO 2D~0.02~0.1~2~0.03~0.05~0.03~M~True~sabit~C20X20~23~Auto~1~0~Mode0~Auto~Auto~0~5~Auto~Level2~0~Auto~Auto";
			string[] shown = null;
			// Read="true" with the saved attributes reopens an existing barcode; Rotate ters shows
			// as dondur_list index 2.
			Run(NewDialog.Replace("Read=\"false\"", "Read=\"true\" BarkodText=\"" + saved + "\" Height=\"33\" Width=\"33\" Rotate=\"ters\" IsMergeField=\"False\""
				+ " IsInvert=\"True\" IsMirror=\"True\" IsHidden=\"True\" IsUserEntered=\"False\" MergeFieldItems=\"\" Barkod=\"\""), f =>
			{
				shown = new[] { C<ComboBox>(f, "cmbBarcodeName").Text, C<TextBox>(f, "barkod_degeri_txt").Text, C<Label>(f, "DataMatrixFormat_lbl").Text,
					C<Label>(f, "DataMatrixModuleSize_lbl").Text, C<ComboBox>(f, "dondur_list").SelectedIndex.ToString(), C<CheckBox>(f, "chkInvert").Checked.ToString(),
					C<CheckBox>(f, "chkMirror").Checked.ToString(), C<RadioButton>(f, "rdbNonPrinted").Checked.ToString() };
				C<TextBox>(f, "barkod_degeri_txt").Text += " EDITED";
				C<Button>(f, "tamam_btn").PerformClick();
			});

			Assert.Equal(new[] { "DataMatrix", "HELLO 2D", "C20X20", "0.05", "2", "True", "True", "True" }, shown);
			XmlElement p = Result();
			Assert.Equal(saved.Replace("HELLO 2D", "HELLO 2D EDITED"), p.GetAttribute("BarkodText"));
			Assert.Equal(new[] { "ters", "True", "True" }, new[] { "Rotate", "Hidden", "IsMirror" }.Select(p.GetAttribute));
			Bitmap bmp = Image(p, "Barkod");
			// 20 modules at 5 px each, as C20X20 and 0.05 give: 20 * 5 = 100 px.
			Assert.Equal(20 * 5, bmp.Width);
			Assert.Equal("HELLO 2D EDITED", Decode(bmp, BarcodeFormat.DATA_MATRIX, true));
		}

		[Fact]
		public void Rejected_value_keeps_the_dialog_open_until_a_valid_one_is_typed()
		{
			Run(NewDialog, f =>
			{
				// GS2-Datamatrix is drawn by the Bytescout control in 16x48 modules, which this value does not fit.
				C<ComboBox>(f, "cmbBarcodeName").SelectedItem = "GS2-Datamatrix";
				// Five times the 14-character phrase makes 70 characters.
				C<TextBox>(f, "barkod_degeri_txt").Text = string.Concat(Enumerable.Repeat("Hello, world! ", 5));
				C<Button>(f, "tamam_btn").PerformClick();
				// The refused OK leaves isCancelTrue set and the dialog open, so the same driver
				// can retype and press OK again.
				Assert.True(((barkodoz_2B)f).isCancelTrue);
				C<TextBox>(f, "barkod_degeri_txt").Text = "HELLO 2D";
				C<Button>(f, "tamam_btn").PerformClick();
			});

			Assert.NotEmpty(messages);
			// Assert.All needs every recorded message box to carry the warning, so a box of any
			// other kind fails.
			Assert.All(messages, m => Assert.Contains("The barcode value is not valid for this symbology.", m));
			Assert.Equal("HELLO 2D", Decode(Image(Result(), "Barkod"), BarcodeFormat.DATA_MATRIX));
		}

		[Fact]
		public void Non_numbers_in_the_position_and_size_boxes_keep_the_last_values()
		{
			Run(NewDialog, f =>
			{
				C<TextBox>(f, "txtPositionY").Text = "abc";
				C<TextBox>(f, "txtWidth").Text = "1.5";
				C<TextBox>(f, "txtHeight").Text = "-";
				C<Button>(f, "tamam_btn").PerformClick();
			});
			// PositionY keeps the 2 from NewDialog after "abc", and PositionX stays 1.5; the Width
			// and Height boxes are typed into, but their attributes are not checked.
			Assert.Equal(new[] { "1.5", "2" }, new[] { "PositionX", "PositionY" }.Select(Result().GetAttribute));
		}

		[Fact]
		public void Type3_renders_the_saved_string()
		{
			// No drive action is given: a Type 3 parameter renders without showing the dialog and
			// writes the image to Img, not Barkod.
			Run("<Parameter Type=\"3\" Language=\"en-US\" TemplateType=\"rox\" oneOrtwo=\"two\" Rotate=\"yok\" BarkodText=\"QRCode~HELLO 2D" + Settings + "\"/>");
			Assert.Equal("HELLO 2D", Decode(Image(Result(), "Img"), BarcodeFormat.QR_CODE));
		}

		[Fact]
		public void Type3_warns_when_the_value_is_rejected()
		{
			// Ten characters do not fit the 10x10 Data Matrix chosen.
			Run("<Parameter Type=\"3\" Language=\"en-US\" TemplateType=\"rox\" oneOrtwo=\"two\" Rotate=\"yok\" BarkodText=\"DataMatrix~ABCDEFGHIJ"
				+ Settings.Replace("sabit~Auto", "sabit~C10X10") + "\"/>");
			// The warning is the first recorded message box, and no Img attribute is written.
			Assert.Contains("The barcode value is not valid for this symbology.", messages[0]);
			Assert.False(Result().HasAttribute("Img"));

			// GS2-Datamatrix is drawn by the Bytescout control, which takes only (AI)data values.
			messages.Clear();
			// messages was cleared so messages[0] belongs to this run; Run rewrites
			// Parameters.xml, so Result reads the new outcome.
			Run("<Parameter Type=\"3\" Language=\"en-US\" TemplateType=\"rox\" oneOrtwo=\"two\" Rotate=\"yok\" BarkodText=\"GS2-Datamatrix~HELLO" + Settings + "\"/>");
			Assert.Contains("The barcode value is not valid for this symbology.", messages[0]);
			Assert.False(Result().HasAttribute("Img"));
		}

		[Fact]
		public void Type4_fits_a_square_symbol_to_the_asked_size()
		{
			Run("<Parameter Type=\"4\" Language=\"en-US\" TemplateType=\"rox\" oneOrtwo=\"two\" Rotate=\"yok\" Width=\"200\" Height=\"200\" BarkodText=\"DataMatrix~ABC123" + Settings + "\"/>");
			XmlElement p = Result();
			Bitmap bmp = Image(p, "Img");
			// Asked for 200 × 200, the result lands in 195..212 px, and BarkodText comes back with
			// the three module fields raised from 0.03 to 0.17, the size the search settled on.
			Assert.InRange(bmp.Width, 195, 212);
			Assert.Equal("DataMatrix~ABC123~0.02~0.1~2~0.17~0.17~0.17~M~False~sabit~Auto~23~Auto~1~0~Mode0~Auto~Auto~0~5~Auto~Level2~0~Auto~Auto", p.GetAttribute("BarkodText"));
			Assert.Equal("ABC123", Decode(bmp, BarcodeFormat.DATA_MATRIX));
		}

		[Fact]
		public void Type4_fits_a_GS2_Datamatrix_and_checks_its_own_value()
		{
			// The QR version V01 is left from an earlier QR choice: the QR engine rejects the value, the Data
			// Matrix engine that draws it accepts it. The size search steps the module sizes, as for the other
			// square symbols; stepping the bar width would never reach the size.
			File.WriteAllText(dir + "Parameters.xml", "<Parameters><Parameter Type=\"4\" Language=\"en-US\" TemplateType=\"rox\" oneOrtwo=\"two\" Rotate=\"yok\""
				+ " Width=\"150\" Height=\"150\" BarkodText=\"GS2-Datamatrix~(01)12345678901231(10)AB12" + Settings.Replace("~Auto~Auto", "~Auto~V01") + "\"/></Parameters>");
			// Main runs on its own thread so a size search that never ends fails at the 60-second
			// Join instead of hanging the test run; IsBackground keeps that thread from holding
			// the process open.
			var run = new Thread(() => Main.Invoke(null, new object[] { new[] { dir } })) { IsBackground = true };
			run.Start();
			Assert.True(run.Join(60000), "the size search did not end");

			Bitmap bmp = Image(Result(), "Img");
			// Asked for 150 px, the symbol comes out 162 px wide.
			Assert.Equal(162, bmp.Width);
			Assert.Equal("0112345678901231\u001d10AB12", Decode(bmp, BarcodeFormat.DATA_MATRIX));
		}

		[Fact]
		public void Layouts_sabit_degisken_sayac_keep_the_settings_at_their_places()
		{
			// The settings of fields 11-25 of the sabit layout: format, Aztec, border, Code 16K, Data Matrix,
			// MicroPDF417 and PDF417 (columns at 9), QR. The slots the other layouts skip hold text no setting takes.
			Func<string, string, string, string> layout = (name, format, columns) =>
			{
				string rest = "~23~Auto~1~0~Mode0~Auto~Auto~0~" + columns + "~Auto~Level2~0~Auto~Auto";
				// degisken puts two filler fields before the format and sayac five, so the format
				// sits at a different index in each layout and every later setting shifts with it.
				return name == "sabit" ? "sabit~" + format + rest : name == "degisken" ? "degisken~" + format + "~x~x" + rest : "sayac~x~x~x~x~x~" + format + rest;
			};
			Func<string, string, Image> render = (value, rest) =>
				new barkodoz_2B().barkod_resmi_olustur(value + "~0.02~0.1~2~0.03~0.03~0.03~M~False~" + rest, "yok");

			int narrow = render("Pdf417~HELLO PDF417", layout("sabit", "Auto", "2")).Width;
			int wide = render("Pdf417~HELLO PDF417", layout("sabit", "Auto", "6")).Width;
			// Columns 6 must draw wider than columns 2, which proves the columns field is read
			// before the layouts are compared on it.
			Assert.True(wide > narrow);
			foreach (string name in new[] { "sabit", "degisken", "sayac" })
			{
				// A C16X16 Data Matrix at module size 0.03 is 16 × 3 = 48 px in each layout, which
				// holds only if the format is found past the filler fields.
				Assert.Equal(16 * 3, render("DataMatrix~ABC", layout(name, "C16X16", "5")).Width);
				Assert.Equal(wide, render("Pdf417~HELLO PDF417", layout(name, "Auto", "6")).Width);
			}
		}
	}
}
