/*
 * Provides a dialog for creating or editing a one-dimensional barcode element. Load either parses
 * an existing serialized description or fills in defaults, then attaches the handlers that redraw
 * the preview and draws it once. On OK, after the merge-field and field-name checks and
 * barkod_kontrol_et returning true, the dialog joins the barcode name, its value and the option
 * values into one '~'-separated string. It also records the font, position, size and rotation, and
 * clears isCancelTrue so the caller can tell an accepted result from a cancelled one. The '~'
 * field order is shared by the OK handler and Load and must stay the same in both.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Bytescout.BarCode;
using Neodynamic.CF.Barcode1D;
using solsatix.ozel_kontrol;
using System.Globalization;
using System.Resources;

namespace BarkodApp
{
	public partial class barkodoz_1B : Form
	{
		private string barkod_deger;
		private string barkod_tip;
		private string cizgi_kalinlik;
		private string cizgi_yukseklik;
		/// <summary>
		/// Serialized description of an existing barcode, given only by the second constructor.
		/// When it is empty, Load uses its default values instead of parsing it.
		/// </summary>
		private string icerik = "";
		private string cizgi_oran = "";
		/// <summary>
		/// Set on OK to "yok", "saga döndür", "sola döndür" or "ters" from the orientation index.
		/// Load maps these words back by looking for "saga", "sola" and "ters".
		/// </summary>
		private string rotate = "";
		/// <summary>
		/// Overwritten on OK only when the width box parses as an int, and likewise yuksekligi with
		/// the height box.
		/// </summary>
		private int genisligi;
		private int yuksekligi;

		private int yatay_par;
		private int dikey_par;
		private int en_par;
		private int boy_par;
		private int anapanel_eni;
		private int anapanel_boyu;
		private Label secili_ozellik_lbl = null;
		/// <summary>
		/// The '~'-joined description built on OK. Index 0 is the name, 1 the value, 2–36 the
		/// options, 37 the invert flag, 38 the literal "sabit" and 39 the segment count.
		/// </summary>
		private string barkod_text = "";
		private Font barkod_font = null;
		/// <summary>
		/// Font of the element being edited. Load reads its Name, Size and Style whenever icerik is
		/// non-empty, so it must not be null in that case.
		/// </summary>
		private Font font = null;
		/// <summary>
		/// Load divides its Width and Height by 12 right after calling
		/// barkod_adi_SelectedIndexChanged, so that call has to leave it assigned.
		/// </summary>
		private Bitmap barkodimg;
		private Barcode1D barkod;
		private BarcodeControl barkode;

		/// <summary>
		/// Splits icerik into the barcode string (part 0) and the rotation word (part 1).
		/// </summary>
		private char sablon_ayraci_karakteri = '|';
		private int gs1_karakter_siniri = 40;

		public bool isHidden = false;
		public bool isInvert = false;
		public bool isMirror = false;
		/// <summary>
		/// Starts true, so closing the window any way other than a successful OK counts as a
		/// cancel.
		/// </summary>
		public bool isCancelTrue = true;

		private string gecerli_dil_kodu;
		private CultureInfo culture;

		private string uyari_barkod_uygun_degil;
		private string uyari_boyutlar_cok_buyuk;

		private string AddChecksum1;
		private string BarHeight2;
		private string BarRatio3;
		private string BarWidth4;
		private string BearerBarStyle5;
		private string BearerBarWidth6;
		private string BorderWidth7;
		private string BottomMargin8;
		private string CodeAlignment9;
		private string CodabarStartChar10;
		private string CodabarStopChar11;
		private string Code128CharSet12;
		private string DisplayChecksum13;
		private string DisplayCode14;
		private string DisplayStartStopChar15;
		private string DisplayLightMarginIndicator16;
		private string EanUpcSupplement17;
		private string EanUpcSupplementSeparation18;
		private string EanUpcSupplementTopMargin19;
		private string GuardBar20;
		private string GuardBarHeight21;
		private string QuietZoneWidth22;
		private string PharmacodeBarsSpacing23;
		private string PharmacodeThickBarWidth24;
		private string PharmacodeThinBarWidth25;
		private string PlanetHeightShortBar26;
		private string PlanetHeightTallBar27;
		private string PostnetHeightShortBar28;
		private string PostnetHeightTallBar29;
		private string TelepenEncoding30;
		private string TextAlignment31;
		private string TopMargin32;
		private string UpcESystem33;
		private string SegmentCount34;
		private string AboveCenter01;
		private string AboveLeft02;
		private string AboveRight03;
		private string BelowCenter04;
		private string BelowLeft05;
		private string BelowRight06;
		private string True07;
		private string False08;
		private string None09;
		private string Digits210;
		private string Digits511;
		private string None12;
		private string Frame13;
		private string HorizontalRules14;
		private string AsciiItem;
		private string Numeric16;
		private string System017;
		private string System118;

		private Button tamam_btn;
		private Button iptal_btn;
		private ComboBox cmbOrientation;
		private Label pharmacodebarsspacing_lbl;
		private Button btnMergeField;
		private Label label3;
		private Label label4;
		private Label label5;
		private Label label2;
		private Label label1;
		private Button uygula_btn;
		private Label lblOrientation;
		private Label quietzonewidth_lbl;
		private Label eanupcsupplement_lbl;
		private Label postnetheightshortbar_lbl;
		private Label codealignment_lbl;
		private Label displaycode_lbl;
		private Label postnetheighttallbar_lbl;
		private Label bearerbarstyle_lbl;
		private Label planetheighttallbar_lbl;
		private Label planetheightshortbar_lbl;
		private Label bearerbarwidth_lbl;
		private Label pharmacodethinbarwidth_lbl;
		private Label addchecksum_lbl;
		private Label textaligment_lbl;
		private Label borderwidth_lbl;
		private Label topmargin_lbl;
		private Label telepenencoding_lbl;
		private Label displaystartstopchar_lbl;
		private Label pharmacodethickbarwidth_lbl;
		private Label barratio_lbl;
		private Label eanupcsupplementseperation_lbl;
		private Label barwidth_lbl;
		private Label eanupcsupplementtopmargin_lbl;
		private Label upcesystem_lbl;
		private Label guardbar_lbl;
		private Label displaylightmarginindicator_lbl;
		private Label guardbarheight_lbl;
		private Label bottommargin_lbl;
		private Label barheight_lbl;
		private GroupBox groupBox1;
		private Label codabarstopchar_lbl;
		private Label codabarstartchar_lbl;
		private Label code128charset_lbl;
		private Label displaychecksum_lbl;
		private Label segmentcount_lbl;
		private PictureBox barkod_resmi_pb;
		private GroupBox onizleme_penceresi;
		private Button onizleme_buyut_kucult_btn;
		private TextBox eanupc_supplement_code_txt;
		private Label eanupc_supplement_code_lbl;
		private TextBox text_txt;
		private Label text_lbl;
		private Label hata_lbl;
		private TextBox barkod_degeri_txt;
		private Label barkod_degeri_lbl;
		private ComboBox cmbBarcodeName;
		private Label lblBarcodeName;
		private CheckBox chkInvert;
		private Label ozellik_deger_lbl;
		private GroupBox gs1_grpbx_new;
		private Button gs1_wizard_btn;
		private CheckBox chkMirror;
		private ComboBox cmbBarcodeProperties;
		private ComboBox cbx_ozellik_degerleri_list;
		private Label lblPromptMessage;
		private TextBox txtPromptMessage;
		private Label lblBarcodeType;
		private ComboBox cmbBarcodeType;
		private Label lblBarcodePropertiesValue;
		private Label lblBarcodeProperties;
		private TabControl tab_ozellikler;
		private TabPage tab_barkod;
		private TabPage tab_genel;
		private TextBox txtFieldName;
		private Label lblFieldName;
		private number_text txtHeight;
		private number_text txtWidth;
		private number_text txtPositionY;
		private number_text txtPositionX;
		private RadioButton rdbNonPrinted;
		private RadioButton rdbPrinted;
		private Label lblHeight;
		private Label lblWidth;
		private Label lblPositionY;
		private Label lblPositionX;
		private GroupBox grpFeatures;
		private GroupBox grpPosition;
		private GroupBox groupBox4;
		private ComboBox yazi_tip_list;
		private NumericUpDown yazi_boyut_list;
		private Label lblFontStyle;
		private Label yazi_tipi_lbl;
		private CheckBox chkItalic;
		private CheckBox chkBold;
		private Label yazi_boyutu_lbl;
		private Label barkod_degeri_lbl1;
		private Label lbl_barkod_verisi;
		private GroupBox groupBoxNonPrintable;
		private ComboBox cbxNonPrintableCharacter;
		private Button btnAddNonPrintable;

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Kept in step with the X box by its TextChanged handler and set again on OK.
		/// </summary>
		public double positionX { get; set; }
		public double positionY { get; set; }
		public string fieldName { get; set; }
		public string promptMessage { get; set; }
		/// <summary>
		/// Names already used by other elements, held as one string. OK rejects any name that
		/// occurs anywhere inside it. An empty name is always rejected, because string.Contains("")
		/// returns true.
		/// </summary>
		public string itList { get; set; }
		public Dictionary<string, string> itemList { get; set; }
		public bool isMergeField { get; set; }
		/// <summary>
		/// OK reads Count when isMergeField is set, so this list must not be null in that case.
		/// </summary>
		public List<string> mergeFieldItems { get; set; }
		public bool IsUserEntered { get; set; }

		private void tamam_btn_Click(object sender, EventArgs e)
		{
			if (isMergeField)
			{
				// A merge-field barcode needs at least one merged field before it can be accepted.
				if (mergeFieldItems.Count == 0)
				{
					MessageBox.Show("Please create a merged field or change barcode type.");
					return;
				}
			}
			if (itList.Contains(txtFieldName.Text))
			{
				MessageBox.Show("This field name is used another element, please write different field name");
			}
			else
			{
				// A segment count label still showing its "34-Seg" text is stored as 6, the same
				// value Load uses for a new barcode.
				if (segmentcount_lbl.Text.Contains("34-Seg"))
				{ 
					segmentcount_lbl.Text = "6";
				}
				// Only a valid barcode updates barkod_text and barkod_font. When it is not valid,
				// the dialog stays open with OK disabled until the preview draws again.
				if (barkod_kontrol_et())
				{
					// Option fields must stay in the same order as the parcalar indexes Load
					// reads. Spaces are removed from the code alignment, so "Below Center" is
					// stored as "BelowCenter".
					barkod_text = cmbBarcodeName.SelectedItem.ToString() + '~' + barkod_degeri_txt.Text + '~' +
						addchecksum_lbl.Text + '~' +
						barheight_lbl.Text + '~' +
						barratio_lbl.Text + '~' +
						barwidth_lbl.Text + '~' +
						bearerbarstyle_lbl.Text + '~' +
						bearerbarwidth_lbl.Text + '~' +
						borderwidth_lbl.Text + '~' +
						bottommargin_lbl.Text + '~' +
						codabarstartchar_lbl.Text + '~' +
						codabarstopchar_lbl.Text + '~' +
						code128charset_lbl.Text + '~' +
						codealignment_lbl.Text.Replace(" ", "") + '~' +
						displaychecksum_lbl.Text + '~' +
						displaycode_lbl.Text + '~' +
						displaylightmarginindicator_lbl.Text + '~' +
						displaystartstopchar_lbl.Text + '~' +
						eanupcsupplement_lbl.Text + '~' +
						eanupc_supplement_code_txt.Text + '~' +
						eanupcsupplementseperation_lbl.Text + '~' +
						eanupcsupplementtopmargin_lbl.Text + '~' +
						guardbar_lbl.Text + '~' +
						guardbarheight_lbl.Text + '~' +
						pharmacodebarsspacing_lbl.Text + '~' +
						pharmacodethickbarwidth_lbl.Text + '~' +
						pharmacodethinbarwidth_lbl.Text + '~' +
						planetheightshortbar_lbl.Text + '~' +
						planetheighttallbar_lbl.Text + '~' +
						postnetheightshortbar_lbl.Text + '~' +
						postnetheighttallbar_lbl.Text + '~' +
						quietzonewidth_lbl.Text + '~' +
						telepenencoding_lbl.Text + '~' +
						text_txt.Text + '~' +
						textaligment_lbl.Text + '~' +
						topmargin_lbl.Text + '~' +
						upcesystem_lbl.Text + '~' +
						chkInvert.Checked.ToString() + '~' +
						"sabit" + '~' +
						segmentcount_lbl.Text.ToString();
					// Strips the "NN) " prefixes that the option labels may carry, so only the
					// bare value is stored. The value (1), supplement code (19) and text (33) are
					// the user's own and are left as typed.
					string[] alanlar = barkod_text.Split('~');
					for (int i = 0; i < alanlar.Length; i++)
						if (i != 1 && i != 19 && i != 33)
							alanlar[i] = alanlar[i].Replace("07) ", "").Replace("08) ", "").Replace("01) ", "").Replace("02) ", "").Replace("03) ", "").Replace("04) ", "").Replace("05) ", "").Replace("06) ", "").Replace("09) ", "").Replace("10) ", "").Replace("11) ", "").Replace("12) ", "").Replace("13) ", "").Replace("14) ", "").Replace("15) ", "").Replace("16) ", "");
					barkod_text = string.Join("~", alanlar);
					
					// Maps the two check boxes to a style. Both checked gives Bold|Italic and
					// neither gives Regular, which Load maps back the same way.
					FontStyle fs = FontStyle.Regular;
					if (chkBold.Checked && chkItalic.Checked)
						fs = FontStyle.Bold | FontStyle.Italic;
					else if (chkBold.Checked)
						fs = FontStyle.Bold;
					else if (chkItalic.Checked)
						fs = FontStyle.Italic;
					// The size comes from the control's text and is parsed by Convert.ToSingle
					// using the current culture.
					barkod_font = new Font(yazi_tip_list.Text, Convert.ToSingle(yazi_boyut_list.Text), fs);
					tamam_btn.Enabled = true;
				}
				else
				{
					tamam_btn.Enabled = false;
					return;
				}
				// An empty box gives 0 here. The TextChanged handlers keep the old value on empty
				// text, because parsing "" fails.
				if (txtPositionX.Text.Length == 0) positionX = 0;
				if (txtPositionY.Text.Length == 0) positionY = 0;
				// Text that does not parse, such as a lone "-", keeps the value the TextChanged
				// handlers parsed last.
				double konum;
				if (txtPositionX.TextLength > 0 && double.TryParse(txtPositionX.Text, out konum))
					positionX = konum;
				if (txtPositionY.TextLength > 0 && double.TryParse(txtPositionY.Text, out konum))
					positionY = konum;
				// Width and height are only overwritten when their boxes hold a whole number.
				// Otherwise the earlier values stay.
				int boyut;
				if (txtWidth.TextLength > 0 && int.TryParse(txtWidth.Text, out boyut))
					genisligi = boyut;
				if (txtHeight.TextLength > 0 && int.TryParse(txtHeight.Text, out boyut))
					yuksekligi = boyut;

				// Index 2 is 180 degrees and 3 is 270 degrees. An index outside 0–3, such as -1
				// when nothing is selected, leaves Dondurme and rotate as they were.
				switch (cmbOrientation.SelectedIndex)
				{
					case 0:					// No Rotation
						Dondurme = "yok";
						rotate = "yok";
						break;
					case 1:					// Rotate90
						Dondurme = "saga döndür";
						rotate = "saga döndür";
						break;
					case 3:					// Rotate270
						Dondurme = "sola döndür";
						rotate = "sola döndür";
						break;
					case 2:					// Rotate180
						Dondurme = "ters";
						rotate = "ters";
						break;
				};
				// Only this path reports acceptance. Cancel and every early return leave
				// isCancelTrue true.
				isCancelTrue = false;
				Close();
			}
		}

		private void txtFieldName_TextChanged(object sender, EventArgs e)
		{
			fieldName = txtFieldName.Text;
		}

		private void txtPromptMessage_TextChanged(object sender, EventArgs e)
		{
			promptMessage = txtPromptMessage.Text;
		}

		/// <summary>
		/// Tracks the Y box as the user types. Text that cannot be converted, such as "" or "-",
		/// keeps the last good value.
		/// </summary>
		private void txtPositionY_TextChanged(object sender, EventArgs e)
		{
			try
			{
				positionY = Convert.ToDouble(txtPositionY.Text);
			}
			catch (Exception ex)
			{

			}
		}

		private void txtPositionX_TextChanged(object sender, EventArgs e)
		{
			try
			{
				positionX = Convert.ToDouble(txtPositionX.Text);
			}
			catch (Exception ex)
			{

			}
		}

		/// <summary>
		/// isHidden follows the non-printed radio button, so either button's change gives the same
		/// result.
		/// </summary>
		private void rdbPrinted_CheckedChanged(object sender, EventArgs e)
		{
			if (rdbNonPrinted.Checked)
				isHidden = true;
			else
				isHidden = false;
		}

		/// <summary>
		/// Index 0 is a fixed value typed by the user, 1 a merge field (value box disabled, merge
		/// button shown) and 2 a value entered at run time with a prompt. Load selects the same
		/// index from isMergeField and IsUserEntered.
		/// </summary>
		private void cbx_barkod_tipi_SelectedIndexChanged(object sender, EventArgs e)
		{
			btnMergeField.Visible = false;
			lblPromptMessage.Visible = false;
			txtPromptMessage.Visible = false;
			barkod_degeri_txt.Enabled = true;
			switch (cmbBarcodeType.SelectedIndex)
			{
				case 0:

					lblPromptMessage.Visible = false;
					txtPromptMessage.Visible = false;
					btnMergeField.Visible = false;
					isMergeField = false;
					IsUserEntered = false;
					barkod_degeri_txt.Enabled = true;
					barkod_degeri_txt.Visible = true;
					break;
				case 1:
					btnMergeField.Visible = true;
					barkod_degeri_txt.Enabled = false;
					lblPromptMessage.Visible = false;
					txtPromptMessage.Visible = false;
					isMergeField = true;
					IsUserEntered = false;
					break;
				case 2:
					lblPromptMessage.Visible = true;
					txtPromptMessage.Visible = true;
					btnMergeField.Visible = false;
					isMergeField = false;
					IsUserEntered = true;
					break;
				default:
					break;
			}
		}

		private void beyaz_ribon_chk_CheckedChanged(object sender, EventArgs e)
		{
			if (chkInvert.Checked)
				isInvert = true;
			else
				isInvert = false;
		}

		private void chkMirror_CheckedChanged(object sender, EventArgs e)
		{
			if (chkMirror.Checked)
				isMirror = true;
			else
				isMirror = false;
		}


		private void btnMergeField_Click(object sender, EventArgs e)
		{
			// Opens the merge-field editor with the current value, the item dictionary and the
			// current merged fields.
			MergeFieldForm mergeFieldForm = new MergeFieldForm(barkod_degeri_txt.Text, itemList, mergeFieldItems,1);
			mergeFieldForm.ShowDialog();
			// Only an OK result with non-empty text replaces the value and the merged-field list.
			// Any other result leaves both unchanged.
			if (mergeFieldForm.okCancel == "OK")
			{
				if (mergeFieldForm.Text != "")
				{
					barkod_degeri_txt.Text = mergeFieldForm.Text;
					mergeFieldItems = mergeFieldForm.mergeFieldItems;
					isMergeField = true;
				}
			}
			// A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
			mergeFieldForm.Dispose();
		}

		private void numerik_sayac_gbox_VisibleChanged(object sender, EventArgs e)
		{
		}

		private void eanupc_supplement_code_lbl_Click(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Marks the result as cancelled before closing, so the caller ignores the fields.
		/// </summary>
		private void iptal_btn_Click(object sender, EventArgs e)
		{
			isCancelTrue = true;
			Close();
		}

		private void barkodoz_2B_FormClosing(object sender, FormClosingEventArgs e)
		{
		}

		/// <summary>
		/// Leaves icerik empty, so Load takes the default-values branch.
		/// </summary>
		public barkodoz_1B()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Used for a new barcode. Stores the placement context, items and name data before
		/// InitializeComponent, and Load later copies them into the controls.
		/// </summary>
		public barkodoz_1B(int anapanel_eni, int anapanel_boyu, string gecerli_dil_kodu, Dictionary<string, string> itemList, List<string> mergeFieldItems,
			double positionX, double positionY, string itList, string fieldName, string promptMessage, string templateType)
		{
			this.anapanel_eni = anapanel_eni;
			this.anapanel_boyu = anapanel_boyu;
			this.gecerli_dil_kodu = gecerli_dil_kodu;
			this.itemList = itemList;
			this.mergeFieldItems = mergeFieldItems;

			this.positionX = positionX;
			this.positionY = positionY;
			this.itList = itList;
			this.fieldName = fieldName;
			this.promptMessage = promptMessage;

			InitializeComponent();
			// Any template type other than "rox" locks the mirror, print, value-type and invert
			// controls. Types other than both "rox" and "ronx" also remove the GS1-Databar names
			// from the list.
			if (templateType != "rox")
			{
				chkMirror.Enabled = false;
				rdbPrinted.Enabled = false;
				rdbNonPrinted.Enabled = false;
				cmbBarcodeType.Enabled = false;
				chkInvert.Enabled = false;
				if (templateType != "ronx")
				{
					cmbBarcodeName.Items.Remove("GS1-Databar Omnidirectional");
					cmbBarcodeName.Items.Remove("GS1-Databar Omnidirectional Stacked");
					cmbBarcodeName.Items.Remove("GS1-Databar Stacked");
					cmbBarcodeName.Items.Remove("GS1-Databar Truncated");
					cmbBarcodeName.Items.Remove("GS1-Databar Limited");
					cmbBarcodeName.Items.Remove("GS1-Databar Expanded");
					cmbBarcodeName.Items.Remove("GS1-Databar Expanded Stacked");
				}
			}
		}

		/// <summary>
		/// Used for editing an existing barcode. It also takes the serialized description, its
		/// font, its size values, the separator and the hidden flag, and applies the same
		/// template-type rules as the other constructor.
		/// </summary>
		public barkodoz_1B(string icerik, Font font, int en_par, int boy_par, int anapanel_eni, int anapanel_boyu, string gecerli_dil_kodu, char sablon_ayraci_karakteri, 
			bool hidden, Dictionary<string, string> itemList, List<string> mergeFieldItems, double positionX, double positionY, string itList, string fieldName,
			string promptMessage, string templateType)
		{
			this.icerik = icerik;
			this.mergeFieldItems = mergeFieldItems;
			this.itemList = itemList;
			this.font = font;
			this.en_par = en_par;
			this.boy_par = boy_par;
			this.anapanel_eni = anapanel_eni;
			this.anapanel_boyu = anapanel_boyu;
			this.gecerli_dil_kodu = gecerli_dil_kodu;
			this.sablon_ayraci_karakteri = sablon_ayraci_karakteri;

			this.positionX = positionX;
			this.positionY = positionY;
			this.itList = itList;
			this.fieldName = fieldName;
			this.promptMessage = promptMessage;

			InitializeComponent();
			if (templateType != "rox")
			{
				chkMirror.Enabled = false;
				rdbPrinted.Enabled = false;
				rdbNonPrinted.Enabled = false;
				cmbBarcodeType.Enabled = false;
				chkInvert.Enabled = false;
				if (templateType != "ronx")
				{
					cmbBarcodeName.Items.Remove("GS1-Databar Omnidirectional");
					cmbBarcodeName.Items.Remove("GS1-Databar Omnidirectional Stacked");
					cmbBarcodeName.Items.Remove("GS1-Databar Stacked");
					cmbBarcodeName.Items.Remove("GS1-Databar Truncated");
					cmbBarcodeName.Items.Remove("GS1-Databar Limited");
					cmbBarcodeName.Items.Remove("GS1-Databar Expanded");
					cmbBarcodeName.Items.Remove("GS1-Databar Expanded Stacked");
				}
			}
		}

		private void barkodoz_1B_Load(object sender, EventArgs e)
		{
			
			Barcode1D.LicenseOwner = "YOUR_LICENSE_OWNER";
			Barcode1D.LicenseKey = "YOUR_LICENSE_KEY";
			// Copies the stored position, field name and prompt into their boxes. This also runs
			// the position TextChanged handlers with the same values.
			txtPositionX.Text = positionX.ToString();
			txtPositionY.Text = positionY.ToString();
			txtFieldName.Text = fieldName;
			txtPromptMessage.Text = promptMessage;
			barkod = new Barcode1D();
			barkode = new BarcodeControl();
			barkode.RegistrationName = "user@company.example";
			barkode.RegistrationKey = "YOUR_REGISTRATION_KEY";
			if (isHidden)
			{
				rdbNonPrinted.Checked = true;
				rdbPrinted.Checked = false;
			}
			else
			{
				rdbPrinted.Checked = true;
				rdbNonPrinted.Checked = false;
			}
			chkMirror.Checked = isMirror;
			// A merge field takes precedence over a user-entered value when both flags are set.
			if (isMergeField)
			{
				cmbBarcodeType.SelectedIndex = 1;
			}
			else if (IsUserEntered)
			{
				cmbBarcodeType.SelectedIndex = 2;
			}
			else
			{
				cmbBarcodeType.SelectedIndex = 0;

			}
			dil_yukle();
			// An example is icerik "EAN-13~869123456789~True~0.7~…|yok". sony[0] is the barcode
			// string and sony[1] the rotation. At least 38 '~' fields and a second part are
			// required, or the indexing throws.
			if (icerik.Length > 0)
			{
				if (cmbBarcodeType.SelectedIndex == 1)
					barkod_degeri_txt.Enabled = false;
				string[] sony = icerik.Split(sablon_ayraci_karakteri);
				string[] parcalar = sony[0].Split('~');
				addchecksum_lbl.Text = parcalar[2];
				barheight_lbl.Text = parcalar[3];
				barratio_lbl.Text = parcalar[4];
				barwidth_lbl.Text = parcalar[5];
				bearerbarstyle_lbl.Text = parcalar[6];
				bearerbarwidth_lbl.Text = parcalar[7];
				borderwidth_lbl.Text = parcalar[8];
				bottommargin_lbl.Text = parcalar[9];
				codabarstartchar_lbl.Text = parcalar[10];
				codabarstopchar_lbl.Text = parcalar[11];
				code128charset_lbl.Text = parcalar[12];
				codealignment_lbl.Text = parcalar[13];
				displaychecksum_lbl.Text = parcalar[14];
				displaycode_lbl.Text = parcalar[15];
				displaylightmarginindicator_lbl.Text = parcalar[16];
				displaystartstopchar_lbl.Text = parcalar[17];
				eanupcsupplement_lbl.Text = parcalar[18];
				eanupc_supplement_code_txt.Text = parcalar[19];
				eanupcsupplementseperation_lbl.Text = parcalar[20];
				eanupcsupplementtopmargin_lbl.Text = parcalar[21];
				guardbar_lbl.Text = parcalar[22];
				guardbarheight_lbl.Text = parcalar[23];
				pharmacodebarsspacing_lbl.Text = parcalar[24];
				pharmacodethickbarwidth_lbl.Text = parcalar[25];
				pharmacodethinbarwidth_lbl.Text = parcalar[26];
				planetheightshortbar_lbl.Text = parcalar[27];
				planetheighttallbar_lbl.Text = parcalar[28];
				postnetheightshortbar_lbl.Text = parcalar[29];
				postnetheighttallbar_lbl.Text = parcalar[30];
				quietzonewidth_lbl.Text = parcalar[31];
				telepenencoding_lbl.Text = parcalar[32];
				text_txt.Text = parcalar[33];
				textaligment_lbl.Text = parcalar[34];
				topmargin_lbl.Text = parcalar[35];
				upcesystem_lbl.Text = parcalar[36];
				chkInvert.Checked = Convert.ToBoolean(parcalar[37]);
				// Strings with just the 38 base fields skip this block. The segment count at index
				// 39 is read only for GS1-Databar names.
				if (parcalar.Length > 38)
				{
					barkod_degeri_txt.Enabled = true;
					if (parcalar[0].Contains("GS1-Databar"))
					{
						segmentcount_lbl.Text = parcalar[39];
					}
					if (cmbBarcodeType.SelectedIndex == 1)
						barkod_degeri_txt.Enabled = false;
				}
				barkod_degeri_txt.Text = parcalar[1];
				// Converts this stored name to the exact combo-box item text, so the selection
				// below finds it.
				if (parcalar[0] == "Interleaved 2 o 5")
					parcalar[0] = "Interleaved 2 of 5";
				cmbBarcodeName.SelectedItem = parcalar[0];
				yazi_tip_list.SelectedItem = font.Name;
				yazi_boyut_list.Text = font.Size.ToString();
				// A Regular font matches none of these branches and leaves both check boxes as
				// they were.
				if (font.Style == (FontStyle.Bold | FontStyle.Italic))
				{
					chkBold.Checked = true;
					chkItalic.Checked = true;
				}
				else if (font.Style == FontStyle.Bold)
				{
					chkBold.Checked = true;
					chkItalic.Checked = false;
				}
				else if (font.Style == FontStyle.Italic)
				{
					chkBold.Checked = false;
					chkItalic.Checked = true;
				}
				// Turns the stored rotation word back into an orientation index, the reverse of
				// the mapping in the OK handler.
				if (sony[1] == "yok")						// no rotate
				{
					cmbOrientation.SelectedIndex = 0;
				}
				else if (sony[1].Contains("saga")) cmbOrientation.SelectedIndex = 1;                  // rotate90
				else if (sony[1].Contains("sola")) cmbOrientation.SelectedIndex = 3;					// rotate270
				else if (sony[1].Contains("ters")) cmbOrientation.SelectedIndex = 2;					// rotate180

				// The handlers are attached only after every control has been filled, so the
				// assignments above do not trigger a redraw for each field. In this branch a click
				// on the invert box goes to ters_cevir_chk_Click rather than barkod_degistir.
				cmbBarcodeName.SelectedIndexChanged += barkod_adi_SelectedIndexChanged;
				barkod_degeri_txt.TextChanged += barkod_degistir;
				chkInvert.Click += ters_cevir_chk_Click;
				yazi_tip_list.SelectedIndexChanged += barkod_degistir;
				yazi_boyut_list.ValueChanged += barkod_degistir;
				chkBold.Click += barkod_degistir;
				chkItalic.Click += barkod_degistir;
				cmbOrientation.SelectedIndexChanged += barkod_degistir;
				eanupc_supplement_code_txt.TextChanged += barkod_degistir;
				text_txt.TextChanged += barkod_degistir;
			}
			else
			{
				// Defaults for a new barcode. They use the same bare values the OK handler stores
				// after removing the prefixes.
				addchecksum_lbl.Text = "True";
				barheight_lbl.Text = "0.7";
				barratio_lbl.Text = "2";
				barwidth_lbl.Text = "0.02";
				bearerbarstyle_lbl.Text = "None";
				bearerbarwidth_lbl.Text = "0.02";
				borderwidth_lbl.Text = "0";
				bottommargin_lbl.Text = "0.01";
				codabarstartchar_lbl.Text = "A";
				codabarstopchar_lbl.Text = "A";
				code128charset_lbl.Text = "Auto";
				codealignment_lbl.Text = "BelowCenter";
				displaychecksum_lbl.Text = "False";
				displaycode_lbl.Text = "True";
				displaylightmarginindicator_lbl.Text = "False";
				displaystartstopchar_lbl.Text = "False";
				eanupcsupplement_lbl.Text = "None";
				eanupc_supplement_code_txt.Text = "0";
				eanupcsupplementseperation_lbl.Text = "0.2";
				eanupcsupplementtopmargin_lbl.Text = "0.2";
				guardbar_lbl.Text = "True";
				guardbarheight_lbl.Text = "0.85";
				pharmacodebarsspacing_lbl.Text = "0.1";
				pharmacodethickbarwidth_lbl.Text = "0.1";
				pharmacodethinbarwidth_lbl.Text = "0.1";
				planetheightshortbar_lbl.Text = "0.1";
				planetheighttallbar_lbl.Text = "0.1";
				postnetheightshortbar_lbl.Text = "0.1";
				postnetheighttallbar_lbl.Text = "0.1";
				quietzonewidth_lbl.Text = "0.2";
				telepenencoding_lbl.Text = "Ascii";
				text_txt.Text = "";
				textaligment_lbl.Text = "AboveCenter";
				topmargin_lbl.Text = "0.01";
				upcesystem_lbl.Text = "System0";
				chkInvert.Checked = false;
				segmentcount_lbl.Text = "6";

				// A sample EAN-13 value, so the first preview has something to draw.
				barkod_degeri_txt.Text = "869123456789";
				cmbBarcodeName.SelectedItem = "EAN-13";
				cmbOrientation.SelectedIndex = 0;	// no rotate
				yazi_tip_list.SelectedIndex = 0;

				cmbBarcodeName.SelectedIndexChanged += barkod_adi_SelectedIndexChanged;
				barkod_degeri_txt.TextChanged += barkod_degistir;
				chkInvert.Click += barkod_degistir;
				yazi_tip_list.SelectedIndexChanged += barkod_degistir;
				yazi_boyut_list.ValueChanged += barkod_degistir;
				chkBold.Click += barkod_degistir;
				chkItalic.Click += barkod_degistir;
				cmbOrientation.SelectedIndexChanged += barkod_degistir;
				eanupc_supplement_code_txt.TextChanged += barkod_degistir;
				text_txt.TextChanged += barkod_degistir;
			}
			// Draws once explicitly, because no attached handler ran during setup. It has to run
			// before the size lines, which read barkodimg.
			barkod_adi_SelectedIndexChanged(this, e);
			cmbBarcodeProperties.SelectedIndex = 0;
			// Uses integer division by 12. For example, an image 250 pixels wide gives 20, because
			// the remainder is dropped.
			txtWidth.Text = (barkodimg.Width / 12).ToString();
			txtHeight.Text = (barkodimg.Height / 12).ToString();
			// Shows the current value in a form with its non-printable characters made readable,
			// and sets the non-printable picker to <GS>.
			lbl_barkod_verisi.Text = convertBGFromAsciiCharacter(barkod_degeri_txt.Text);
			cbxNonPrintableCharacter.SelectedItem = "<GS>";
		}
	}
}
