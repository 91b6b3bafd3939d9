/*
 * A dialog for editing a 2D barcode: its symbology, its value (fixed, built from merge fields, or
 * typed at print time), its per-symbology settings and its rotation, with a live preview. Load
 * fills the controls either from a saved template string or from defaults, and only then wires the
 * change events. It then calls the symbology handler, which sets the engine's symbology, lists the
 * settings that symbology uses and redraws. The setting values live in the Text of the
 * hidden-in-plain-sight label controls: picking a setting and pressing Apply writes one label and
 * redraws, and barkodimg always holds the last image that could be drawn.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Neodynamic.CF.Barcode2D;

namespace BarkodApp
{
    public partial class barkodoz_2B : Form
    {
        /// <summary>
        /// An empty icerik marks a new barcode. Only the editing constructor fills it, and Load
        /// parses it only when it is non-empty.
        /// </summary>
        private string icerik = "";
        private string rotate = "";
        private int yuksekligi;
        private int heightValue;
        private int yatay_par;
        private int dikey_par;
        private int en_par;
        private int boy_par;
        private int anapanel_eni;
        private int anapanel_boyu;
        private string barkod_text = "";
        private Bitmap barkodimg;
        /// <summary>
        /// Load splits icerik on this character. Part [0] is required and part [1] is optional.
        /// </summary>
        private char sablon_ayraci_karakteri = '|';
        private string gecerli_dil_kodu;
        private string uyari_barkod_uygun_degil;
        private string uyari_boyutlar_cok_buyuk;

        public bool isHidden = false;
        public bool isInvert = false;
        public bool isMirror = false;
        /// <summary>
        /// Starts true, and the Cancel button sets it to true again before closing.
        /// </summary>
        public bool isCancelTrue = true;

        public double positionX { get; set; }
        public double positionY { get; set; }
        public string fieldName { get; set; }
        public string promptMessage { get; set; }
        public string itList { get; set; }
        public Dictionary<string, string> itemList { get; set; }
        public bool isMergeField { get; set; }
        public List<string> mergeFieldItems { get; set; }
        public bool IsUserEntered { get; set; }

        public Bitmap Barkodimg
        {
            get { return barkodimg; }
        }

        public string Barkod_text
        {
            get { return barkod_text; }
        }

        public string Barkod_tip
        {
            // Returns "" rather than throwing when no symbology is selected.
            get { return cmbBarcodeName.SelectedItem == null ? "" : cmbBarcodeName.SelectedItem.ToString(); }
        }

        public string Barkod_deger
        {
            get { return barkod_degeri_txt.Text; }
        }

        /// <summary>
        /// Used to render a saved template without the dialog (Program types 3 and 4).
        /// </summary>
        public barkodoz_2B()
        {
            // icerik stays empty, and the panel sizes stay zero.
            InitializeComponent();
            uyari_barkod_uygun_degil = Languages.uyari_barkod_uygun_degil;
        }

        /// <summary>
        /// Used for a new barcode; icerik stays empty.
        /// </summary>
        public barkodoz_2B(int anapanel_eni, int anapanel_boyu, string gecerli_dil_kodu, Dictionary<string, string> itemList, List<string> mergeFieldItems,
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
            // The warnings are read here and again in dil_yukle, so the texts current at Load are
            // the ones shown.
            uyari_barkod_uygun_degil = Languages.uyari_barkod_uygun_degil;
            uyari_boyutlar_cok_buyuk = Languages.uyari_boyutlar_cok_buyuk;
            // As in barkodoz_1B, only "rox" templates allow mirror, print visibility, value source and invert.
            if (templateType != "rox")
            {
                chkMirror.Enabled = false;
                rdbPrinted.Enabled = false;
                rdbNonPrinted.Enabled = false;
                cmbBarcodeType.Enabled = false;
                chkInvert.Enabled = false;
            }
        }

        /// <summary>
        /// Used to edit a saved barcode: icerik is the template string, the separator and the
        /// rotation word. hidden is applied by the caller through isHidden.
        /// </summary>
        public barkodoz_2B(string icerik, int yatay_par, int dikey_par, int en_par, int boy_par, int anapanel_eni, int anapanel_boyu, string gecerli_dil_kodu,
            char sablon_ayraci_karakteri, bool hidden, Dictionary<string, string> itemList, List<string> mergeFieldItems, double positionX, double positionY,
            string itList, string fieldName, string promptMessage, string templateType)
            : this(anapanel_eni, anapanel_boyu, gecerli_dil_kodu, itemList, mergeFieldItems, positionX, positionY, itList, fieldName, promptMessage, templateType)
        {
            // This runs after the chained constructor, so the "rox" restrictions are already
            // applied. A non-empty icerik sends Load down the parsing branch.
            this.icerik = icerik;
            this.yatay_par = yatay_par;
            this.dikey_par = dikey_par;
            this.en_par = en_par;
            this.boy_par = boy_par;
            this.sablon_ayraci_karakteri = sablon_ayraci_karakteri;
        }

        /// <summary>
        /// Builds the image for OK, as barkodoz_1B does. False, after a warning, when the value cannot
        /// be drawn or the image is larger than the design area.
        /// </summary>
        private bool barkod_kontrol_et()
        {
            Image img = null;
            try
            {
                // A throw shows the warning and returns false. A null without a throw returns
                // false with no message.
                img = barkod_olustur();
            }
            catch (Exception)
            {
                MessageBox.Show(uyari_barkod_uygun_degil);
            }
            if (img == null)
                return false;
            // Only a strictly larger side fails. For example, on a 400-wide panel an image 400
            // wide passes and one 401 wide fails.
            if (img.Width > anapanel_eni || img.Height > anapanel_boyu)
            {
                MessageBox.Show(uyari_boyutlar_cok_buyuk);
                return false;
            }
            barkodimg = (Bitmap)img;
            // The preview here shows the unrotated image, unlike barkod_degistir.
            barkod_resmi_pb.Image = barkodimg;
            return true;
        }

        /// <summary>
        /// The 22 setting captions, numbered "NN) " as in barkodoz_1B; the number is the place of the
        /// setting's label in ozellik_etiketleri.
        /// </summary>
        private string[] ozellik_adlari;

        /// <summary>
        /// The settings of fields 11-25 of the saved string, in that order, and their defaults for a
        /// new barcode or a string without them (the defaults barkod_resmi_olustur falls back to).
        /// </summary>
        private Label[] sablon_etiketleri()
        {
            return new Label[] { DataMatrixFormat_lbl, AztecCodeErrorCorrection_lbl, AztecCodeFormat_lbl, AztecCodeRune_lbl, BorderWidth_lbl,
                Code16kMode_lbl, DataMatrixEncoding_lbl, MicroPDF417Version_lbl, Pdf417AspectRatio_lbl, Pdf417Columns_lbl, Pdf417CompactionType_lbl,
                Pdf417ErrorCorrection_lbl, Pdf417Rows_lbl, QRCodeEncoding_lbl, QRCodeVersion_lbl };
        }
        /// <summary>
        /// Each default belongs to the label at the same index in sablon_etiketleri. For example,
        /// [1] "23" goes to AztecCodeErrorCorrection_lbl and [9] "5" to Pdf417Columns_lbl, so both
        /// arrays must change together.
        /// </summary>
        private static readonly string[] sablon_varsayilanlari = { "Auto", "23", "Auto", "1", "0", "Mode0", "Auto", "Auto", "0", "5", "Auto", "Level2", "0", "Auto", "Auto" };

        /// <summary>
        /// Must stay in the same order as the captions in dil_yukle: caption "NN) " selects element
        /// NN-1 here. Both hold 22 entries.
        /// </summary>
        private Label[] ozellik_etiketleri()
        {
            return new Label[] { BarHeight_lbl, BarRatio_lbl, BarWidth_lbl, AztecCodeModuleSize_lbl, DataMatrixModuleSize_lbl, QRCodeModuleSize_lbl,
                AztecCodeErrorCorrection_lbl, AztecCodeFormat_lbl, AztecCodeRune_lbl, BorderWidth_lbl, Code16kMode_lbl, DataMatrixEncoding_lbl,
                DataMatrixFormat_lbl, MicroPDF417Version_lbl, Pdf417AspectRatio_lbl, Pdf417Columns_lbl, Pdf417CompactionType_lbl,
                Pdf417ErrorCorrection_lbl, Pdf417Rows_lbl, QRCodeEncoding_lbl, QRCodeErrorCorrection_lbl, QRCodeVersion_lbl };
        }

        /// <summary>
        /// Stays null until a setting is chosen, and Apply does nothing while it is null.
        /// </summary>
        private Label secili_ozellik_lbl = null;

        private void dil_yukle()
        {
            this.Text = Languages.barkod_2B_ozellikleri;
            lblBarcodeName.Text = Languages.lblBarcodeName;
            barkod_degeri_lbl.Text = Languages.barkod_degeri;
            onizleme_penceresi.Text = Languages.onizleme;
            tab_genel.Text = Languages.tab_genel;
            tab_barkod.Text = Languages.tab_barkod;
            // The index, not the text, identifies the rotation: none, right, upside down, left.
            dondur_list.Items.Clear();
            dondur_list.Items.Add(Languages.yok);
            dondur_list.Items.Add(Languages.saga_dondur);
            dondur_list.Items.Add(Languages.ters_dondur);
            dondur_list.Items.Add(Languages.sola_dondur);
            iptal_btn.Text = Languages.iptal;
            tamam_btn.Text = Languages.tamam;
            uygula_btn.Text = Languages.uygula;
            uyari_barkod_uygun_degil = Languages.uyari_barkod_uygun_degil;
            uyari_boyutlar_cok_buyuk = Languages.uyari_boyutlar_cok_buyuk;
            btnMergeField.Text = Languages.btnMergeField;
            lblBarcodeType.Text = Languages.lblBarcodeType;
            lblPromptMessage.Text = Languages.lblPromptMessage;
            lblBarcodeProperties.Text = Languages.lblBarcodeProperties;
            lblBarcodePropertiesValue.Text = Languages.lblBarcodePropertiesValue;
            lblFieldName.Text = Languages.lblFieldName;
            grpPosition.Text = Languages.grpPosition;
            lblPositionX.Text = Languages.lblPositionX;
            lblPositionY.Text = Languages.lblPositionY;
            lblWidth.Text = Languages.lblWidth;
            lblHeight.Text = Languages.lblHeight;
            lblOrientation.Text = Languages.lblOrientation;
            grpFeatures.Text = Languages.grpFeatures;
            rdbPrinted.Text = Languages.rdbPrinted;
            rdbNonPrinted.Text = Languages.rdbNonPrinted;
            chkInvert.Text = Languages.chkInvert;
            chkMirror.Text = Languages.chkMirror;
            // There is no language key for the PDF417 error correction, so it reads the same in
            // every language.
            string[] adlar = { Languages.zBarHeight, Languages.zBarRatio, Languages.zBarWidth, Languages.zAztecCodeModuleSize,
                Languages.zDatamatrixModuleSize, Languages.zQRCodeModuleSize, Languages.zAztecCodeErrorCorrection, Languages.zAztecCodeFormat,
                Languages.zAztecCodeRune, Languages.zBorderWidth, Languages.zCode16kMode, Languages.zDatamatrixEncoding, Languages.zDatamatrixFormat,
                Languages.zMicroPDF417Version, Languages.zPdf417AspectRatio, Languages.zPdf417Columns, Languages.zPdf417CompactionType,
                "Pdf417ErrorCorrection", Languages.zPdf417Rows, Languages.zQRCodeEncoding, Languages.zQRCodeErrorCorrection, Languages.zQRCodeVersion };
            // i = 0 gives "01) " plus the bar height caption, and i = 21 gives "22) ". The
            // two-digit prefix is parsed back when a setting is chosen, so it must stay exactly
            // two digits.
            ozellik_adlari = new string[adlar.Length];
            for (int i = 0; i < adlar.Length; i++)
                ozellik_adlari[i] = (i + 1).ToString("00") + ") " + adlar[i];
        }

        private void barkodoz_2B_Load(object sender, EventArgs e)
        {
            // Uses the current culture's number format.
            txtPositionX.Text = positionX.ToString();
            txtPositionY.Text = positionY.ToString();
            txtFieldName.Text = fieldName;
            txtPromptMessage.Text = promptMessage;
            // The flags are public, so the caller sets them between construction and ShowDialog.
            rdbNonPrinted.Checked = isHidden;
            rdbPrinted.Checked = !isHidden;
            chkMirror.Checked = isMirror;
            // Raises cbx_barkod_tipi_SelectedIndexChanged, which sets the value controls and flags.
            cmbBarcodeType.SelectedIndex = isMergeField ? 1 : IsUserEntered ? 2 : 0;
            // Must run before the rotation is restored, because it clears dondur_list. It must
            // also run before the symbology handler, which reads the ozellik_adlari built here.
            dil_yukle();
            Label[] ayarlar = sablon_etiketleri();
            if (icerik.Length > 0)
            {
                // [0] is the '~' string of the OK button and [1] the rotation word. Fields 11-25 are
                // read from the layout named in field 10, as barkod_resmi_olustur reads them; a string
                // without all of them gets the defaults.
                string[] sony = icerik.Split(sablon_ayraci_karakteri);
                string[] parcalar = sony[0].Split('~');
                // Part [0] needs at least ten '~' fields, and field 9 must read True or False for
                // Convert.ToBoolean.
                BarWidth_lbl.Text = parcalar[2];
                BarHeight_lbl.Text = parcalar[3];
                BarRatio_lbl.Text = parcalar[4];
                AztecCodeModuleSize_lbl.Text = parcalar[5];
                DataMatrixModuleSize_lbl.Text = parcalar[6];
                QRCodeModuleSize_lbl.Text = parcalar[7];
                QRCodeErrorCorrection_lbl.Text = parcalar[8];
                chkInvert.Checked = Convert.ToBoolean(parcalar[9]);
                string duzen = parcalar.Length > 10 ? parcalar[10] : "";
                // For "sabit", ilk is 12 and tam needs at least 26 fields. For "degisken", ilk is
                // 14 and at least 28 fields are needed. For "sayac", ilk is 17 and at least 31
                // fields are needed. Any other layout word, or a shorter string, gets all
                // defaults.
                int ilk = duzen == "degisken" ? 14 : duzen == "sayac" ? 17 : 12;
                bool tam = (duzen == "sabit" || duzen == "external" || duzen == "degisken" || duzen == "sayac") && parcalar.Length > ilk + 13;
                // For "sabit", label 0 reads [11] and labels 1-14 read [12]-[25]. For "degisken",
                // label 0 reads [11] and the rest read [14]-[27]. For "sayac", label 0 reads [16]
                // and the rest read [17]-[30].
                for (int i = 0; i < ayarlar.Length; i++)
                    ayarlar[i].Text = !tam ? sablon_varsayilanlari[i] : i > 0 ? parcalar[ilk + i - 1] : parcalar[duzen == "sayac" ? 16 : 11];
                barkod_degeri_txt.Text = parcalar[1];
                cmbBarcodeName.SelectedItem = parcalar[0];
                // The first matching word wins, in the order saga, sola, ters. A word matching
                // none leaves the index at -1, since dil_yukle cleared the list, and the preview
                // is then drawn unrotated.
                string donme = sony.Length > 1 ? sony[1] : "yok";
                if (donme == "yok") dondur_list.SelectedIndex = 0;
                else if (donme.Contains("saga")) dondur_list.SelectedIndex = 1;
                else if (donme.Contains("sola")) dondur_list.SelectedIndex = 3;
                else if (donme.Contains("ters")) dondur_list.SelectedIndex = 2;
            }
            else
            {
                // Defaults for a new barcode: sizes in the en-US form the renderers parse.
                BarWidth_lbl.Text = "0.02";
                BarHeight_lbl.Text = "0.1";
                BarRatio_lbl.Text = "2";
                AztecCodeModuleSize_lbl.Text = "0.03";
                DataMatrixModuleSize_lbl.Text = "0.03";
                QRCodeModuleSize_lbl.Text = "0.03";
                QRCodeErrorCorrection_lbl.Text = "M";
                chkInvert.Checked = false;
                for (int i = 0; i < ayarlar.Length; i++)
                    ayarlar[i].Text = sablon_varsayilanlari[i];
                barkod_degeri_txt.Text = "ABC123";
                cmbBarcodeName.SelectedItem = "QRCode";
                dondur_list.SelectedIndex = 0;
            }
            // A saved name that is not in the list leaves the selection unchanged, so this falls
            // back to the first entry.
            if (cmbBarcodeName.SelectedIndex < 0)
                cmbBarcodeName.SelectedIndex = 0;
            // Wired after the saved values are in place, so loading does not redraw for each one.
            cmbBarcodeName.SelectedIndexChanged += barkod_adi_SelectedIndexChanged;
            barkod_degeri_txt.TextChanged += barkod_degistir;
            chkInvert.CheckedChanged += barkod_degistir;
            dondur_list.SelectedIndexChanged += barkod_degistir;
            // Called directly because the event was not yet wired when the name was set. This sets
            // the symbology and draws the first image.
            barkod_adi_SelectedIndexChanged(this, e);
            if (barkodimg != null)
            {
                // Integer division drops the remainder: an image 250 wide shows 20.
                txtWidth.Text = (barkodimg.Width / 12).ToString();
                txtHeight.Text = (barkodimg.Height / 12).ToString();
            }
        }

        /// <summary>
        /// Sets the engine's symbology (barkod_olustur never does), lists the settings the chosen
        /// symbology uses and redraws.
        /// </summary>
        private void barkod_adi_SelectedIndexChanged(object sender, EventArgs e)
        {
            int[] ozellikler;
            // Needs a selected item; Load guarantees one before the first call.
            switch (cmbBarcodeName.SelectedItem.ToString())
            {
                case "Code16k":
                    barkod.Symbology = Symbology2D.Code16k;
                    ozellikler = new[] { 3, 1, 11, 10 };
                    break;
                case "Semacode":
                    barkod.Symbology = Symbology2D.Semacode;
                    ozellikler = new[] { 5, 13, 12, 10 };
                    break;
                case "GS1-Datamatrix":
                case "GS2-Datamatrix":
                case "DataMatrix":
                    barkod.Symbology = Symbology2D.DataMatrix;
                    // The three names share one engine symbology but list different settings.
                    // DataMatrix lists four, GS1-Datamatrix two (module size and format), and
                    // GS2-Datamatrix only module size.
                    ozellikler = cmbBarcodeName.SelectedItem.ToString() == "DataMatrix" ? new[] { 5, 13, 12, 10 }
                        : cmbBarcodeName.SelectedItem.ToString() == "GS1-Datamatrix" ? new[] { 5, 13 } : new[] { 5 };
                    break;
                case "Pdf417":
                case "CompactPdf417":
                case "MacroPdf417":
                    // The combo text must match a Symbology2D member name exactly, or Enum.Parse
                    // throws.
                    barkod.Symbology = (Symbology2D)Enum.Parse(typeof(Symbology2D), cmbBarcodeName.SelectedItem.ToString());
                    ozellikler = new[] { 3, 2, 16, 19, 18, 17, 15, 10 };
                    break;
                case "MicroPdf417":
                    barkod.Symbology = Symbology2D.MicroPdf417;
                    ozellikler = new[] { 3, 2, 14, 10 };
                    break;
                case "AztecCode":
                    barkod.Symbology = Symbology2D.AztecCode;
                    ozellikler = new[] { 4, 7, 8, 9, 10 };
                    break;
                case "GS1-QRCode":
                    barkod.Symbology = Symbology2D.GS1_QRCode;
                    ozellikler = new[] { 6, 21, 22, 20, 10 };
                    break;
                // Covers "QRCode" and any name not listed above.
                default:
                    barkod.Symbology = Symbology2D.QRCode;
                    ozellikler = new[] { 6, 21, 22 };
                    break;
            }
            cmbBarcodeProperties.Items.Clear();
            // Numbers are 1-based into ozellik_adlari. For example, Code16k lists "03) …" (bar
            // width), "01) …", "11) …" and "10) …".
            foreach (int numara in ozellikler)
                cmbBarcodeProperties.Items.Add(ozellik_adlari[numara - 1]);
            // Every case lists at least one setting, so selecting index 0 after the redraw is
            // always in range.
            barkod_degistir(this, e);
            cmbBarcodeProperties.SelectedIndex = 0;
        }

        /// <summary>
        /// Redraws the preview. barkodimg keeps the last image that could be drawn; the preview
        /// shows the chosen rotation, barkodimg itself stays unrotated. A drawn image enables OK
        /// again.
        /// </summary>
        private void barkod_degistir(object sender, EventArgs e)
        {
            Image img = null;
            try
            {
                // Errors are swallowed without a warning, unlike barkod_kontrol_et, so typing a
                // partial value does not interrupt the user.
                img = barkod_olustur();
            }
            catch (Exception)
            {
            }
            // barkodimg, the preview and the OK button all keep their previous state.
            if (img == null)
                return;
            barkodimg = (Bitmap)img;
            tamam_btn.Enabled = true;
            // RotateFlip works in place, so the clone keeps barkodimg unrotated.
            Bitmap onizleme = (Bitmap)barkodimg.Clone();
            switch (dondur_list.SelectedIndex)
            {
                case 1: onizleme.RotateFlip(RotateFlipType.Rotate90FlipNone); break;
                case 2: onizleme.RotateFlip(RotateFlipType.Rotate180FlipNone); break;
                case 3: onizleme.RotateFlip(RotateFlipType.Rotate270FlipNone); break;
            }
            barkod_resmi_pb.Image = onizleme;
        }

        /// <summary>
        /// Selects the setting to edit and offers its values; numbers are typed into the box.
        /// </summary>
        private void cmbBarcodeProperties_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbBarcodeProperties.SelectedItem == null)
                return;
            // For example, "16) …" gives "16", which selects element 15, Pdf417Columns_lbl.
            string numara = cmbBarcodeProperties.SelectedItem.ToString().Substring(0, 2);
            secili_ozellik_lbl = ozellik_etiketleri()[Convert.ToInt32(numara) - 1];
            cbx_ozellik_degerleri_list.Items.Clear();
            // Ten settings offer a fixed list. The numeric ones, such as 01-07, 09, 10, 15, 16 and
            // 19, leave the list empty and are typed in.
            switch (numara)
            {
                case "08": cbx_ozellik_degerleri_list.Items.AddRange(Enum.GetNames(typeof(AztecCodeFormat))); break;
                case "11": cbx_ozellik_degerleri_list.Items.AddRange(Enum.GetNames(typeof(Code16k))); break;
                case "12": cbx_ozellik_degerleri_list.Items.AddRange(new object[] { "Auto", "Ascii", "C40", "Text", "Base256" }); break;
                case "13": cbx_ozellik_degerleri_list.Items.AddRange(Enum.GetNames(typeof(DataMatrixFormat))); break;
                case "14": cbx_ozellik_degerleri_list.Items.AddRange(Enum.GetNames(typeof(MicroPdf417Version))); break;
                case "17": cbx_ozellik_degerleri_list.Items.AddRange(new object[] { "Auto", "Binary", "Numeric", "Text" }); break;
                case "18": cbx_ozellik_degerleri_list.Items.AddRange(Enum.GetNames(typeof(Pdf417ErrorCorrection))); break;
                case "20": cbx_ozellik_degerleri_list.Items.AddRange(Enum.GetNames(typeof(QRCodeEncoding))); break;
                case "21": cbx_ozellik_degerleri_list.Items.AddRange(new object[] { "L", "M", "Q", "H" }); break;
                case "22": cbx_ozellik_degerleri_list.Items.AddRange(Enum.GetNames(typeof(QRCodeVersion))); break;
            }
            // Shows the label's current value, whether or not it is in the list.
            cbx_ozellik_degerleri_list.Text = secili_ozellik_lbl.Text;
        }

        private void uygula_btn_Click(object sender, EventArgs e)
        {
            if (secili_ozellik_lbl == null)
                return;
            // For example, choosing "16) …" and typing 8 sets Pdf417Columns_lbl to "8". If the
            // redraw fails, the label keeps "8" while the image stays the previous one.
            secili_ozellik_lbl.Text = cbx_ozellik_degerleri_list.Text;
            barkod_degistir(sender, e);
        }

        /// <summary>
        /// 0 is a fixed value, 1 a value composed from merge fields, 2 a value the user enters when
        /// printing (with a prompt), as in barkodoz_1B.
        /// </summary>
        private void cbx_barkod_tipi_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 disables the value box, and index 2 shows the prompt. Both public flags are
            // rewritten from the index, so they can never both be true.
            btnMergeField.Visible = cmbBarcodeType.SelectedIndex == 1;
            barkod_degeri_txt.Enabled = cmbBarcodeType.SelectedIndex != 1;
            lblPromptMessage.Visible = cmbBarcodeType.SelectedIndex == 2;
            txtPromptMessage.Visible = cmbBarcodeType.SelectedIndex == 2;
            isMergeField = cmbBarcodeType.SelectedIndex == 1;
            IsUserEntered = cmbBarcodeType.SelectedIndex == 2;
        }

        private void iptal_btn_Click(object sender, EventArgs e)
        {
            isCancelTrue = true;
            Close();
        }
    }
}
