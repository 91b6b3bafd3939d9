namespace BarkodApp
{
    partial class barkodoz_2B
    {
        /// <summary>
        /// Designer code: creates the controls, the three barcode engines and the fixed lists, and
        /// wires the handlers of barkodoz_2B.2.cs.
        /// </summary>
        private void InitializeComponent()
        {
            this.tab_ozellikler = new System.Windows.Forms.TabControl();
            this.tab_genel = new System.Windows.Forms.TabPage();
            this.tab_barkod = new System.Windows.Forms.TabPage();
            this.lblBarcodeName = new System.Windows.Forms.Label();
            this.cmbBarcodeName = new System.Windows.Forms.ComboBox();
            this.barkod_degeri_lbl = new System.Windows.Forms.Label();
            this.barkod_degeri_txt = new System.Windows.Forms.TextBox();
            this.lblBarcodeType = new System.Windows.Forms.Label();
            this.cmbBarcodeType = new System.Windows.Forms.ComboBox();
            this.btnMergeField = new System.Windows.Forms.Button();
            this.lblPromptMessage = new System.Windows.Forms.Label();
            this.txtPromptMessage = new System.Windows.Forms.TextBox();
            this.lblOrientation = new System.Windows.Forms.Label();
            this.dondur_list = new System.Windows.Forms.ComboBox();
            this.numerik_sayac_gbox = new System.Windows.Forms.GroupBox();
            this.lblBarcodeProperties = new System.Windows.Forms.Label();
            this.cmbBarcodeProperties = new System.Windows.Forms.ComboBox();
            this.lblBarcodePropertiesValue = new System.Windows.Forms.Label();
            this.cbx_ozellik_degerleri_list = new System.Windows.Forms.ComboBox();
            this.uygula_btn = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.BarHeight_lbl = new System.Windows.Forms.Label();
            this.BarRatio_lbl = new System.Windows.Forms.Label();
            this.BarWidth_lbl = new System.Windows.Forms.Label();
            this.AztecCodeModuleSize_lbl = new System.Windows.Forms.Label();
            this.DataMatrixModuleSize_lbl = new System.Windows.Forms.Label();
            this.QRCodeModuleSize_lbl = new System.Windows.Forms.Label();
            this.AztecCodeErrorCorrection_lbl = new System.Windows.Forms.Label();
            this.AztecCodeFormat_lbl = new System.Windows.Forms.Label();
            this.AztecCodeRune_lbl = new System.Windows.Forms.Label();
            this.BorderWidth_lbl = new System.Windows.Forms.Label();
            this.Code16kMode_lbl = new System.Windows.Forms.Label();
            this.DataMatrixEncoding_lbl = new System.Windows.Forms.Label();
            this.DataMatrixFormat_lbl = new System.Windows.Forms.Label();
            this.MicroPDF417Version_lbl = new System.Windows.Forms.Label();
            this.Pdf417AspectRatio_lbl = new System.Windows.Forms.Label();
            this.Pdf417Columns_lbl = new System.Windows.Forms.Label();
            this.Pdf417CompactionType_lbl = new System.Windows.Forms.Label();
            this.Pdf417ErrorCorrection_lbl = new System.Windows.Forms.Label();
            this.Pdf417Rows_lbl = new System.Windows.Forms.Label();
            this.QRCodeEncoding_lbl = new System.Windows.Forms.Label();
            this.QRCodeErrorCorrection_lbl = new System.Windows.Forms.Label();
            this.QRCodeVersion_lbl = new System.Windows.Forms.Label();
            this.onizleme_penceresi = new System.Windows.Forms.GroupBox();
            this.barkod_resmi_pb = new System.Windows.Forms.PictureBox();
            this.grpPosition = new System.Windows.Forms.GroupBox();
            this.lblFieldName = new System.Windows.Forms.Label();
            this.txtFieldName = new System.Windows.Forms.TextBox();
            this.lblPositionX = new System.Windows.Forms.Label();
            this.txtPositionX = new solsatix.ozel_kontrol.number_text();
            this.lblPositionY = new System.Windows.Forms.Label();
            this.txtPositionY = new solsatix.ozel_kontrol.number_text();
            this.lblWidth = new System.Windows.Forms.Label();
            this.txtWidth = new solsatix.ozel_kontrol.number_text();
            this.lblHeight = new System.Windows.Forms.Label();
            this.txtHeight = new solsatix.ozel_kontrol.number_text();
            this.grpFeatures = new System.Windows.Forms.GroupBox();
            this.rdbPrinted = new System.Windows.Forms.RadioButton();
            this.rdbNonPrinted = new System.Windows.Forms.RadioButton();
            this.chkInvert = new System.Windows.Forms.CheckBox();
            this.chkMirror = new System.Windows.Forms.CheckBox();
            this.tamam_btn = new System.Windows.Forms.Button();
            this.iptal_btn = new System.Windows.Forms.Button();
            this.components = new System.ComponentModel.Container();
            this.barkod = new Neodynamic.CF.Barcode2D.Barcode2D();
            this.barkode = new Bytescout.BarCode.BarcodeControl();
            this.ID_barkod = new IDAutomation.CF.DataMatrixBarcode.DataMatrixBarcode();
            this.SuspendLayout();
            // 
            // tab_ozellikler
            // 
            this.tab_ozellikler.Location = new System.Drawing.Point(8, 8);
            this.tab_ozellikler.Name = "tab_ozellikler";
            this.tab_ozellikler.Size = new System.Drawing.Size(460, 470);
            this.Controls.Add(this.tab_ozellikler);
            // 
            // tab_genel
            // 
            this.tab_genel.Location = new System.Drawing.Point(4, 22);
            this.tab_genel.Name = "tab_genel";
            this.tab_genel.Size = new System.Drawing.Size(452, 444);
            this.tab_genel.Text = "General";
            this.tab_ozellikler.Controls.Add(this.tab_genel);
            // 
            // tab_barkod
            // 
            this.tab_barkod.Location = new System.Drawing.Point(4, 22);
            this.tab_barkod.Name = "tab_barkod";
            this.tab_barkod.Size = new System.Drawing.Size(452, 444);
            this.tab_barkod.Text = "Barcode";
            this.tab_ozellikler.Controls.Add(this.tab_barkod);
            // 
            // lblBarcodeName
            // 
            this.lblBarcodeName.Location = new System.Drawing.Point(10, 12);
            this.lblBarcodeName.Name = "lblBarcodeName";
            this.lblBarcodeName.Size = new System.Drawing.Size(135, 20);
            this.lblBarcodeName.Text = "Symbology";
            this.tab_genel.Controls.Add(this.lblBarcodeName);
            // 
            // cmbBarcodeName
            // 
            this.cmbBarcodeName.Location = new System.Drawing.Point(150, 8);
            this.cmbBarcodeName.Name = "cmbBarcodeName";
            this.cmbBarcodeName.Size = new System.Drawing.Size(290, 21);
            this.cmbBarcodeName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBarcodeName.Items.AddRange(new object[] { "QRCode", "GS1-QRCode", "DataMatrix", "GS1-Datamatrix", "GS2-Datamatrix", "Semacode", "Pdf417", "CompactPdf417", "MacroPdf417", "MicroPdf417", "AztecCode", "Code16k" });
            this.tab_genel.Controls.Add(this.cmbBarcodeName);
            // 
            // barkod_degeri_lbl
            // 
            this.barkod_degeri_lbl.Location = new System.Drawing.Point(10, 40);
            this.barkod_degeri_lbl.Name = "barkod_degeri_lbl";
            this.barkod_degeri_lbl.Size = new System.Drawing.Size(135, 20);
            this.barkod_degeri_lbl.Text = "Barcode value";
            this.tab_genel.Controls.Add(this.barkod_degeri_lbl);
            // 
            // barkod_degeri_txt
            // 
            this.barkod_degeri_txt.Location = new System.Drawing.Point(150, 36);
            this.barkod_degeri_txt.Name = "barkod_degeri_txt";
            this.barkod_degeri_txt.Size = new System.Drawing.Size(290, 20);
            this.tab_genel.Controls.Add(this.barkod_degeri_txt);
            // 
            // lblBarcodeType
            // 
            this.lblBarcodeType.Location = new System.Drawing.Point(10, 68);
            this.lblBarcodeType.Name = "lblBarcodeType";
            this.lblBarcodeType.Size = new System.Drawing.Size(135, 20);
            this.lblBarcodeType.Text = "Value source";
            this.tab_genel.Controls.Add(this.lblBarcodeType);
            // 
            // cmbBarcodeType
            // 
            this.cmbBarcodeType.Location = new System.Drawing.Point(150, 64);
            this.cmbBarcodeType.Name = "cmbBarcodeType";
            this.cmbBarcodeType.Size = new System.Drawing.Size(290, 21);
            this.cmbBarcodeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBarcodeType.Items.AddRange(new object[] { "Fixed", "Merge field", "User entered" });
            this.tab_genel.Controls.Add(this.cmbBarcodeType);
            // 
            // btnMergeField
            // 
            this.btnMergeField.Location = new System.Drawing.Point(150, 92);
            this.btnMergeField.Name = "btnMergeField";
            this.btnMergeField.Size = new System.Drawing.Size(140, 24);
            this.btnMergeField.Text = "Merge field...";
            this.btnMergeField.Visible = false;
            this.tab_genel.Controls.Add(this.btnMergeField);
            // 
            // lblPromptMessage
            // 
            this.lblPromptMessage.Location = new System.Drawing.Point(10, 126);
            this.lblPromptMessage.Name = "lblPromptMessage";
            this.lblPromptMessage.Size = new System.Drawing.Size(135, 20);
            this.lblPromptMessage.Text = "Prompt message";
            this.lblPromptMessage.Visible = false;
            this.tab_genel.Controls.Add(this.lblPromptMessage);
            // 
            // txtPromptMessage
            // 
            this.txtPromptMessage.Location = new System.Drawing.Point(150, 122);
            this.txtPromptMessage.Name = "txtPromptMessage";
            this.txtPromptMessage.Size = new System.Drawing.Size(290, 20);
            this.txtPromptMessage.Visible = false;
            this.tab_genel.Controls.Add(this.txtPromptMessage);
            // 
            // lblOrientation
            // 
            this.lblOrientation.Location = new System.Drawing.Point(10, 154);
            this.lblOrientation.Name = "lblOrientation";
            this.lblOrientation.Size = new System.Drawing.Size(135, 20);
            this.lblOrientation.Text = "Orientation";
            this.tab_genel.Controls.Add(this.lblOrientation);
            // 
            // dondur_list
            // 
            this.dondur_list.Location = new System.Drawing.Point(150, 150);
            this.dondur_list.Name = "dondur_list";
            this.dondur_list.Size = new System.Drawing.Size(180, 21);
            this.dondur_list.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dondur_list.Items.AddRange(new object[] { "None", "Rotate 90", "Rotate 180", "Rotate 270" });
            this.tab_genel.Controls.Add(this.dondur_list);
            // 
            // numerik_sayac_gbox
            // 
            this.numerik_sayac_gbox.Location = new System.Drawing.Point(10, 180);
            this.numerik_sayac_gbox.Name = "numerik_sayac_gbox";
            this.numerik_sayac_gbox.Size = new System.Drawing.Size(430, 52);
            this.numerik_sayac_gbox.Visible = false;
            this.tab_genel.Controls.Add(this.numerik_sayac_gbox);
            // 
            // lblBarcodeProperties
            // 
            this.lblBarcodeProperties.Location = new System.Drawing.Point(10, 12);
            this.lblBarcodeProperties.Name = "lblBarcodeProperties";
            this.lblBarcodeProperties.Size = new System.Drawing.Size(135, 20);
            this.lblBarcodeProperties.Text = "Property";
            this.tab_barkod.Controls.Add(this.lblBarcodeProperties);
            // 
            // cmbBarcodeProperties
            // 
            this.cmbBarcodeProperties.Location = new System.Drawing.Point(150, 8);
            this.cmbBarcodeProperties.Name = "cmbBarcodeProperties";
            this.cmbBarcodeProperties.Size = new System.Drawing.Size(290, 21);
            this.cmbBarcodeProperties.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tab_barkod.Controls.Add(this.cmbBarcodeProperties);
            // 
            // lblBarcodePropertiesValue
            // 
            this.lblBarcodePropertiesValue.Location = new System.Drawing.Point(10, 40);
            this.lblBarcodePropertiesValue.Name = "lblBarcodePropertiesValue";
            this.lblBarcodePropertiesValue.Size = new System.Drawing.Size(135, 20);
            this.lblBarcodePropertiesValue.Text = "Value";
            this.tab_barkod.Controls.Add(this.lblBarcodePropertiesValue);
            // 
            // cbx_ozellik_degerleri_list
            // 
            this.cbx_ozellik_degerleri_list.Location = new System.Drawing.Point(150, 36);
            this.cbx_ozellik_degerleri_list.Name = "cbx_ozellik_degerleri_list";
            this.cbx_ozellik_degerleri_list.Size = new System.Drawing.Size(210, 21);
            this.tab_barkod.Controls.Add(this.cbx_ozellik_degerleri_list);
            // 
            // uygula_btn
            // 
            this.uygula_btn.Location = new System.Drawing.Point(366, 34);
            this.uygula_btn.Name = "uygula_btn";
            this.uygula_btn.Size = new System.Drawing.Size(74, 24);
            this.uygula_btn.Text = "Apply";
            this.tab_barkod.Controls.Add(this.uygula_btn);
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(10, 90);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(430, 340);
            this.groupBox1.Visible = false;
            this.tab_barkod.Controls.Add(this.groupBox1);
            // 
            // BarHeight_lbl
            // 
            this.BarHeight_lbl.Location = new System.Drawing.Point(8, 18);
            this.BarHeight_lbl.Name = "BarHeight_lbl";
            this.BarHeight_lbl.Size = new System.Drawing.Size(135, 20);
            this.groupBox1.Controls.Add(this.BarHeight_lbl);
            // 
            // BarRatio_lbl
            // 
            this.BarRatio_lbl.Location = new System.Drawing.Point(148, 18);
            this.BarRatio_lbl.Name = "BarRatio_lbl";
            this.BarRatio_lbl.Size = new System.Drawing.Size(135, 20);
            this.groupBox1.Controls.Add(this.BarRatio_lbl);
            // 
            // BarWidth_lbl
            // 
            this.BarWidth_lbl.Location = new System.Drawing.Point(288, 18);
            this.BarWidth_lbl.Name = "BarWidth_lbl";
            this.BarWidth_lbl.Size = new System.Drawing.Size(135, 20);
            this.groupBox1.Controls.Add(this.BarWidth_lbl);
            // 
            // AztecCodeModuleSize_lbl
            // 
            this.AztecCodeModuleSize_lbl.Location = new System.Drawing.Point(8, 42);
            this.AztecCodeModuleSize_lbl.Name = "AztecCodeModuleSize_lbl";
            this.AztecCodeModuleSize_lbl.Size = new System.Drawing.Size(135, 20);
            this.groupBox1.Controls.Add(this.AztecCodeModuleSize_lbl);
            // 
            // DataMatrixModuleSize_lbl
            // 
            this.DataMatrixModuleSize_lbl.Location = new System.Drawing.Point(148, 42);
            this.DataMatrixModuleSize_lbl.Name = "DataMatrixModuleSize_lbl";
            this.DataMatrixModuleSize_lbl.Size = new System.Drawing.Size(135, 20);
            this.groupBox1.Controls.Add(this.DataMatrixModuleSize_lbl);
            // 
            // QRCodeModuleSize_lbl
            // 
            this.QRCodeModuleSize_lbl.Location = new System.Drawing.Point(288, 42);
            this.QRCodeModuleSize_lbl.Name = "QRCodeModuleSize_lbl";
            this.QRCodeModuleSize_lbl.Size = new System.Drawing.Size(135, 20);
            this.groupBox1.Controls.Add(this.QRCodeModuleSize_lbl);
            // 
            // AztecCodeErrorCorrection_lbl
            // 
            this.AztecCodeErrorCorrection_lbl.Location = new System.Drawing.Point(8, 66);
            this.AztecCodeErrorCorrection_lbl.Name = "AztecCodeErrorCorrection_lbl";
            this.AztecCodeErrorCorrection_lbl.Size = new System.Drawing.Size(135, 20);
            this.groupBox1.Controls.Add(this.AztecCodeErrorCorrection_lbl);
            // 
            // AztecCodeFormat_lbl
            // 
            this.AztecCodeFormat_lbl.Location = new System.Drawing.Point(148, 66);
            this.AztecCodeFormat_lbl.Name = "AztecCodeFormat_lbl";
            this.AztecCodeFormat_lbl.Size = new System.Drawing.Size(135, 20);
            this.groupBox1.Controls.Add(this.AztecCodeFormat_lbl);
            // 
            // AztecCodeRune_lbl
            // 
            this.AztecCodeRune_lbl.Location = new System.Drawing.Point(288, 66);
            this.AztecCodeRune_lbl.Name = "AztecCodeRune_lbl";
            this.AztecCodeRune_lbl.Size = new System.Drawing.Size(135, 20);
            this.groupBox1.Controls.Add(this.AztecCodeRune_lbl);
            // 
            // BorderWidth_lbl
            // 
            this.BorderWidth_lbl.Location = new System.Drawing.Point(8, 90);
            this.BorderWidth_lbl.Name = "BorderWidth_lbl";
            this.BorderWidth_lbl.Size = new System.Drawing.Size(135, 20);
            this.groupBox1.Controls.Add(this.BorderWidth_lbl);
            // 
            // Code16kMode_lbl
            // 
            this.Code16kMode_lbl.Location = new System.Drawing.Point(148, 90);
            this.Code16kMode_lbl.Name = "Code16kMode_lbl";
            this.Code16kMode_lbl.Size = new System.Drawing.Size(135, 20);
            this.groupBox1.Controls.Add(this.Code16kMode_lbl);
            // 
            // DataMatrixEncoding_lbl
            // 
            this.DataMatrixEncoding_lbl.Location = new System.Drawing.Point(288, 90);
            this.DataMatrixEncoding_lbl.Name = "DataMatrixEncoding_lbl";
            this.DataMatrixEncoding_lbl.Size = new System.Drawing.Size(135, 20);
            this.groupBox1.Controls.Add(this.DataMatrixEncoding_lbl);
            // 
            // DataMatrixFormat_lbl
            // 
            this.DataMatrixFormat_lbl.Location = new System.Drawing.Point(8, 114);
            this.DataMatrixFormat_lbl.Name = "DataMatrixFormat_lbl";
            this.DataMatrixFormat_lbl.Size = new System.Drawing.Size(135, 20);
            this.groupBox1.Controls.Add(this.DataMatrixFormat_lbl);
            // 
            // MicroPDF417Version_lbl
            // 
            this.MicroPDF417Version_lbl.Location = new System.Drawing.Point(148, 114);
            this.MicroPDF417Version_lbl.Name = "MicroPDF417Version_lbl";
            this.MicroPDF417Version_lbl.Size = new System.Drawing.Size(135, 20);
            this.groupBox1.Controls.Add(this.MicroPDF417Version_lbl);
            // 
            // Pdf417AspectRatio_lbl
            // 
            this.Pdf417AspectRatio_lbl.Location = new System.Drawing.Point(288, 114);
            this.Pdf417AspectRatio_lbl.Name = "Pdf417AspectRatio_lbl";
            this.Pdf417AspectRatio_lbl.Size = new System.Drawing.Size(135, 20);
            this.groupBox1.Controls.Add(this.Pdf417AspectRatio_lbl);
            // 
            // Pdf417Columns_lbl
            // 
            this.Pdf417Columns_lbl.Location = new System.Drawing.Point(8, 138);
            this.Pdf417Columns_lbl.Name = "Pdf417Columns_lbl";
            this.Pdf417Columns_lbl.Size = new System.Drawing.Size(135, 20);
            this.groupBox1.Controls.Add(this.Pdf417Columns_lbl);
            // 
            // Pdf417CompactionType_lbl
            // 
            this.Pdf417CompactionType_lbl.Location = new System.Drawing.Point(148, 138);
            this.Pdf417CompactionType_lbl.Name = "Pdf417CompactionType_lbl";
            this.Pdf417CompactionType_lbl.Size = new System.Drawing.Size(135, 20);
            this.groupBox1.Controls.Add(this.Pdf417CompactionType_lbl);
            // 
            // Pdf417ErrorCorrection_lbl
            // 
            this.Pdf417ErrorCorrection_lbl.Location = new System.Drawing.Point(288, 138);
            this.Pdf417ErrorCorrection_lbl.Name = "Pdf417ErrorCorrection_lbl";
            this.Pdf417ErrorCorrection_lbl.Size = new System.Drawing.Size(135, 20);
            this.groupBox1.Controls.Add(this.Pdf417ErrorCorrection_lbl);
            // 
            // Pdf417Rows_lbl
            // 
            this.Pdf417Rows_lbl.Location = new System.Drawing.Point(8, 162);
            this.Pdf417Rows_lbl.Name = "Pdf417Rows_lbl";
            this.Pdf417Rows_lbl.Size = new System.Drawing.Size(135, 20);
            this.groupBox1.Controls.Add(this.Pdf417Rows_lbl);
            // 
            // QRCodeEncoding_lbl
            // 
            this.QRCodeEncoding_lbl.Location = new System.Drawing.Point(148, 162);
            this.QRCodeEncoding_lbl.Name = "QRCodeEncoding_lbl";
            this.QRCodeEncoding_lbl.Size = new System.Drawing.Size(135, 20);
            this.groupBox1.Controls.Add(this.QRCodeEncoding_lbl);
            // 
            // QRCodeErrorCorrection_lbl
            // 
            this.QRCodeErrorCorrection_lbl.Location = new System.Drawing.Point(288, 162);
            this.QRCodeErrorCorrection_lbl.Name = "QRCodeErrorCorrection_lbl";
            this.QRCodeErrorCorrection_lbl.Size = new System.Drawing.Size(135, 20);
            this.groupBox1.Controls.Add(this.QRCodeErrorCorrection_lbl);
            // 
            // QRCodeVersion_lbl
            // 
            this.QRCodeVersion_lbl.Location = new System.Drawing.Point(8, 186);
            this.QRCodeVersion_lbl.Name = "QRCodeVersion_lbl";
            this.QRCodeVersion_lbl.Size = new System.Drawing.Size(135, 20);
            this.groupBox1.Controls.Add(this.QRCodeVersion_lbl);
            // 
            // onizleme_penceresi
            // 
            this.onizleme_penceresi.Location = new System.Drawing.Point(476, 8);
            this.onizleme_penceresi.Name = "onizleme_penceresi";
            this.onizleme_penceresi.Size = new System.Drawing.Size(276, 270);
            this.onizleme_penceresi.Text = "Preview";
            this.Controls.Add(this.onizleme_penceresi);
            // 
            // barkod_resmi_pb
            // 
            this.barkod_resmi_pb.Location = new System.Drawing.Point(8, 18);
            this.barkod_resmi_pb.Name = "barkod_resmi_pb";
            this.barkod_resmi_pb.Size = new System.Drawing.Size(260, 244);
            this.barkod_resmi_pb.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.onizleme_penceresi.Controls.Add(this.barkod_resmi_pb);
            // 
            // grpPosition
            // 
            this.grpPosition.Location = new System.Drawing.Point(476, 288);
            this.grpPosition.Name = "grpPosition";
            this.grpPosition.Size = new System.Drawing.Size(276, 136);
            this.grpPosition.Text = "Position and size";
            this.Controls.Add(this.grpPosition);
            // 
            // lblFieldName
            // 
            this.lblFieldName.Location = new System.Drawing.Point(8, 20);
            this.lblFieldName.Name = "lblFieldName";
            this.lblFieldName.Size = new System.Drawing.Size(100, 20);
            this.lblFieldName.Text = "Field name";
            this.grpPosition.Controls.Add(this.lblFieldName);
            // 
            // txtFieldName
            // 
            this.txtFieldName.Location = new System.Drawing.Point(110, 18);
            this.txtFieldName.Name = "txtFieldName";
            this.txtFieldName.Size = new System.Drawing.Size(158, 20);
            this.grpPosition.Controls.Add(this.txtFieldName);
            // 
            // lblPositionX
            // 
            this.lblPositionX.Location = new System.Drawing.Point(8, 48);
            this.lblPositionX.Name = "lblPositionX";
            this.lblPositionX.Size = new System.Drawing.Size(40, 20);
            this.lblPositionX.Text = "X";
            this.grpPosition.Controls.Add(this.lblPositionX);
            // 
            // txtPositionX
            // 
            this.txtPositionX.Location = new System.Drawing.Point(50, 46);
            this.txtPositionX.Name = "txtPositionX";
            this.txtPositionX.Size = new System.Drawing.Size(80, 20);
            this.grpPosition.Controls.Add(this.txtPositionX);
            // 
            // lblPositionY
            // 
            this.lblPositionY.Location = new System.Drawing.Point(140, 48);
            this.lblPositionY.Name = "lblPositionY";
            this.lblPositionY.Size = new System.Drawing.Size(40, 20);
            this.lblPositionY.Text = "Y";
            this.grpPosition.Controls.Add(this.lblPositionY);
            // 
            // txtPositionY
            // 
            this.txtPositionY.Location = new System.Drawing.Point(182, 46);
            this.txtPositionY.Name = "txtPositionY";
            this.txtPositionY.Size = new System.Drawing.Size(80, 20);
            this.grpPosition.Controls.Add(this.txtPositionY);
            // 
            // lblWidth
            // 
            this.lblWidth.Location = new System.Drawing.Point(8, 76);
            this.lblWidth.Name = "lblWidth";
            this.lblWidth.Size = new System.Drawing.Size(40, 20);
            this.lblWidth.Text = "Width";
            this.grpPosition.Controls.Add(this.lblWidth);
            // 
            // txtWidth
            // 
            this.txtWidth.Location = new System.Drawing.Point(50, 74);
            this.txtWidth.Name = "txtWidth";
            this.txtWidth.Size = new System.Drawing.Size(80, 20);
            this.grpPosition.Controls.Add(this.txtWidth);
            // 
            // lblHeight
            // 
            this.lblHeight.Location = new System.Drawing.Point(140, 76);
            this.lblHeight.Name = "lblHeight";
            this.lblHeight.Size = new System.Drawing.Size(40, 20);
            this.lblHeight.Text = "Height";
            this.grpPosition.Controls.Add(this.lblHeight);
            // 
            // txtHeight
            // 
            this.txtHeight.Location = new System.Drawing.Point(182, 74);
            this.txtHeight.Name = "txtHeight";
            this.txtHeight.Size = new System.Drawing.Size(80, 20);
            this.grpPosition.Controls.Add(this.txtHeight);
            // 
            // grpFeatures
            // 
            this.grpFeatures.Location = new System.Drawing.Point(476, 428);
            this.grpFeatures.Name = "grpFeatures";
            this.grpFeatures.Size = new System.Drawing.Size(276, 50);
            this.grpFeatures.Text = "Features";
            this.Controls.Add(this.grpFeatures);
            // 
            // rdbPrinted
            // 
            this.rdbPrinted.Location = new System.Drawing.Point(8, 20);
            this.rdbPrinted.Name = "rdbPrinted";
            this.rdbPrinted.Size = new System.Drawing.Size(64, 20);
            this.rdbPrinted.Text = "Printed";
            this.rdbPrinted.Checked = true;
            this.grpFeatures.Controls.Add(this.rdbPrinted);
            // 
            // rdbNonPrinted
            // 
            this.rdbNonPrinted.Location = new System.Drawing.Point(72, 20);
            this.rdbNonPrinted.Name = "rdbNonPrinted";
            this.rdbNonPrinted.Size = new System.Drawing.Size(64, 20);
            this.rdbNonPrinted.Text = "Not printed";
            this.grpFeatures.Controls.Add(this.rdbNonPrinted);
            // 
            // chkInvert
            // 
            this.chkInvert.Location = new System.Drawing.Point(140, 20);
            this.chkInvert.Name = "chkInvert";
            this.chkInvert.Size = new System.Drawing.Size(64, 20);
            this.chkInvert.Text = "Invert";
            this.grpFeatures.Controls.Add(this.chkInvert);
            // 
            // chkMirror
            // 
            this.chkMirror.Location = new System.Drawing.Point(206, 20);
            this.chkMirror.Name = "chkMirror";
            this.chkMirror.Size = new System.Drawing.Size(64, 20);
            this.chkMirror.Text = "Mirror";
            this.grpFeatures.Controls.Add(this.chkMirror);
            // 
            // tamam_btn
            // 
            this.tamam_btn.Location = new System.Drawing.Point(586, 496);
            this.tamam_btn.Name = "tamam_btn";
            this.tamam_btn.Size = new System.Drawing.Size(75, 24);
            this.tamam_btn.Text = "OK";
            this.Controls.Add(this.tamam_btn);
            // 
            // iptal_btn
            // 
            this.iptal_btn.Location = new System.Drawing.Point(669, 496);
            this.iptal_btn.Name = "iptal_btn";
            this.iptal_btn.Size = new System.Drawing.Size(75, 24);
            this.iptal_btn.Text = "Cancel";
            this.iptal_btn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Controls.Add(this.iptal_btn);
            this.tamam_btn.Click += new System.EventHandler(this.tamam_btn_Click_1);
            this.btnMergeField.Click += new System.EventHandler(this.btnMergeField_Click);
            this.rdbPrinted.CheckedChanged += new System.EventHandler(this.rdbPrinted_CheckedChanged);
            this.rdbNonPrinted.CheckedChanged += new System.EventHandler(this.rdbPrinted_CheckedChanged);
            this.chkInvert.CheckedChanged += new System.EventHandler(this.beyaz_ribon_chk_CheckedChanged);
            this.chkMirror.CheckedChanged += new System.EventHandler(this.chkMirror_CheckedChanged);
            this.txtFieldName.TextChanged += new System.EventHandler(this.txtFieldName_TextChanged);
            this.txtPromptMessage.TextChanged += new System.EventHandler(this.txtPromptMessage_TextChanged);
            this.txtPositionX.TextChanged += new System.EventHandler(this.txtPositionX_TextChanged);
            this.txtPositionY.TextChanged += new System.EventHandler(this.txtPositionY_TextChanged);
            this.dondur_list.SelectedIndexChanged += new System.EventHandler(this.dondur_list_SelectedIndexChanged_1);
            this.numerik_sayac_gbox.VisibleChanged += new System.EventHandler(this.numerik_sayac_gbox_VisibleChanged);
            this.Load += new System.EventHandler(this.barkodoz_2B_Load);
            this.iptal_btn.Click += new System.EventHandler(this.iptal_btn_Click);
            this.cmbBarcodeType.SelectedIndexChanged += new System.EventHandler(this.cbx_barkod_tipi_SelectedIndexChanged);
            this.cmbBarcodeProperties.SelectedIndexChanged += new System.EventHandler(this.cmbBarcodeProperties_SelectedIndexChanged);
            this.uygula_btn.Click += new System.EventHandler(this.uygula_btn_Click);
            // 
            // barkodoz_2B
            // 
            this.ClientSize = new System.Drawing.Size(760, 530);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "barkodoz_2B";
            this.Text = "2D barcode properties";
            this.CancelButton = this.iptal_btn;
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;
        private Neodynamic.CF.Barcode2D.Barcode2D barkod;
        private Bytescout.BarCode.BarcodeControl barkode;
        private IDAutomation.CF.DataMatrixBarcode.DataMatrixBarcode ID_barkod;
        private System.Windows.Forms.TabControl tab_ozellikler;
        private System.Windows.Forms.TabPage tab_genel;
        private System.Windows.Forms.TabPage tab_barkod;
        private System.Windows.Forms.Label lblBarcodeName;
        private System.Windows.Forms.ComboBox cmbBarcodeName;
        private System.Windows.Forms.Label barkod_degeri_lbl;
        private System.Windows.Forms.TextBox barkod_degeri_txt;
        private System.Windows.Forms.Label lblBarcodeType;
        private System.Windows.Forms.ComboBox cmbBarcodeType;
        private System.Windows.Forms.Button btnMergeField;
        private System.Windows.Forms.Label lblPromptMessage;
        private System.Windows.Forms.TextBox txtPromptMessage;
        private System.Windows.Forms.Label lblOrientation;
        private System.Windows.Forms.ComboBox dondur_list;
        private System.Windows.Forms.GroupBox numerik_sayac_gbox;
        private System.Windows.Forms.Label lblBarcodeProperties;
        private System.Windows.Forms.ComboBox cmbBarcodeProperties;
        private System.Windows.Forms.Label lblBarcodePropertiesValue;
        private System.Windows.Forms.ComboBox cbx_ozellik_degerleri_list;
        private System.Windows.Forms.Button uygula_btn;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label BarHeight_lbl;
        private System.Windows.Forms.Label BarRatio_lbl;
        private System.Windows.Forms.Label BarWidth_lbl;
        private System.Windows.Forms.Label AztecCodeModuleSize_lbl;
        private System.Windows.Forms.Label DataMatrixModuleSize_lbl;
        private System.Windows.Forms.Label QRCodeModuleSize_lbl;
        private System.Windows.Forms.Label AztecCodeErrorCorrection_lbl;
        private System.Windows.Forms.Label AztecCodeFormat_lbl;
        private System.Windows.Forms.Label AztecCodeRune_lbl;
        private System.Windows.Forms.Label BorderWidth_lbl;
        private System.Windows.Forms.Label Code16kMode_lbl;
        private System.Windows.Forms.Label DataMatrixEncoding_lbl;
        private System.Windows.Forms.Label DataMatrixFormat_lbl;
        private System.Windows.Forms.Label MicroPDF417Version_lbl;
        private System.Windows.Forms.Label Pdf417AspectRatio_lbl;
        private System.Windows.Forms.Label Pdf417Columns_lbl;
        private System.Windows.Forms.Label Pdf417CompactionType_lbl;
        private System.Windows.Forms.Label Pdf417ErrorCorrection_lbl;
        private System.Windows.Forms.Label Pdf417Rows_lbl;
        private System.Windows.Forms.Label QRCodeEncoding_lbl;
        private System.Windows.Forms.Label QRCodeErrorCorrection_lbl;
        private System.Windows.Forms.Label QRCodeVersion_lbl;
        private System.Windows.Forms.GroupBox onizleme_penceresi;
        private System.Windows.Forms.PictureBox barkod_resmi_pb;
        private System.Windows.Forms.GroupBox grpPosition;
        private System.Windows.Forms.Label lblFieldName;
        private System.Windows.Forms.TextBox txtFieldName;
        private System.Windows.Forms.Label lblPositionX;
        private solsatix.ozel_kontrol.number_text txtPositionX;
        private System.Windows.Forms.Label lblPositionY;
        private solsatix.ozel_kontrol.number_text txtPositionY;
        private System.Windows.Forms.Label lblWidth;
        private solsatix.ozel_kontrol.number_text txtWidth;
        private System.Windows.Forms.Label lblHeight;
        private solsatix.ozel_kontrol.number_text txtHeight;
        private System.Windows.Forms.GroupBox grpFeatures;
        private System.Windows.Forms.RadioButton rdbPrinted;
        private System.Windows.Forms.RadioButton rdbNonPrinted;
        private System.Windows.Forms.CheckBox chkInvert;
        private System.Windows.Forms.CheckBox chkMirror;
        private System.Windows.Forms.Button tamam_btn;
        private System.Windows.Forms.Button iptal_btn;
    }
}
