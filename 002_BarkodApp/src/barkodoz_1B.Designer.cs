namespace BarkodApp
{
	partial class barkodoz_1B
	{
		/// <summary>
		/// Designer code: creates the controls declared in barkodoz_1B.cs, fills the fixed lists and wires
		/// the handlers that the form does not wire itself in its Load handler.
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
			this.groupBoxNonPrintable = new System.Windows.Forms.GroupBox();
			this.cbxNonPrintableCharacter = new System.Windows.Forms.ComboBox();
			this.btnAddNonPrintable = new System.Windows.Forms.Button();
			this.yazi_tipi_lbl = new System.Windows.Forms.Label();
			this.yazi_tip_list = new System.Windows.Forms.ComboBox();
			this.yazi_boyutu_lbl = new System.Windows.Forms.Label();
			this.yazi_boyut_list = new System.Windows.Forms.NumericUpDown();
			this.lblFontStyle = new System.Windows.Forms.Label();
			this.chkBold = new System.Windows.Forms.CheckBox();
			this.chkItalic = new System.Windows.Forms.CheckBox();
			this.lblOrientation = new System.Windows.Forms.Label();
			this.cmbOrientation = new System.Windows.Forms.ComboBox();
			this.eanupc_supplement_code_lbl = new System.Windows.Forms.Label();
			this.eanupc_supplement_code_txt = new System.Windows.Forms.TextBox();
			this.text_lbl = new System.Windows.Forms.Label();
			this.text_txt = new System.Windows.Forms.TextBox();
			this.gs1_grpbx_new = new System.Windows.Forms.GroupBox();
			this.gs1_wizard_btn = new System.Windows.Forms.Button();
			this.lblBarcodeProperties = new System.Windows.Forms.Label();
			this.cmbBarcodeProperties = new System.Windows.Forms.ComboBox();
			this.lblBarcodePropertiesValue = new System.Windows.Forms.Label();
			this.cbx_ozellik_degerleri_list = new System.Windows.Forms.ComboBox();
			this.uygula_btn = new System.Windows.Forms.Button();
			this.ozellik_deger_lbl = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.addchecksum_lbl = new System.Windows.Forms.Label();
			this.barheight_lbl = new System.Windows.Forms.Label();
			this.barratio_lbl = new System.Windows.Forms.Label();
			this.barwidth_lbl = new System.Windows.Forms.Label();
			this.bearerbarstyle_lbl = new System.Windows.Forms.Label();
			this.bearerbarwidth_lbl = new System.Windows.Forms.Label();
			this.borderwidth_lbl = new System.Windows.Forms.Label();
			this.bottommargin_lbl = new System.Windows.Forms.Label();
			this.codealignment_lbl = new System.Windows.Forms.Label();
			this.codabarstartchar_lbl = new System.Windows.Forms.Label();
			this.codabarstopchar_lbl = new System.Windows.Forms.Label();
			this.code128charset_lbl = new System.Windows.Forms.Label();
			this.displaychecksum_lbl = new System.Windows.Forms.Label();
			this.displaycode_lbl = new System.Windows.Forms.Label();
			this.displaystartstopchar_lbl = new System.Windows.Forms.Label();
			this.displaylightmarginindicator_lbl = new System.Windows.Forms.Label();
			this.eanupcsupplement_lbl = new System.Windows.Forms.Label();
			this.eanupcsupplementseperation_lbl = new System.Windows.Forms.Label();
			this.eanupcsupplementtopmargin_lbl = new System.Windows.Forms.Label();
			this.guardbar_lbl = new System.Windows.Forms.Label();
			this.guardbarheight_lbl = new System.Windows.Forms.Label();
			this.quietzonewidth_lbl = new System.Windows.Forms.Label();
			this.pharmacodebarsspacing_lbl = new System.Windows.Forms.Label();
			this.pharmacodethickbarwidth_lbl = new System.Windows.Forms.Label();
			this.pharmacodethinbarwidth_lbl = new System.Windows.Forms.Label();
			this.planetheightshortbar_lbl = new System.Windows.Forms.Label();
			this.planetheighttallbar_lbl = new System.Windows.Forms.Label();
			this.postnetheightshortbar_lbl = new System.Windows.Forms.Label();
			this.postnetheighttallbar_lbl = new System.Windows.Forms.Label();
			this.telepenencoding_lbl = new System.Windows.Forms.Label();
			this.textaligment_lbl = new System.Windows.Forms.Label();
			this.topmargin_lbl = new System.Windows.Forms.Label();
			this.upcesystem_lbl = new System.Windows.Forms.Label();
			this.segmentcount_lbl = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.onizleme_penceresi = new System.Windows.Forms.GroupBox();
			this.barkod_resmi_pb = new System.Windows.Forms.PictureBox();
			this.hata_lbl = new System.Windows.Forms.Label();
			this.onizleme_buyut_kucult_btn = new System.Windows.Forms.Button();
			this.barkod_degeri_lbl1 = new System.Windows.Forms.Label();
			this.lbl_barkod_verisi = new System.Windows.Forms.Label();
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
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.tamam_btn = new System.Windows.Forms.Button();
			this.iptal_btn = new System.Windows.Forms.Button();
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
			this.cmbBarcodeName.Items.AddRange(new object[] { "Codabar", "Code 11", "Code 128", "Code 32", "Code 39", "Code 93", "Deutsche Post Identcode", "Deutsche Post Leitcode", "EAN-13", "EAN-8", "EAN-99", "EAN-Velocity", "FedEx Ground 96", "Industrial 2 of 5", "Interleaved 2 of 5", "ISBN", "ISMN", "ISSN", "ITF-14", "JAN-13", "JAN-8", "MSI", "Numly Number", "OPC", "PharmaCode", "PLANET", "POSTNET", "PZN", "SCC-14", "SSCC-18", "Swiss PostParcel", "Telepen", "UPC-A", "UPC-E", "GS1-128", "UCC/EAN-128", "GS1-Databar Omnidirectional", "GS1-Databar Omnidirectional Stacked", "GS1-Databar Stacked", "GS1-Databar Truncated", "GS1-Databar Limited", "GS1-Databar Expanded", "GS1-Databar Expanded Stacked" });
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
			// groupBoxNonPrintable
			// 
			this.groupBoxNonPrintable.Location = new System.Drawing.Point(10, 150);
			this.groupBoxNonPrintable.Name = "groupBoxNonPrintable";
			this.groupBoxNonPrintable.Size = new System.Drawing.Size(430, 52);
			this.groupBoxNonPrintable.Text = "Non-printable character";
			this.tab_genel.Controls.Add(this.groupBoxNonPrintable);
			// 
			// cbxNonPrintableCharacter
			// 
			this.cbxNonPrintableCharacter.Location = new System.Drawing.Point(10, 20);
			this.cbxNonPrintableCharacter.Name = "cbxNonPrintableCharacter";
			this.cbxNonPrintableCharacter.Size = new System.Drawing.Size(120, 21);
			this.cbxNonPrintableCharacter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxNonPrintableCharacter.Items.AddRange(new object[] { "<NUL>", "<SOH>", "<STX>", "<ETX>", "<EOT>", "<ENQ>", "<ACK>", "<BEL>", "<BS>", "<TAB>", "<LF>", "<VT>", "<FF>", "<CR>", "<SO>", "<SI>", "<DLE>", "<DC1>", "<DC2>", "<DC3>", "<DC4>", "<NAK>", "<SYN>", "<ETB>", "<CAN>", "<EM>", "<SUB>", "<ESC>", "<FS>", "<GS>", "<RS>", "<US>" });
			this.groupBoxNonPrintable.Controls.Add(this.cbxNonPrintableCharacter);
			// 
			// btnAddNonPrintable
			// 
			this.btnAddNonPrintable.Location = new System.Drawing.Point(140, 18);
			this.btnAddNonPrintable.Name = "btnAddNonPrintable";
			this.btnAddNonPrintable.Size = new System.Drawing.Size(80, 24);
			this.btnAddNonPrintable.Text = "Add";
			this.groupBoxNonPrintable.Controls.Add(this.btnAddNonPrintable);
			// 
			// yazi_tipi_lbl
			// 
			this.yazi_tipi_lbl.Location = new System.Drawing.Point(10, 214);
			this.yazi_tipi_lbl.Name = "yazi_tipi_lbl";
			this.yazi_tipi_lbl.Size = new System.Drawing.Size(135, 20);
			this.yazi_tipi_lbl.Text = "Font";
			this.tab_genel.Controls.Add(this.yazi_tipi_lbl);
			// 
			// yazi_tip_list
			// 
			this.yazi_tip_list.Location = new System.Drawing.Point(150, 210);
			this.yazi_tip_list.Name = "yazi_tip_list";
			this.yazi_tip_list.Size = new System.Drawing.Size(290, 21);
			this.yazi_tip_list.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.yazi_tip_list.Items.AddRange(System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(System.Linq.Enumerable.OrderBy(System.Drawing.FontFamily.Families, f => f.Name != System.Drawing.FontFamily.GenericSansSerif.Name), f => (object)f.Name)));
			this.tab_genel.Controls.Add(this.yazi_tip_list);
			// 
			// yazi_boyutu_lbl
			// 
			this.yazi_boyutu_lbl.Location = new System.Drawing.Point(10, 242);
			this.yazi_boyutu_lbl.Name = "yazi_boyutu_lbl";
			this.yazi_boyutu_lbl.Size = new System.Drawing.Size(135, 20);
			this.yazi_boyutu_lbl.Text = "Font size";
			this.tab_genel.Controls.Add(this.yazi_boyutu_lbl);
			// 
			// yazi_boyut_list
			// 
			this.yazi_boyut_list.Location = new System.Drawing.Point(150, 238);
			this.yazi_boyut_list.Name = "yazi_boyut_list";
			this.yazi_boyut_list.Size = new System.Drawing.Size(60, 20);
			this.yazi_boyut_list.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.yazi_boyut_list.Maximum = new decimal(new int[] { 200, 0, 0, 0 });
			this.yazi_boyut_list.Value = new decimal(new int[] { 10, 0, 0, 0 });
			this.tab_genel.Controls.Add(this.yazi_boyut_list);
			// 
			// lblFontStyle
			// 
			this.lblFontStyle.Location = new System.Drawing.Point(10, 270);
			this.lblFontStyle.Name = "lblFontStyle";
			this.lblFontStyle.Size = new System.Drawing.Size(135, 20);
			this.lblFontStyle.Text = "Font style";
			this.tab_genel.Controls.Add(this.lblFontStyle);
			// 
			// chkBold
			// 
			this.chkBold.Location = new System.Drawing.Point(150, 268);
			this.chkBold.Name = "chkBold";
			this.chkBold.Size = new System.Drawing.Size(85, 20);
			this.chkBold.Text = "Bold";
			this.tab_genel.Controls.Add(this.chkBold);
			// 
			// chkItalic
			// 
			this.chkItalic.Location = new System.Drawing.Point(240, 268);
			this.chkItalic.Name = "chkItalic";
			this.chkItalic.Size = new System.Drawing.Size(85, 20);
			this.chkItalic.Text = "Italic";
			this.tab_genel.Controls.Add(this.chkItalic);
			// 
			// lblOrientation
			// 
			this.lblOrientation.Location = new System.Drawing.Point(10, 298);
			this.lblOrientation.Name = "lblOrientation";
			this.lblOrientation.Size = new System.Drawing.Size(135, 20);
			this.lblOrientation.Text = "Orientation";
			this.tab_genel.Controls.Add(this.lblOrientation);
			// 
			// cmbOrientation
			// 
			this.cmbOrientation.Location = new System.Drawing.Point(150, 294);
			this.cmbOrientation.Name = "cmbOrientation";
			this.cmbOrientation.Size = new System.Drawing.Size(180, 21);
			this.cmbOrientation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbOrientation.Items.AddRange(new object[] { "None", "Rotate 90", "Rotate 180", "Rotate 270" });
			this.tab_genel.Controls.Add(this.cmbOrientation);
			// 
			// eanupc_supplement_code_lbl
			// 
			this.eanupc_supplement_code_lbl.Location = new System.Drawing.Point(10, 326);
			this.eanupc_supplement_code_lbl.Name = "eanupc_supplement_code_lbl";
			this.eanupc_supplement_code_lbl.Size = new System.Drawing.Size(135, 20);
			this.eanupc_supplement_code_lbl.Text = "Supplement code";
			this.tab_genel.Controls.Add(this.eanupc_supplement_code_lbl);
			// 
			// eanupc_supplement_code_txt
			// 
			this.eanupc_supplement_code_txt.Location = new System.Drawing.Point(150, 322);
			this.eanupc_supplement_code_txt.Name = "eanupc_supplement_code_txt";
			this.eanupc_supplement_code_txt.Size = new System.Drawing.Size(100, 20);
			this.tab_genel.Controls.Add(this.eanupc_supplement_code_txt);
			// 
			// text_lbl
			// 
			this.text_lbl.Location = new System.Drawing.Point(10, 354);
			this.text_lbl.Name = "text_lbl";
			this.text_lbl.Size = new System.Drawing.Size(135, 20);
			this.text_lbl.Text = "Text";
			this.tab_genel.Controls.Add(this.text_lbl);
			// 
			// text_txt
			// 
			this.text_txt.Location = new System.Drawing.Point(150, 350);
			this.text_txt.Name = "text_txt";
			this.text_txt.Size = new System.Drawing.Size(290, 20);
			this.tab_genel.Controls.Add(this.text_txt);
			// 
			// gs1_grpbx_new
			// 
			this.gs1_grpbx_new.Location = new System.Drawing.Point(10, 380);
			this.gs1_grpbx_new.Name = "gs1_grpbx_new";
			this.gs1_grpbx_new.Size = new System.Drawing.Size(430, 52);
			this.gs1_grpbx_new.Text = "GS1";
			this.tab_genel.Controls.Add(this.gs1_grpbx_new);
			// 
			// gs1_wizard_btn
			// 
			this.gs1_wizard_btn.Location = new System.Drawing.Point(10, 18);
			this.gs1_wizard_btn.Name = "gs1_wizard_btn";
			this.gs1_wizard_btn.Size = new System.Drawing.Size(120, 24);
			this.gs1_wizard_btn.Text = "GS1 wizard";
			this.gs1_grpbx_new.Controls.Add(this.gs1_wizard_btn);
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
			// ozellik_deger_lbl
			// 
			this.ozellik_deger_lbl.Location = new System.Drawing.Point(150, 62);
			this.ozellik_deger_lbl.Name = "ozellik_deger_lbl";
			this.ozellik_deger_lbl.Size = new System.Drawing.Size(290, 20);
			this.tab_barkod.Controls.Add(this.ozellik_deger_lbl);
			// 
			// groupBox1
			// 
			this.groupBox1.Location = new System.Drawing.Point(10, 90);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(430, 340);
			this.groupBox1.Visible = false;
			this.tab_barkod.Controls.Add(this.groupBox1);
			// 
			// addchecksum_lbl
			// 
			this.addchecksum_lbl.Location = new System.Drawing.Point(8, 18);
			this.addchecksum_lbl.Name = "addchecksum_lbl";
			this.addchecksum_lbl.Size = new System.Drawing.Size(135, 20);
			this.groupBox1.Controls.Add(this.addchecksum_lbl);
			// 
			// barheight_lbl
			// 
			this.barheight_lbl.Location = new System.Drawing.Point(148, 18);
			this.barheight_lbl.Name = "barheight_lbl";
			this.barheight_lbl.Size = new System.Drawing.Size(135, 20);
			this.groupBox1.Controls.Add(this.barheight_lbl);
			// 
			// barratio_lbl
			// 
			this.barratio_lbl.Location = new System.Drawing.Point(288, 18);
			this.barratio_lbl.Name = "barratio_lbl";
			this.barratio_lbl.Size = new System.Drawing.Size(135, 20);
			this.groupBox1.Controls.Add(this.barratio_lbl);
			// 
			// barwidth_lbl
			// 
			this.barwidth_lbl.Location = new System.Drawing.Point(8, 42);
			this.barwidth_lbl.Name = "barwidth_lbl";
			this.barwidth_lbl.Size = new System.Drawing.Size(135, 20);
			this.groupBox1.Controls.Add(this.barwidth_lbl);
			// 
			// bearerbarstyle_lbl
			// 
			this.bearerbarstyle_lbl.Location = new System.Drawing.Point(148, 42);
			this.bearerbarstyle_lbl.Name = "bearerbarstyle_lbl";
			this.bearerbarstyle_lbl.Size = new System.Drawing.Size(135, 20);
			this.groupBox1.Controls.Add(this.bearerbarstyle_lbl);
			// 
			// bearerbarwidth_lbl
			// 
			this.bearerbarwidth_lbl.Location = new System.Drawing.Point(288, 42);
			this.bearerbarwidth_lbl.Name = "bearerbarwidth_lbl";
			this.bearerbarwidth_lbl.Size = new System.Drawing.Size(135, 20);
			this.groupBox1.Controls.Add(this.bearerbarwidth_lbl);
			// 
			// borderwidth_lbl
			// 
			this.borderwidth_lbl.Location = new System.Drawing.Point(8, 66);
			this.borderwidth_lbl.Name = "borderwidth_lbl";
			this.borderwidth_lbl.Size = new System.Drawing.Size(135, 20);
			this.groupBox1.Controls.Add(this.borderwidth_lbl);
			// 
			// bottommargin_lbl
			// 
			this.bottommargin_lbl.Location = new System.Drawing.Point(148, 66);
			this.bottommargin_lbl.Name = "bottommargin_lbl";
			this.bottommargin_lbl.Size = new System.Drawing.Size(135, 20);
			this.groupBox1.Controls.Add(this.bottommargin_lbl);
			// 
			// codealignment_lbl
			// 
			this.codealignment_lbl.Location = new System.Drawing.Point(288, 66);
			this.codealignment_lbl.Name = "codealignment_lbl";
			this.codealignment_lbl.Size = new System.Drawing.Size(135, 20);
			this.groupBox1.Controls.Add(this.codealignment_lbl);
			// 
			// codabarstartchar_lbl
			// 
			this.codabarstartchar_lbl.Location = new System.Drawing.Point(8, 90);
			this.codabarstartchar_lbl.Name = "codabarstartchar_lbl";
			this.codabarstartchar_lbl.Size = new System.Drawing.Size(135, 20);
			this.groupBox1.Controls.Add(this.codabarstartchar_lbl);
			// 
			// codabarstopchar_lbl
			// 
			this.codabarstopchar_lbl.Location = new System.Drawing.Point(148, 90);
			this.codabarstopchar_lbl.Name = "codabarstopchar_lbl";
			this.codabarstopchar_lbl.Size = new System.Drawing.Size(135, 20);
			this.groupBox1.Controls.Add(this.codabarstopchar_lbl);
			// 
			// code128charset_lbl
			// 
			this.code128charset_lbl.Location = new System.Drawing.Point(288, 90);
			this.code128charset_lbl.Name = "code128charset_lbl";
			this.code128charset_lbl.Size = new System.Drawing.Size(135, 20);
			this.groupBox1.Controls.Add(this.code128charset_lbl);
			// 
			// displaychecksum_lbl
			// 
			this.displaychecksum_lbl.Location = new System.Drawing.Point(8, 114);
			this.displaychecksum_lbl.Name = "displaychecksum_lbl";
			this.displaychecksum_lbl.Size = new System.Drawing.Size(135, 20);
			this.groupBox1.Controls.Add(this.displaychecksum_lbl);
			// 
			// displaycode_lbl
			// 
			this.displaycode_lbl.Location = new System.Drawing.Point(148, 114);
			this.displaycode_lbl.Name = "displaycode_lbl";
			this.displaycode_lbl.Size = new System.Drawing.Size(135, 20);
			this.groupBox1.Controls.Add(this.displaycode_lbl);
			// 
			// displaystartstopchar_lbl
			// 
			this.displaystartstopchar_lbl.Location = new System.Drawing.Point(288, 114);
			this.displaystartstopchar_lbl.Name = "displaystartstopchar_lbl";
			this.displaystartstopchar_lbl.Size = new System.Drawing.Size(135, 20);
			this.groupBox1.Controls.Add(this.displaystartstopchar_lbl);
			// 
			// displaylightmarginindicator_lbl
			// 
			this.displaylightmarginindicator_lbl.Location = new System.Drawing.Point(8, 138);
			this.displaylightmarginindicator_lbl.Name = "displaylightmarginindicator_lbl";
			this.displaylightmarginindicator_lbl.Size = new System.Drawing.Size(135, 20);
			this.groupBox1.Controls.Add(this.displaylightmarginindicator_lbl);
			// 
			// eanupcsupplement_lbl
			// 
			this.eanupcsupplement_lbl.Location = new System.Drawing.Point(148, 138);
			this.eanupcsupplement_lbl.Name = "eanupcsupplement_lbl";
			this.eanupcsupplement_lbl.Size = new System.Drawing.Size(135, 20);
			this.groupBox1.Controls.Add(this.eanupcsupplement_lbl);
			// 
			// eanupcsupplementseperation_lbl
			// 
			this.eanupcsupplementseperation_lbl.Location = new System.Drawing.Point(288, 138);
			this.eanupcsupplementseperation_lbl.Name = "eanupcsupplementseperation_lbl";
			this.eanupcsupplementseperation_lbl.Size = new System.Drawing.Size(135, 20);
			this.groupBox1.Controls.Add(this.eanupcsupplementseperation_lbl);
			// 
			// eanupcsupplementtopmargin_lbl
			// 
			this.eanupcsupplementtopmargin_lbl.Location = new System.Drawing.Point(8, 162);
			this.eanupcsupplementtopmargin_lbl.Name = "eanupcsupplementtopmargin_lbl";
			this.eanupcsupplementtopmargin_lbl.Size = new System.Drawing.Size(135, 20);
			this.groupBox1.Controls.Add(this.eanupcsupplementtopmargin_lbl);
			// 
			// guardbar_lbl
			// 
			this.guardbar_lbl.Location = new System.Drawing.Point(148, 162);
			this.guardbar_lbl.Name = "guardbar_lbl";
			this.guardbar_lbl.Size = new System.Drawing.Size(135, 20);
			this.groupBox1.Controls.Add(this.guardbar_lbl);
			// 
			// guardbarheight_lbl
			// 
			this.guardbarheight_lbl.Location = new System.Drawing.Point(288, 162);
			this.guardbarheight_lbl.Name = "guardbarheight_lbl";
			this.guardbarheight_lbl.Size = new System.Drawing.Size(135, 20);
			this.groupBox1.Controls.Add(this.guardbarheight_lbl);
			// 
			// quietzonewidth_lbl
			// 
			this.quietzonewidth_lbl.Location = new System.Drawing.Point(8, 186);
			this.quietzonewidth_lbl.Name = "quietzonewidth_lbl";
			this.quietzonewidth_lbl.Size = new System.Drawing.Size(135, 20);
			this.groupBox1.Controls.Add(this.quietzonewidth_lbl);
			// 
			// pharmacodebarsspacing_lbl
			// 
			this.pharmacodebarsspacing_lbl.Location = new System.Drawing.Point(148, 186);
			this.pharmacodebarsspacing_lbl.Name = "pharmacodebarsspacing_lbl";
			this.pharmacodebarsspacing_lbl.Size = new System.Drawing.Size(135, 20);
			this.groupBox1.Controls.Add(this.pharmacodebarsspacing_lbl);
			// 
			// pharmacodethickbarwidth_lbl
			// 
			this.pharmacodethickbarwidth_lbl.Location = new System.Drawing.Point(288, 186);
			this.pharmacodethickbarwidth_lbl.Name = "pharmacodethickbarwidth_lbl";
			this.pharmacodethickbarwidth_lbl.Size = new System.Drawing.Size(135, 20);
			this.groupBox1.Controls.Add(this.pharmacodethickbarwidth_lbl);
			// 
			// pharmacodethinbarwidth_lbl
			// 
			this.pharmacodethinbarwidth_lbl.Location = new System.Drawing.Point(8, 210);
			this.pharmacodethinbarwidth_lbl.Name = "pharmacodethinbarwidth_lbl";
			this.pharmacodethinbarwidth_lbl.Size = new System.Drawing.Size(135, 20);
			this.groupBox1.Controls.Add(this.pharmacodethinbarwidth_lbl);
			// 
			// planetheightshortbar_lbl
			// 
			this.planetheightshortbar_lbl.Location = new System.Drawing.Point(148, 210);
			this.planetheightshortbar_lbl.Name = "planetheightshortbar_lbl";
			this.planetheightshortbar_lbl.Size = new System.Drawing.Size(135, 20);
			this.groupBox1.Controls.Add(this.planetheightshortbar_lbl);
			// 
			// planetheighttallbar_lbl
			// 
			this.planetheighttallbar_lbl.Location = new System.Drawing.Point(288, 210);
			this.planetheighttallbar_lbl.Name = "planetheighttallbar_lbl";
			this.planetheighttallbar_lbl.Size = new System.Drawing.Size(135, 20);
			this.groupBox1.Controls.Add(this.planetheighttallbar_lbl);
			// 
			// postnetheightshortbar_lbl
			// 
			this.postnetheightshortbar_lbl.Location = new System.Drawing.Point(8, 234);
			this.postnetheightshortbar_lbl.Name = "postnetheightshortbar_lbl";
			this.postnetheightshortbar_lbl.Size = new System.Drawing.Size(135, 20);
			this.groupBox1.Controls.Add(this.postnetheightshortbar_lbl);
			// 
			// postnetheighttallbar_lbl
			// 
			this.postnetheighttallbar_lbl.Location = new System.Drawing.Point(148, 234);
			this.postnetheighttallbar_lbl.Name = "postnetheighttallbar_lbl";
			this.postnetheighttallbar_lbl.Size = new System.Drawing.Size(135, 20);
			this.groupBox1.Controls.Add(this.postnetheighttallbar_lbl);
			// 
			// telepenencoding_lbl
			// 
			this.telepenencoding_lbl.Location = new System.Drawing.Point(288, 234);
			this.telepenencoding_lbl.Name = "telepenencoding_lbl";
			this.telepenencoding_lbl.Size = new System.Drawing.Size(135, 20);
			this.groupBox1.Controls.Add(this.telepenencoding_lbl);
			// 
			// textaligment_lbl
			// 
			this.textaligment_lbl.Location = new System.Drawing.Point(8, 258);
			this.textaligment_lbl.Name = "textaligment_lbl";
			this.textaligment_lbl.Size = new System.Drawing.Size(135, 20);
			this.groupBox1.Controls.Add(this.textaligment_lbl);
			// 
			// topmargin_lbl
			// 
			this.topmargin_lbl.Location = new System.Drawing.Point(148, 258);
			this.topmargin_lbl.Name = "topmargin_lbl";
			this.topmargin_lbl.Size = new System.Drawing.Size(135, 20);
			this.groupBox1.Controls.Add(this.topmargin_lbl);
			// 
			// upcesystem_lbl
			// 
			this.upcesystem_lbl.Location = new System.Drawing.Point(288, 258);
			this.upcesystem_lbl.Name = "upcesystem_lbl";
			this.upcesystem_lbl.Size = new System.Drawing.Size(135, 20);
			this.groupBox1.Controls.Add(this.upcesystem_lbl);
			// 
			// segmentcount_lbl
			// 
			this.segmentcount_lbl.Location = new System.Drawing.Point(8, 282);
			this.segmentcount_lbl.Name = "segmentcount_lbl";
			this.segmentcount_lbl.Size = new System.Drawing.Size(135, 20);
			this.segmentcount_lbl.Text = "34-Segment Count";
			this.groupBox1.Controls.Add(this.segmentcount_lbl);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(148, 282);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(135, 20);
			this.groupBox1.Controls.Add(this.label1);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(288, 282);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(135, 20);
			this.groupBox1.Controls.Add(this.label2);
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(8, 306);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(135, 20);
			this.groupBox1.Controls.Add(this.label3);
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(148, 306);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(135, 20);
			this.groupBox1.Controls.Add(this.label4);
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(288, 306);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(135, 20);
			this.groupBox1.Controls.Add(this.label5);
			// 
			// onizleme_penceresi
			// 
			this.onizleme_penceresi.Location = new System.Drawing.Point(476, 8);
			this.onizleme_penceresi.Name = "onizleme_penceresi";
			this.onizleme_penceresi.Size = new System.Drawing.Size(276, 230);
			this.onizleme_penceresi.Text = "Preview";
			this.Controls.Add(this.onizleme_penceresi);
			// 
			// barkod_resmi_pb
			// 
			this.barkod_resmi_pb.Location = new System.Drawing.Point(8, 18);
			this.barkod_resmi_pb.Name = "barkod_resmi_pb";
			this.barkod_resmi_pb.Size = new System.Drawing.Size(260, 176);
			this.barkod_resmi_pb.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.onizleme_penceresi.Controls.Add(this.barkod_resmi_pb);
			// 
			// hata_lbl
			// 
			this.hata_lbl.Location = new System.Drawing.Point(8, 200);
			this.hata_lbl.Name = "hata_lbl";
			this.hata_lbl.Size = new System.Drawing.Size(220, 20);
			this.hata_lbl.Text = "The barcode cannot be drawn.";
			this.hata_lbl.ForeColor = System.Drawing.Color.Red;
			this.hata_lbl.Visible = false;
			this.onizleme_penceresi.Controls.Add(this.hata_lbl);
			// 
			// onizleme_buyut_kucult_btn
			// 
			this.onizleme_buyut_kucult_btn.Location = new System.Drawing.Point(236, 198);
			this.onizleme_buyut_kucult_btn.Name = "onizleme_buyut_kucult_btn";
			this.onizleme_buyut_kucult_btn.Size = new System.Drawing.Size(32, 24);
			this.onizleme_buyut_kucult_btn.Text = "+";
			this.onizleme_penceresi.Controls.Add(this.onizleme_buyut_kucult_btn);
			// 
			// barkod_degeri_lbl1
			// 
			this.barkod_degeri_lbl1.Location = new System.Drawing.Point(476, 244);
			this.barkod_degeri_lbl1.Name = "barkod_degeri_lbl1";
			this.barkod_degeri_lbl1.Size = new System.Drawing.Size(276, 18);
			this.barkod_degeri_lbl1.Text = "Barcode value";
			this.Controls.Add(this.barkod_degeri_lbl1);
			// 
			// lbl_barkod_verisi
			// 
			this.lbl_barkod_verisi.Location = new System.Drawing.Point(476, 262);
			this.lbl_barkod_verisi.Name = "lbl_barkod_verisi";
			this.lbl_barkod_verisi.Size = new System.Drawing.Size(276, 20);
			this.lbl_barkod_verisi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Controls.Add(this.lbl_barkod_verisi);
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
			this.rdbPrinted.Location = new System.Drawing.Point(4, 20);
			this.rdbPrinted.Name = "rdbPrinted";
			this.rdbPrinted.Size = new System.Drawing.Size(66, 20);
			this.rdbPrinted.Text = "Printed";
			this.rdbPrinted.Checked = true;
			this.grpFeatures.Controls.Add(this.rdbPrinted);
			// 
			// rdbNonPrinted
			// 
			this.rdbNonPrinted.Location = new System.Drawing.Point(70, 20);
			this.rdbNonPrinted.Name = "rdbNonPrinted";
			this.rdbNonPrinted.Size = new System.Drawing.Size(84, 20);
			this.rdbNonPrinted.Text = "Not printed";
			this.grpFeatures.Controls.Add(this.rdbNonPrinted);
			// 
			// chkInvert
			// 
			this.chkInvert.Location = new System.Drawing.Point(154, 20);
			this.chkInvert.Name = "chkInvert";
			this.chkInvert.Size = new System.Drawing.Size(58, 20);
			this.chkInvert.Text = "Invert";
			this.grpFeatures.Controls.Add(this.chkInvert);
			// 
			// chkMirror
			// 
			this.chkMirror.Location = new System.Drawing.Point(212, 20);
			this.chkMirror.Name = "chkMirror";
			this.chkMirror.Size = new System.Drawing.Size(60, 20);
			this.chkMirror.Text = "Mirror";
			this.grpFeatures.Controls.Add(this.chkMirror);
			// 
			// groupBox4
			// 
			this.groupBox4.Location = new System.Drawing.Point(476, 482);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(276, 46);
			this.Controls.Add(this.groupBox4);
			// 
			// tamam_btn
			// 
			this.tamam_btn.Location = new System.Drawing.Point(110, 14);
			this.tamam_btn.Name = "tamam_btn";
			this.tamam_btn.Size = new System.Drawing.Size(75, 24);
			this.tamam_btn.Text = "OK";
			this.groupBox4.Controls.Add(this.tamam_btn);
			// 
			// iptal_btn
			// 
			this.iptal_btn.Location = new System.Drawing.Point(193, 14);
			this.iptal_btn.Name = "iptal_btn";
			this.iptal_btn.Size = new System.Drawing.Size(75, 24);
			this.iptal_btn.Text = "Cancel";
			this.groupBox4.Controls.Add(this.iptal_btn);
			this.Load += new System.EventHandler(this.barkodoz_1B_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.barkodoz_2B_FormClosing);
			this.tamam_btn.Click += new System.EventHandler(this.tamam_btn_Click);
			this.iptal_btn.Click += new System.EventHandler(this.iptal_btn_Click);
			this.btnMergeField.Click += new System.EventHandler(this.btnMergeField_Click);
			this.cmbBarcodeType.SelectedIndexChanged += new System.EventHandler(this.cbx_barkod_tipi_SelectedIndexChanged);
			this.rdbPrinted.CheckedChanged += new System.EventHandler(this.rdbPrinted_CheckedChanged);
			this.rdbNonPrinted.CheckedChanged += new System.EventHandler(this.rdbPrinted_CheckedChanged);
			this.chkInvert.CheckedChanged += new System.EventHandler(this.beyaz_ribon_chk_CheckedChanged);
			this.chkMirror.CheckedChanged += new System.EventHandler(this.chkMirror_CheckedChanged);
			this.txtFieldName.TextChanged += new System.EventHandler(this.txtFieldName_TextChanged);
			this.txtPromptMessage.TextChanged += new System.EventHandler(this.txtPromptMessage_TextChanged);
			this.txtPositionX.TextChanged += new System.EventHandler(this.txtPositionX_TextChanged);
			this.txtPositionY.TextChanged += new System.EventHandler(this.txtPositionY_TextChanged);
			this.eanupc_supplement_code_lbl.Click += new System.EventHandler(this.eanupc_supplement_code_lbl_Click);
			this.cmbBarcodeProperties.SelectedIndexChanged += new System.EventHandler(this.cmbBarcodeProperties_SelectedIndexChanged);
			this.uygula_btn.Click += new System.EventHandler(this.uygula_btn_Click);
			this.btnAddNonPrintable.Click += new System.EventHandler(this.btnAddNonPrintable_Click);
			// 
			// barkodoz_1B
			// 
			this.ClientSize = new System.Drawing.Size(760, 536);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Name = "barkodoz_1B";
			this.Text = "Barcode properties";
			this.ResumeLayout(false);
		}
	}
}
