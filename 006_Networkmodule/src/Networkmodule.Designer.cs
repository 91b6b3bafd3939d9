namespace Networkmodule
{
    partial class network
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(network));
            this.dosya_sil_btn = new System.Windows.Forms.Button();
            this.sablonlar_lbl = new System.Windows.Forms.Label();
            this.makine_sablonlari_list = new System.Windows.Forms.ListBox();
            this.dosya_gonder_btn = new System.Windows.Forms.Button();
            this.panel_sifre = new System.Windows.Forms.Panel();
            this.rs_232_rb = new System.Windows.Forms.RadioButton();
            this.ethernet_rb = new System.Windows.Forms.RadioButton();
            this.panel_ethernet = new System.Windows.Forms.Panel();
            this.port_no_txt = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.makine_adi_txt = new System.Windows.Forms.TextBox();
            this.ethernet_tip_list = new System.Windows.Forms.ComboBox();
            this.ipadres_txt = new System.Windows.Forms.TextBox();
            this.makine_adi_lbl = new System.Windows.Forms.Label();
            this.ipadres_lbl = new System.Windows.Forms.Label();
            this.sifre_lbl = new System.Windows.Forms.Label();
            this.sifre_txt = new System.Windows.Forms.TextBox();
            this.panel_rs_232 = new System.Windows.Forms.Panel();
            this.com_tipi_list = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.stopbits_list = new System.Windows.Forms.ComboBox();
            this.databits_list = new System.Windows.Forms.ComboBox();
            this.parity_list = new System.Windows.Forms.ComboBox();
            this.baud_rate_list = new System.Windows.Forms.ComboBox();
            this.parity_lbl = new System.Windows.Forms.Label();
            this.baud_lbl = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.giris_btn = new System.Windows.Forms.Button();
            this.gonderRS232_btn = new System.Windows.Forms.Button();
            this.panel_sablonlar = new System.Windows.Forms.Panel();
            this.lbl_database_dosyasi = new System.Windows.Forms.Label();
            this.data_dosyasi_sil_btn = new System.Windows.Forms.Button();
            this.data_dosyalari_list = new System.Windows.Forms.ListBox();
            this.lbl_Result = new System.Windows.Forms.Label();
            this.database_dosyasi_gonder_btn = new System.Windows.Forms.Button();
            this.ribon_paneli = new System.Windows.Forms.Panel();
            this.kalan_ribon_orani_lbl = new System.Windows.Forms.Label();
            this.kalan_ribon_20_lbl = new System.Windows.Forms.Label();
            this.kalan_ribon_60_lbl = new System.Windows.Forms.Label();
            this.kalan_ribon_100_lbl = new System.Windows.Forms.Label();
            this.kalan_ribon_40_lbl = new System.Windows.Forms.Label();
            this.kalan_ribon_80_lbl = new System.Windows.Forms.Label();
            this.yazdir_btn = new System.Windows.Forms.Button();
            this.sablon_yukle_btn = new System.Windows.Forms.Button();
            this.durdur_btn = new System.Windows.Forms.Button();
            this.deger_degistir_btn = new System.Windows.Forms.Button();
            this.seriport = new System.IO.Ports.SerialPort(this.components);
            this.gonder_btn = new System.Windows.Forms.Button();
            this.cikis_btn = new System.Windows.Forms.Button();
            this.panel_sifre_degistirme = new System.Windows.Forms.Panel();
            this.txt_komutlar = new System.Windows.Forms.TextBox();
            this.lbl_Change_Value = new System.Windows.Forms.Label();
            this.komut_list_temizle_btn = new System.Windows.Forms.Button();
            this.komut_cikar_btn = new System.Windows.Forms.Button();
            this.lbl_komut_listesi = new System.Windows.Forms.Label();
            this.komut_ekle_btn = new System.Windows.Forms.Button();
            this.cb_Change_Value = new System.Windows.Forms.ComboBox();
            this.komut_list = new System.Windows.Forms.ListBox();
            this.gb_Change_Barcode = new System.Windows.Forms.GroupBox();
            this.txt_Barcode_Name = new System.Windows.Forms.TextBox();
            this.lbl_Barcode_Value = new System.Windows.Forms.Label();
            this.lbl_Barcode_No = new System.Windows.Forms.Label();
            this.txt_Barcode_Value = new System.Windows.Forms.TextBox();
            this.gb_Change_2D_Barcode = new System.Windows.Forms.GroupBox();
            this.txt_2DBarcode_Name = new System.Windows.Forms.TextBox();
            this.lbl_2DBarcode_Value = new System.Windows.Forms.Label();
            this.lbl_2DBarcode_No = new System.Windows.Forms.Label();
            this.txt_2DBarcode_Value = new System.Windows.Forms.TextBox();
            this.gb_Change_Text = new System.Windows.Forms.GroupBox();
            this.txt_Text_Name = new System.Windows.Forms.TextBox();
            this.lbl_Text_Value = new System.Windows.Forms.Label();
            this.lbl_Text_No = new System.Windows.Forms.Label();
            this.txt_Text_Value = new System.Windows.Forms.TextBox();
            this.makine_durum_timer = new System.Windows.Forms.Timer(this.components);
            this.panel_sifre.SuspendLayout();
            this.panel_ethernet.SuspendLayout();
            this.panel_rs_232.SuspendLayout();
            this.panel_sablonlar.SuspendLayout();
            this.ribon_paneli.SuspendLayout();
            this.panel_sifre_degistirme.SuspendLayout();
            this.gb_Change_Barcode.SuspendLayout();
            this.gb_Change_2D_Barcode.SuspendLayout();
            this.gb_Change_Text.SuspendLayout();
            this.SuspendLayout();
            // 
            // dosya_sil_btn
            // 
            this.dosya_sil_btn.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.dosya_sil_btn.Location = new System.Drawing.Point(333, 76);
            this.dosya_sil_btn.Name = "dosya_sil_btn";
            this.dosya_sil_btn.Size = new System.Drawing.Size(155, 40);
            this.dosya_sil_btn.TabIndex = 35;
            this.dosya_sil_btn.Text = "DOSYA SİL";
            this.dosya_sil_btn.UseVisualStyleBackColor = true;
            this.dosya_sil_btn.Click += new System.EventHandler(this.dosya_sil_btn_Click);
            // 
            // sablonlar_lbl
            // 
            this.sablonlar_lbl.BackColor = System.Drawing.Color.Black;
            this.sablonlar_lbl.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.sablonlar_lbl.ForeColor = System.Drawing.Color.White;
            this.sablonlar_lbl.Location = new System.Drawing.Point(1, 1);
            this.sablonlar_lbl.Name = "sablonlar_lbl";
            this.sablonlar_lbl.Size = new System.Drawing.Size(493, 25);
            this.sablonlar_lbl.TabIndex = 34;
            this.sablonlar_lbl.Text = "Makine Şablonları:";
            this.sablonlar_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // makine_sablonlari_list
            // 
            this.makine_sablonlari_list.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.makine_sablonlari_list.FormattingEnabled = true;
            this.makine_sablonlari_list.ItemHeight = 19;
            this.makine_sablonlari_list.Location = new System.Drawing.Point(3, 29);
            this.makine_sablonlari_list.Name = "makine_sablonlari_list";
            this.makine_sablonlari_list.Size = new System.Drawing.Size(325, 232);
            this.makine_sablonlari_list.TabIndex = 32;
            // 
            // dosya_gonder_btn
            // 
            this.dosya_gonder_btn.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.dosya_gonder_btn.Location = new System.Drawing.Point(334, 30);
            this.dosya_gonder_btn.Name = "dosya_gonder_btn";
            this.dosya_gonder_btn.Size = new System.Drawing.Size(155, 40);
            this.dosya_gonder_btn.TabIndex = 31;
            this.dosya_gonder_btn.Text = "ŞABLON GÖNDER";
            this.dosya_gonder_btn.UseVisualStyleBackColor = true;
            this.dosya_gonder_btn.Click += new System.EventHandler(this.dosya_gonder_btn_Click);
            // 
            // panel_sifre
            // 
            this.panel_sifre.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel_sifre.Controls.Add(this.rs_232_rb);
            this.panel_sifre.Controls.Add(this.ethernet_rb);
            this.panel_sifre.Controls.Add(this.panel_ethernet);
            this.panel_sifre.Controls.Add(this.panel_rs_232);
            this.panel_sifre.Controls.Add(this.giris_btn);
            this.panel_sifre.Location = new System.Drawing.Point(2, 5);
            this.panel_sifre.Name = "panel_sifre";
            this.panel_sifre.Size = new System.Drawing.Size(500, 472);
            this.panel_sifre.TabIndex = 37;
            // 
            // rs_232_rb
            // 
            this.rs_232_rb.BackColor = System.Drawing.Color.Black;
            this.rs_232_rb.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.rs_232_rb.ForeColor = System.Drawing.Color.White;
            this.rs_232_rb.Location = new System.Drawing.Point(10, 160);
            this.rs_232_rb.Name = "rs_232_rb";
            this.rs_232_rb.Size = new System.Drawing.Size(480, 30);
            this.rs_232_rb.TabIndex = 58;
            this.rs_232_rb.Text = "RS-232";
            this.rs_232_rb.UseVisualStyleBackColor = false;
            this.rs_232_rb.Click += new System.EventHandler(this.ethernet_rb_Click);
            // 
            // ethernet_rb
            // 
            this.ethernet_rb.BackColor = System.Drawing.Color.Black;
            this.ethernet_rb.Checked = true;
            this.ethernet_rb.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ethernet_rb.ForeColor = System.Drawing.Color.White;
            this.ethernet_rb.Location = new System.Drawing.Point(10, 4);
            this.ethernet_rb.Name = "ethernet_rb";
            this.ethernet_rb.Size = new System.Drawing.Size(480, 30);
            this.ethernet_rb.TabIndex = 57;
            this.ethernet_rb.TabStop = true;
            this.ethernet_rb.Text = "ETHERNET";
            this.ethernet_rb.UseVisualStyleBackColor = false;
            this.ethernet_rb.Click += new System.EventHandler(this.ethernet_rb_Click);
            // 
            // panel_ethernet
            // 
            this.panel_ethernet.BackColor = System.Drawing.Color.LightBlue;
            this.panel_ethernet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_ethernet.Controls.Add(this.port_no_txt);
            this.panel_ethernet.Controls.Add(this.label2);
            this.panel_ethernet.Controls.Add(this.makine_adi_txt);
            this.panel_ethernet.Controls.Add(this.ethernet_tip_list);
            this.panel_ethernet.Controls.Add(this.ipadres_txt);
            this.panel_ethernet.Controls.Add(this.makine_adi_lbl);
            this.panel_ethernet.Controls.Add(this.ipadres_lbl);
            this.panel_ethernet.Controls.Add(this.sifre_lbl);
            this.panel_ethernet.Controls.Add(this.sifre_txt);
            this.panel_ethernet.Location = new System.Drawing.Point(10, 36);
            this.panel_ethernet.Name = "panel_ethernet";
            this.panel_ethernet.Size = new System.Drawing.Size(479, 112);
            this.panel_ethernet.TabIndex = 56;
            // 
            // port_no_txt
            // 
            this.port_no_txt.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.port_no_txt.Location = new System.Drawing.Point(364, 71);
            this.port_no_txt.Name = "port_no_txt";
            this.port_no_txt.Size = new System.Drawing.Size(110, 26);
            this.port_no_txt.TabIndex = 56;
            this.port_no_txt.Text = "9100";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Black;
            this.label2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(363, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 25);
            this.label2.TabIndex = 55;
            this.label2.Text = "Port No";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // makine_adi_txt
            // 
            this.makine_adi_txt.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.makine_adi_txt.Location = new System.Drawing.Point(6, 72);
            this.makine_adi_txt.Name = "makine_adi_txt";
            this.makine_adi_txt.Size = new System.Drawing.Size(339, 26);
            this.makine_adi_txt.TabIndex = 38;
            // 
            // ethernet_tip_list
            // 
            this.ethernet_tip_list.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ethernet_tip_list.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.ethernet_tip_list.FormattingEnabled = true;
            this.ethernet_tip_list.Items.AddRange(new object[] {
            "Host Name",
            "Ip Address"});
            this.ethernet_tip_list.Location = new System.Drawing.Point(3, 6);
            this.ethernet_tip_list.Name = "ethernet_tip_list";
            this.ethernet_tip_list.Size = new System.Drawing.Size(471, 30);
            this.ethernet_tip_list.TabIndex = 53;
            this.ethernet_tip_list.SelectedIndexChanged += new System.EventHandler(this.ethernet_tip_list_SelectedIndexChanged);
            // 
            // ipadres_txt
            // 
            this.ipadres_txt.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ipadres_txt.Location = new System.Drawing.Point(5, 71);
            this.ipadres_txt.MaxLength = 15;
            this.ipadres_txt.Name = "ipadres_txt";
            this.ipadres_txt.Size = new System.Drawing.Size(338, 26);
            this.ipadres_txt.TabIndex = 42;
            this.ipadres_txt.Text = "192.168.2.123";
            this.ipadres_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // makine_adi_lbl
            // 
            this.makine_adi_lbl.BackColor = System.Drawing.Color.Black;
            this.makine_adi_lbl.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.makine_adi_lbl.ForeColor = System.Drawing.Color.White;
            this.makine_adi_lbl.Location = new System.Drawing.Point(5, 46);
            this.makine_adi_lbl.Name = "makine_adi_lbl";
            this.makine_adi_lbl.Size = new System.Drawing.Size(340, 25);
            this.makine_adi_lbl.TabIndex = 37;
            this.makine_adi_lbl.Text = "Makine Adı";
            this.makine_adi_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ipadres_lbl
            // 
            this.ipadres_lbl.BackColor = System.Drawing.Color.Black;
            this.ipadres_lbl.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.ipadres_lbl.ForeColor = System.Drawing.Color.White;
            this.ipadres_lbl.Location = new System.Drawing.Point(5, 47);
            this.ipadres_lbl.Name = "ipadres_lbl";
            this.ipadres_lbl.Size = new System.Drawing.Size(338, 25);
            this.ipadres_lbl.TabIndex = 46;
            this.ipadres_lbl.Text = "IP Adres";
            this.ipadres_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sifre_lbl
            // 
            this.sifre_lbl.BackColor = System.Drawing.Color.Black;
            this.sifre_lbl.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.sifre_lbl.ForeColor = System.Drawing.Color.White;
            this.sifre_lbl.Location = new System.Drawing.Point(430, 52);
            this.sifre_lbl.Name = "sifre_lbl";
            this.sifre_lbl.Size = new System.Drawing.Size(44, 13);
            this.sifre_lbl.TabIndex = 39;
            this.sifre_lbl.Text = "Şifre ";
            this.sifre_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.sifre_lbl.Visible = false;
            // 
            // sifre_txt
            // 
            this.sifre_txt.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.sifre_txt.Location = new System.Drawing.Point(430, 66);
            this.sifre_txt.Name = "sifre_txt";
            this.sifre_txt.Size = new System.Drawing.Size(44, 26);
            this.sifre_txt.TabIndex = 40;
            this.sifre_txt.UseSystemPasswordChar = true;
            this.sifre_txt.Visible = false;
            // 
            // panel_rs_232
            // 
            this.panel_rs_232.BackColor = System.Drawing.Color.LightBlue;
            this.panel_rs_232.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_rs_232.Controls.Add(this.com_tipi_list);
            this.panel_rs_232.Controls.Add(this.label8);
            this.panel_rs_232.Controls.Add(this.label7);
            this.panel_rs_232.Controls.Add(this.stopbits_list);
            this.panel_rs_232.Controls.Add(this.databits_list);
            this.panel_rs_232.Controls.Add(this.parity_list);
            this.panel_rs_232.Controls.Add(this.baud_rate_list);
            this.panel_rs_232.Controls.Add(this.parity_lbl);
            this.panel_rs_232.Controls.Add(this.baud_lbl);
            this.panel_rs_232.Controls.Add(this.label20);
            this.panel_rs_232.Controls.Add(this.gonderRS232_btn);
            this.panel_rs_232.Enabled = false;
            this.panel_rs_232.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.panel_rs_232.Location = new System.Drawing.Point(10, 192);
            this.panel_rs_232.Name = "panel_rs_232";
            this.panel_rs_232.Size = new System.Drawing.Size(481, 112);
            this.panel_rs_232.TabIndex = 55;
            // 
            // com_tipi_list
            // 
            this.com_tipi_list.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.com_tipi_list.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.com_tipi_list.FormattingEnabled = true;
            this.com_tipi_list.Location = new System.Drawing.Point(6, 39);
            this.com_tipi_list.Name = "com_tipi_list";
            this.com_tipi_list.Size = new System.Drawing.Size(96, 24);
            this.com_tipi_list.TabIndex = 61;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Black;
            this.label8.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(6, 13);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(96, 25);
            this.label8.TabIndex = 60;
            this.label8.Text = "COM";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Black;
            this.label7.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(307, 13);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(80, 25);
            this.label7.TabIndex = 59;
            this.label7.Text = "Data Bits";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // stopbits_list
            // 
            this.stopbits_list.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.stopbits_list.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.stopbits_list.FormattingEnabled = true;
            this.stopbits_list.Items.AddRange(new object[] {
            "1",
            "1.5",
            "2"});
            this.stopbits_list.Location = new System.Drawing.Point(396, 39);
            this.stopbits_list.Name = "stopbits_list";
            this.stopbits_list.Size = new System.Drawing.Size(80, 24);
            this.stopbits_list.TabIndex = 58;
            // 
            // databits_list
            // 
            this.databits_list.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.databits_list.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.databits_list.FormattingEnabled = true;
            this.databits_list.Items.AddRange(new object[] {
            "5",
            "6",
            "7",
            "8"});
            this.databits_list.Location = new System.Drawing.Point(307, 39);
            this.databits_list.Name = "databits_list";
            this.databits_list.Size = new System.Drawing.Size(80, 24);
            this.databits_list.TabIndex = 57;
            // 
            // parity_list
            // 
            this.parity_list.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.parity_list.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.parity_list.FormattingEnabled = true;
            this.parity_list.Items.AddRange(new object[] {
            "None",
            "Odd",
            "Even",
            "Mark",
            "Space"});
            this.parity_list.Location = new System.Drawing.Point(208, 39);
            this.parity_list.Name = "parity_list";
            this.parity_list.Size = new System.Drawing.Size(90, 24);
            this.parity_list.TabIndex = 56;
            // 
            // baud_rate_list
            // 
            this.baud_rate_list.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.baud_rate_list.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.baud_rate_list.FormattingEnabled = true;
            this.baud_rate_list.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "14400",
            "19200",
            "28800",
            "38400",
            "56000",
            "57600",
            "115200"});
            this.baud_rate_list.Location = new System.Drawing.Point(108, 39);
            this.baud_rate_list.Name = "baud_rate_list";
            this.baud_rate_list.Size = new System.Drawing.Size(90, 24);
            this.baud_rate_list.TabIndex = 55;
            // 
            // parity_lbl
            // 
            this.parity_lbl.BackColor = System.Drawing.Color.Black;
            this.parity_lbl.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.parity_lbl.ForeColor = System.Drawing.Color.White;
            this.parity_lbl.Location = new System.Drawing.Point(208, 13);
            this.parity_lbl.Name = "parity_lbl";
            this.parity_lbl.Size = new System.Drawing.Size(90, 25);
            this.parity_lbl.TabIndex = 37;
            this.parity_lbl.Text = "Parity";
            this.parity_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // baud_lbl
            // 
            this.baud_lbl.BackColor = System.Drawing.Color.Black;
            this.baud_lbl.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            this.baud_lbl.ForeColor = System.Drawing.Color.White;
            this.baud_lbl.Location = new System.Drawing.Point(108, 13);
            this.baud_lbl.Name = "baud_lbl";
            this.baud_lbl.Size = new System.Drawing.Size(90, 25);
            this.baud_lbl.TabIndex = 46;
            this.baud_lbl.Text = "Baud Rate";
            this.baud_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.Color.Black;
            this.label20.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            this.label20.ForeColor = System.Drawing.Color.White;
            this.label20.Location = new System.Drawing.Point(396, 13);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(80, 25);
            this.label20.TabIndex = 39;
            this.label20.Text = "Stop Bits";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gonderRS232_btn
            // 
            this.gonderRS232_btn.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            this.gonderRS232_btn.ForeColor = System.Drawing.Color.Black;
            this.gonderRS232_btn.Location = new System.Drawing.Point(6, 70);
            this.gonderRS232_btn.Name = "gonderRS232_btn";
            this.gonderRS232_btn.Size = new System.Drawing.Size(470, 34);
            this.gonderRS232_btn.TabIndex = 62;
            this.gonderRS232_btn.Text = "GÖNDER";
            this.gonderRS232_btn.UseVisualStyleBackColor = true;
            this.gonderRS232_btn.Click += new System.EventHandler(this.gonderRS232_btn_Click);
            // 
            // giris_btn
            // 
            this.giris_btn.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.giris_btn.Location = new System.Drawing.Point(9, 309);
            this.giris_btn.Name = "giris_btn";
            this.giris_btn.Size = new System.Drawing.Size(488, 147);
            this.giris_btn.TabIndex = 41;
            this.giris_btn.Text = "GİRİŞ";
            this.giris_btn.UseVisualStyleBackColor = true;
            this.giris_btn.Click += new System.EventHandler(this.giris_btn_Click);
            // 
            // panel_sablonlar
            // 
            this.panel_sablonlar.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel_sablonlar.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_sablonlar.Controls.Add(this.lbl_database_dosyasi);
            this.panel_sablonlar.Controls.Add(this.data_dosyasi_sil_btn);
            this.panel_sablonlar.Controls.Add(this.data_dosyalari_list);
            this.panel_sablonlar.Controls.Add(this.lbl_Result);
            this.panel_sablonlar.Controls.Add(this.database_dosyasi_gonder_btn);
            this.panel_sablonlar.Controls.Add(this.ribon_paneli);
            this.panel_sablonlar.Controls.Add(this.yazdir_btn);
            this.panel_sablonlar.Controls.Add(this.sablon_yukle_btn);
            this.panel_sablonlar.Controls.Add(this.durdur_btn);
            this.panel_sablonlar.Controls.Add(this.deger_degistir_btn);
            this.panel_sablonlar.Controls.Add(this.sablonlar_lbl);
            this.panel_sablonlar.Controls.Add(this.dosya_sil_btn);
            this.panel_sablonlar.Controls.Add(this.dosya_gonder_btn);
            this.panel_sablonlar.Controls.Add(this.makine_sablonlari_list);
            this.panel_sablonlar.Location = new System.Drawing.Point(2, 2);
            this.panel_sablonlar.Name = "panel_sablonlar";
            this.panel_sablonlar.Size = new System.Drawing.Size(500, 476);
            this.panel_sablonlar.TabIndex = 38;
            this.panel_sablonlar.Visible = false;
            this.panel_sablonlar.VisibleChanged += new System.EventHandler(this.panel_sablonlar_VisibleChanged);
            // 
            // lbl_database_dosyasi
            // 
            this.lbl_database_dosyasi.BackColor = System.Drawing.Color.Black;
            this.lbl_database_dosyasi.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbl_database_dosyasi.ForeColor = System.Drawing.Color.White;
            this.lbl_database_dosyasi.Location = new System.Drawing.Point(4, 264);
            this.lbl_database_dosyasi.Name = "lbl_database_dosyasi";
            this.lbl_database_dosyasi.Size = new System.Drawing.Size(325, 22);
            this.lbl_database_dosyasi.TabIndex = 49;
            this.lbl_database_dosyasi.Text = "Makine Şablonları:";
            this.lbl_database_dosyasi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // data_dosyasi_sil_btn
            // 
            this.data_dosyasi_sil_btn.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.data_dosyasi_sil_btn.Location = new System.Drawing.Point(333, 214);
            this.data_dosyasi_sil_btn.Name = "data_dosyasi_sil_btn";
            this.data_dosyasi_sil_btn.Size = new System.Drawing.Size(155, 40);
            this.data_dosyasi_sil_btn.TabIndex = 48;
            this.data_dosyasi_sil_btn.Text = "Database DOSYA SİL";
            this.data_dosyasi_sil_btn.UseVisualStyleBackColor = true;
            this.data_dosyasi_sil_btn.Click += new System.EventHandler(this.data_dosyasi_sil_btn_Click);
            // 
            // data_dosyalari_list
            // 
            this.data_dosyalari_list.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.data_dosyalari_list.FormattingEnabled = true;
            this.data_dosyalari_list.ItemHeight = 19;
            this.data_dosyalari_list.Location = new System.Drawing.Point(4, 286);
            this.data_dosyalari_list.Name = "data_dosyalari_list";
            this.data_dosyalari_list.Size = new System.Drawing.Size(325, 118);
            this.data_dosyalari_list.TabIndex = 47;
            this.data_dosyalari_list.Click += new System.EventHandler(this.data_dosyalari_list_Click);
            // 
            // lbl_Result
            // 
            this.lbl_Result.BackColor = System.Drawing.Color.DodgerBlue;
            this.lbl_Result.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lbl_Result.ForeColor = System.Drawing.Color.White;
            this.lbl_Result.Location = new System.Drawing.Point(0, 411);
            this.lbl_Result.Name = "lbl_Result";
            this.lbl_Result.Size = new System.Drawing.Size(354, 52);
            this.lbl_Result.TabIndex = 46;
            // 
            // database_dosyasi_gonder_btn
            // 
            this.database_dosyasi_gonder_btn.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.database_dosyasi_gonder_btn.Location = new System.Drawing.Point(333, 169);
            this.database_dosyasi_gonder_btn.Name = "database_dosyasi_gonder_btn";
            this.database_dosyasi_gonder_btn.Size = new System.Drawing.Size(155, 40);
            this.database_dosyasi_gonder_btn.TabIndex = 45;
            this.database_dosyasi_gonder_btn.Text = "DATABASE DOSYASI GÖNDER";
            this.database_dosyasi_gonder_btn.UseVisualStyleBackColor = true;
            this.database_dosyasi_gonder_btn.Click += new System.EventHandler(this.database_dosyasi_gonder_btn_Click);
            // 
            // ribon_paneli
            // 
            this.ribon_paneli.BackColor = System.Drawing.Color.White;
            this.ribon_paneli.Controls.Add(this.kalan_ribon_orani_lbl);
            this.ribon_paneli.Controls.Add(this.kalan_ribon_20_lbl);
            this.ribon_paneli.Controls.Add(this.kalan_ribon_60_lbl);
            this.ribon_paneli.Controls.Add(this.kalan_ribon_100_lbl);
            this.ribon_paneli.Controls.Add(this.kalan_ribon_40_lbl);
            this.ribon_paneli.Controls.Add(this.kalan_ribon_80_lbl);
            this.ribon_paneli.Location = new System.Drawing.Point(334, 352);
            this.ribon_paneli.Name = "ribon_paneli";
            this.ribon_paneli.Size = new System.Drawing.Size(155, 51);
            this.ribon_paneli.TabIndex = 40;
            this.ribon_paneli.Visible = false;
            this.ribon_paneli.Click += new System.EventHandler(this.kalan_ribon_orani_lbl_Click);
            // 
            // kalan_ribon_orani_lbl
            // 
            this.kalan_ribon_orani_lbl.BackColor = System.Drawing.Color.Black;
            this.kalan_ribon_orani_lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.749999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.kalan_ribon_orani_lbl.ForeColor = System.Drawing.Color.White;
            this.kalan_ribon_orani_lbl.Location = new System.Drawing.Point(1, 1);
            this.kalan_ribon_orani_lbl.Name = "kalan_ribon_orani_lbl";
            this.kalan_ribon_orani_lbl.Size = new System.Drawing.Size(152, 19);
            this.kalan_ribon_orani_lbl.TabIndex = 49;
            this.kalan_ribon_orani_lbl.Text = "Kalan Ribon";
            this.kalan_ribon_orani_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.kalan_ribon_orani_lbl.Click += new System.EventHandler(this.kalan_ribon_orani_lbl_Click);
            // 
            // kalan_ribon_20_lbl
            // 
            this.kalan_ribon_20_lbl.BackColor = System.Drawing.Color.Black;
            this.kalan_ribon_20_lbl.Font = new System.Drawing.Font("Tahoma", 10F);
            this.kalan_ribon_20_lbl.Location = new System.Drawing.Point(4, 38);
            this.kalan_ribon_20_lbl.Name = "kalan_ribon_20_lbl";
            this.kalan_ribon_20_lbl.Size = new System.Drawing.Size(27, 9);
            this.kalan_ribon_20_lbl.TabIndex = 49;
            // 
            // kalan_ribon_60_lbl
            // 
            this.kalan_ribon_60_lbl.BackColor = System.Drawing.Color.Black;
            this.kalan_ribon_60_lbl.Font = new System.Drawing.Font("Tahoma", 10F);
            this.kalan_ribon_60_lbl.Location = new System.Drawing.Point(64, 30);
            this.kalan_ribon_60_lbl.Name = "kalan_ribon_60_lbl";
            this.kalan_ribon_60_lbl.Size = new System.Drawing.Size(27, 17);
            this.kalan_ribon_60_lbl.TabIndex = 53;
            // 
            // kalan_ribon_100_lbl
            // 
            this.kalan_ribon_100_lbl.BackColor = System.Drawing.Color.Black;
            this.kalan_ribon_100_lbl.Font = new System.Drawing.Font("Tahoma", 10F);
            this.kalan_ribon_100_lbl.Location = new System.Drawing.Point(124, 22);
            this.kalan_ribon_100_lbl.Name = "kalan_ribon_100_lbl";
            this.kalan_ribon_100_lbl.Size = new System.Drawing.Size(27, 25);
            this.kalan_ribon_100_lbl.TabIndex = 50;
            // 
            // kalan_ribon_40_lbl
            // 
            this.kalan_ribon_40_lbl.BackColor = System.Drawing.Color.Black;
            this.kalan_ribon_40_lbl.Font = new System.Drawing.Font("Tahoma", 10F);
            this.kalan_ribon_40_lbl.Location = new System.Drawing.Point(34, 34);
            this.kalan_ribon_40_lbl.Name = "kalan_ribon_40_lbl";
            this.kalan_ribon_40_lbl.Size = new System.Drawing.Size(27, 13);
            this.kalan_ribon_40_lbl.TabIndex = 52;
            // 
            // kalan_ribon_80_lbl
            // 
            this.kalan_ribon_80_lbl.BackColor = System.Drawing.Color.Black;
            this.kalan_ribon_80_lbl.Font = new System.Drawing.Font("Tahoma", 10F);
            this.kalan_ribon_80_lbl.Location = new System.Drawing.Point(94, 26);
            this.kalan_ribon_80_lbl.Name = "kalan_ribon_80_lbl";
            this.kalan_ribon_80_lbl.Size = new System.Drawing.Size(27, 21);
            this.kalan_ribon_80_lbl.TabIndex = 51;
            // 
            // yazdir_btn
            // 
            this.yazdir_btn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(210)))), ((int)(((byte)(0)))));
            this.yazdir_btn.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.yazdir_btn.Image = global::Networkmodule.Properties.Resources.yazdir;
            this.yazdir_btn.Location = new System.Drawing.Point(335, 264);
            this.yazdir_btn.Name = "yazdir_btn";
            this.yazdir_btn.Size = new System.Drawing.Size(72, 72);
            this.yazdir_btn.TabIndex = 39;
            this.yazdir_btn.UseVisualStyleBackColor = false;
            this.yazdir_btn.Click += new System.EventHandler(this.yazdir_btn_Click);
            // 
            // sablon_yukle_btn
            // 
            this.sablon_yukle_btn.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.sablon_yukle_btn.Location = new System.Drawing.Point(333, 123);
            this.sablon_yukle_btn.Name = "sablon_yukle_btn";
            this.sablon_yukle_btn.Size = new System.Drawing.Size(155, 40);
            this.sablon_yukle_btn.TabIndex = 38;
            this.sablon_yukle_btn.Text = "ŞABLON YÜKLE";
            this.sablon_yukle_btn.UseVisualStyleBackColor = true;
            this.sablon_yukle_btn.Click += new System.EventHandler(this.sablon_yukle_btn_Click);
            // 
            // durdur_btn
            // 
            this.durdur_btn.BackColor = System.Drawing.Color.Red;
            this.durdur_btn.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.durdur_btn.Image = global::Networkmodule.Properties.Resources.acik_el;
            this.durdur_btn.Location = new System.Drawing.Point(417, 264);
            this.durdur_btn.Name = "durdur_btn";
            this.durdur_btn.Size = new System.Drawing.Size(75, 73);
            this.durdur_btn.TabIndex = 37;
            this.durdur_btn.UseVisualStyleBackColor = false;
            this.durdur_btn.Click += new System.EventHandler(this.durdur_btn_Click);
            // 
            // deger_degistir_btn
            // 
            this.deger_degistir_btn.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.deger_degistir_btn.Location = new System.Drawing.Point(357, 411);
            this.deger_degistir_btn.Name = "deger_degistir_btn";
            this.deger_degistir_btn.Size = new System.Drawing.Size(135, 52);
            this.deger_degistir_btn.TabIndex = 36;
            this.deger_degistir_btn.Text = "CHANGE VALUES";
            this.deger_degistir_btn.UseVisualStyleBackColor = true;
            this.deger_degistir_btn.Click += new System.EventHandler(this.sifre_degistir_btn_Click);
            // 
            // seriport
            // 
            this.seriport.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.seriport_DataReceived);
            // 
            // gonder_btn
            // 
            this.gonder_btn.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.gonder_btn.Location = new System.Drawing.Point(280, 400);
            this.gonder_btn.Name = "gonder_btn";
            this.gonder_btn.Size = new System.Drawing.Size(212, 73);
            this.gonder_btn.TabIndex = 3;
            this.gonder_btn.Text = "GÖNDER";
            this.gonder_btn.UseVisualStyleBackColor = true;
            this.gonder_btn.Click += new System.EventHandler(this.gonder_btn_Click);
            // 
            // cikis_btn
            // 
            this.cikis_btn.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.cikis_btn.Location = new System.Drawing.Point(9, 400);
            this.cikis_btn.Name = "cikis_btn";
            this.cikis_btn.Size = new System.Drawing.Size(228, 73);
            this.cikis_btn.TabIndex = 4;
            this.cikis_btn.Text = "ÇIKIŞ";
            this.cikis_btn.UseVisualStyleBackColor = true;
            this.cikis_btn.Click += new System.EventHandler(this.cikis_btn_Click);
            // 
            // panel_sifre_degistirme
            // 
            this.panel_sifre_degistirme.BackColor = System.Drawing.Color.LightBlue;
            this.panel_sifre_degistirme.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_sifre_degistirme.Controls.Add(this.txt_komutlar);
            this.panel_sifre_degistirme.Controls.Add(this.lbl_Change_Value);
            this.panel_sifre_degistirme.Controls.Add(this.komut_list_temizle_btn);
            this.panel_sifre_degistirme.Controls.Add(this.komut_cikar_btn);
            this.panel_sifre_degistirme.Controls.Add(this.lbl_komut_listesi);
            this.panel_sifre_degistirme.Controls.Add(this.komut_ekle_btn);
            this.panel_sifre_degistirme.Controls.Add(this.cb_Change_Value);
            this.panel_sifre_degistirme.Controls.Add(this.komut_list);
            this.panel_sifre_degistirme.Controls.Add(this.cikis_btn);
            this.panel_sifre_degistirme.Controls.Add(this.gonder_btn);
            this.panel_sifre_degistirme.Controls.Add(this.gb_Change_Barcode);
            this.panel_sifre_degistirme.Controls.Add(this.gb_Change_2D_Barcode);
            this.panel_sifre_degistirme.Controls.Add(this.gb_Change_Text);
            this.panel_sifre_degistirme.Location = new System.Drawing.Point(1, 1);
            this.panel_sifre_degistirme.Name = "panel_sifre_degistirme";
            this.panel_sifre_degistirme.Size = new System.Drawing.Size(500, 477);
            this.panel_sifre_degistirme.TabIndex = 39;
            this.panel_sifre_degistirme.Visible = false;
            // 
            // txt_komutlar
            // 
            this.txt_komutlar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txt_komutlar.Location = new System.Drawing.Point(9, 352);
            this.txt_komutlar.Multiline = true;
            this.txt_komutlar.Name = "txt_komutlar";
            this.txt_komutlar.ReadOnly = true;
            this.txt_komutlar.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txt_komutlar.Size = new System.Drawing.Size(426, 45);
            this.txt_komutlar.TabIndex = 47;
            // 
            // lbl_Change_Value
            // 
            this.lbl_Change_Value.BackColor = System.Drawing.Color.Black;
            this.lbl_Change_Value.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbl_Change_Value.ForeColor = System.Drawing.Color.Transparent;
            this.lbl_Change_Value.Location = new System.Drawing.Point(6, 2);
            this.lbl_Change_Value.Name = "lbl_Change_Value";
            this.lbl_Change_Value.Size = new System.Drawing.Size(490, 26);
            this.lbl_Change_Value.TabIndex = 46;
            this.lbl_Change_Value.Text = "CHANGING VALUE TYPE";
            this.lbl_Change_Value.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // komut_list_temizle_btn
            // 
            this.komut_list_temizle_btn.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.komut_list_temizle_btn.Image = global::Networkmodule.Properties.Resources.sil;
            this.komut_list_temizle_btn.Location = new System.Drawing.Point(440, 337);
            this.komut_list_temizle_btn.Name = "komut_list_temizle_btn";
            this.komut_list_temizle_btn.Size = new System.Drawing.Size(55, 60);
            this.komut_list_temizle_btn.TabIndex = 45;
            this.komut_list_temizle_btn.UseVisualStyleBackColor = true;
            this.komut_list_temizle_btn.Click += new System.EventHandler(this.komut_list_temizle_btn_Click);
            // 
            // komut_cikar_btn
            // 
            this.komut_cikar_btn.Font = new System.Drawing.Font("Arial", 30F, System.Drawing.FontStyle.Bold);
            this.komut_cikar_btn.Location = new System.Drawing.Point(438, 258);
            this.komut_cikar_btn.Name = "komut_cikar_btn";
            this.komut_cikar_btn.Size = new System.Drawing.Size(55, 60);
            this.komut_cikar_btn.TabIndex = 44;
            this.komut_cikar_btn.Text = "-";
            this.komut_cikar_btn.UseVisualStyleBackColor = true;
            this.komut_cikar_btn.Click += new System.EventHandler(this.komut_cikar_btn_Click);
            // 
            // lbl_komut_listesi
            // 
            this.lbl_komut_listesi.BackColor = System.Drawing.Color.Black;
            this.lbl_komut_listesi.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbl_komut_listesi.ForeColor = System.Drawing.Color.Transparent;
            this.lbl_komut_listesi.Location = new System.Drawing.Point(9, 163);
            this.lbl_komut_listesi.Name = "lbl_komut_listesi";
            this.lbl_komut_listesi.Size = new System.Drawing.Size(484, 26);
            this.lbl_komut_listesi.TabIndex = 43;
            this.lbl_komut_listesi.Text = "COMMAND LIST";
            this.lbl_komut_listesi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // komut_ekle_btn
            // 
            this.komut_ekle_btn.Font = new System.Drawing.Font("Arial", 30F, System.Drawing.FontStyle.Bold);
            this.komut_ekle_btn.Location = new System.Drawing.Point(438, 192);
            this.komut_ekle_btn.Name = "komut_ekle_btn";
            this.komut_ekle_btn.Size = new System.Drawing.Size(55, 60);
            this.komut_ekle_btn.TabIndex = 42;
            this.komut_ekle_btn.Text = "+";
            this.komut_ekle_btn.UseVisualStyleBackColor = true;
            this.komut_ekle_btn.Click += new System.EventHandler(this.komut_ekle_btn_Click);
            // 
            // cb_Change_Value
            // 
            this.cb_Change_Value.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Change_Value.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cb_Change_Value.FormattingEnabled = true;
            this.cb_Change_Value.Location = new System.Drawing.Point(7, 30);
            this.cb_Change_Value.Name = "cb_Change_Value";
            this.cb_Change_Value.Size = new System.Drawing.Size(488, 25);
            this.cb_Change_Value.TabIndex = 41;
            this.cb_Change_Value.SelectedIndexChanged += new System.EventHandler(this.cb_Change_Value_SelectedIndexChanged);
            // 
            // komut_list
            // 
            this.komut_list.FormattingEnabled = true;
            this.komut_list.Location = new System.Drawing.Point(9, 189);
            this.komut_list.Name = "komut_list";
            this.komut_list.Size = new System.Drawing.Size(426, 160);
            this.komut_list.TabIndex = 40;
            // 
            // gb_Change_Barcode
            // 
            this.gb_Change_Barcode.BackColor = System.Drawing.Color.Transparent;
            this.gb_Change_Barcode.Controls.Add(this.txt_Barcode_Name);
            this.gb_Change_Barcode.Controls.Add(this.lbl_Barcode_Value);
            this.gb_Change_Barcode.Controls.Add(this.lbl_Barcode_No);
            this.gb_Change_Barcode.Controls.Add(this.txt_Barcode_Value);
            this.gb_Change_Barcode.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.gb_Change_Barcode.Location = new System.Drawing.Point(7, 60);
            this.gb_Change_Barcode.Name = "gb_Change_Barcode";
            this.gb_Change_Barcode.Size = new System.Drawing.Size(488, 100);
            this.gb_Change_Barcode.TabIndex = 29;
            this.gb_Change_Barcode.TabStop = false;
            // 
            // txt_Barcode_Name
            // 
            this.txt_Barcode_Name.Font = new System.Drawing.Font("Arial", 16F);
            this.txt_Barcode_Name.Location = new System.Drawing.Point(140, 18);
            this.txt_Barcode_Name.Name = "txt_Barcode_Name";
            this.txt_Barcode_Name.Size = new System.Drawing.Size(339, 32);
            this.txt_Barcode_Name.TabIndex = 17;
            // 
            // lbl_Barcode_Value
            // 
            this.lbl_Barcode_Value.BackColor = System.Drawing.Color.Black;
            this.lbl_Barcode_Value.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbl_Barcode_Value.ForeColor = System.Drawing.Color.Transparent;
            this.lbl_Barcode_Value.Location = new System.Drawing.Point(12, 59);
            this.lbl_Barcode_Value.Name = "lbl_Barcode_Value";
            this.lbl_Barcode_Value.Size = new System.Drawing.Size(128, 34);
            this.lbl_Barcode_Value.TabIndex = 15;
            this.lbl_Barcode_Value.Text = "BARCODE VALUE";
            this.lbl_Barcode_Value.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Barcode_No
            // 
            this.lbl_Barcode_No.BackColor = System.Drawing.Color.Black;
            this.lbl_Barcode_No.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbl_Barcode_No.ForeColor = System.Drawing.Color.Transparent;
            this.lbl_Barcode_No.Location = new System.Drawing.Point(12, 18);
            this.lbl_Barcode_No.Name = "lbl_Barcode_No";
            this.lbl_Barcode_No.Size = new System.Drawing.Size(128, 34);
            this.lbl_Barcode_No.TabIndex = 4;
            this.lbl_Barcode_No.Text = "BARCODE NAME";
            this.lbl_Barcode_No.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_Barcode_Value
            // 
            this.txt_Barcode_Value.Font = new System.Drawing.Font("Arial", 16F);
            this.txt_Barcode_Value.Location = new System.Drawing.Point(140, 59);
            this.txt_Barcode_Value.Name = "txt_Barcode_Value";
            this.txt_Barcode_Value.Size = new System.Drawing.Size(340, 32);
            this.txt_Barcode_Value.TabIndex = 13;
            // 
            // gb_Change_2D_Barcode
            // 
            this.gb_Change_2D_Barcode.BackColor = System.Drawing.Color.Transparent;
            this.gb_Change_2D_Barcode.Controls.Add(this.txt_2DBarcode_Name);
            this.gb_Change_2D_Barcode.Controls.Add(this.lbl_2DBarcode_Value);
            this.gb_Change_2D_Barcode.Controls.Add(this.lbl_2DBarcode_No);
            this.gb_Change_2D_Barcode.Controls.Add(this.txt_2DBarcode_Value);
            this.gb_Change_2D_Barcode.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.gb_Change_2D_Barcode.Location = new System.Drawing.Point(7, 60);
            this.gb_Change_2D_Barcode.Name = "gb_Change_2D_Barcode";
            this.gb_Change_2D_Barcode.Size = new System.Drawing.Size(485, 100);
            this.gb_Change_2D_Barcode.TabIndex = 30;
            this.gb_Change_2D_Barcode.TabStop = false;
            // 
            // txt_2DBarcode_Name
            // 
            this.txt_2DBarcode_Name.Font = new System.Drawing.Font("Arial", 16F);
            this.txt_2DBarcode_Name.Location = new System.Drawing.Point(152, 16);
            this.txt_2DBarcode_Name.Name = "txt_2DBarcode_Name";
            this.txt_2DBarcode_Name.Size = new System.Drawing.Size(322, 32);
            this.txt_2DBarcode_Name.TabIndex = 18;
            // 
            // lbl_2DBarcode_Value
            // 
            this.lbl_2DBarcode_Value.BackColor = System.Drawing.Color.Black;
            this.lbl_2DBarcode_Value.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbl_2DBarcode_Value.ForeColor = System.Drawing.Color.Transparent;
            this.lbl_2DBarcode_Value.Location = new System.Drawing.Point(9, 53);
            this.lbl_2DBarcode_Value.Name = "lbl_2DBarcode_Value";
            this.lbl_2DBarcode_Value.Size = new System.Drawing.Size(143, 40);
            this.lbl_2DBarcode_Value.TabIndex = 15;
            this.lbl_2DBarcode_Value.Text = "2D BARCODE VALUE";
            this.lbl_2DBarcode_Value.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_2DBarcode_No
            // 
            this.lbl_2DBarcode_No.BackColor = System.Drawing.Color.Black;
            this.lbl_2DBarcode_No.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbl_2DBarcode_No.ForeColor = System.Drawing.Color.Transparent;
            this.lbl_2DBarcode_No.Location = new System.Drawing.Point(9, 16);
            this.lbl_2DBarcode_No.Name = "lbl_2DBarcode_No";
            this.lbl_2DBarcode_No.Size = new System.Drawing.Size(143, 34);
            this.lbl_2DBarcode_No.TabIndex = 4;
            this.lbl_2DBarcode_No.Text = "2D BARCODE\r\n NOğ";
            this.lbl_2DBarcode_No.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_2DBarcode_Value
            // 
            this.txt_2DBarcode_Value.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txt_2DBarcode_Value.Location = new System.Drawing.Point(153, 52);
            this.txt_2DBarcode_Value.Multiline = true;
            this.txt_2DBarcode_Value.Name = "txt_2DBarcode_Value";
            this.txt_2DBarcode_Value.Size = new System.Drawing.Size(321, 40);
            this.txt_2DBarcode_Value.TabIndex = 13;
            this.txt_2DBarcode_Value.Text = "\r\n";
            // 
            // gb_Change_Text
            // 
            this.gb_Change_Text.BackColor = System.Drawing.Color.Transparent;
            this.gb_Change_Text.Controls.Add(this.txt_Text_Name);
            this.gb_Change_Text.Controls.Add(this.lbl_Text_Value);
            this.gb_Change_Text.Controls.Add(this.lbl_Text_No);
            this.gb_Change_Text.Controls.Add(this.txt_Text_Value);
            this.gb_Change_Text.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.gb_Change_Text.Location = new System.Drawing.Point(7, 60);
            this.gb_Change_Text.Name = "gb_Change_Text";
            this.gb_Change_Text.Size = new System.Drawing.Size(488, 100);
            this.gb_Change_Text.TabIndex = 28;
            this.gb_Change_Text.TabStop = false;
            // 
            // txt_Text_Name
            // 
            this.txt_Text_Name.Font = new System.Drawing.Font("Arial", 16F);
            this.txt_Text_Name.Location = new System.Drawing.Point(118, 21);
            this.txt_Text_Name.Name = "txt_Text_Name";
            this.txt_Text_Name.Size = new System.Drawing.Size(361, 32);
            this.txt_Text_Name.TabIndex = 16;
            // 
            // lbl_Text_Value
            // 
            this.lbl_Text_Value.BackColor = System.Drawing.Color.Black;
            this.lbl_Text_Value.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbl_Text_Value.ForeColor = System.Drawing.Color.Transparent;
            this.lbl_Text_Value.Location = new System.Drawing.Point(15, 59);
            this.lbl_Text_Value.Name = "lbl_Text_Value";
            this.lbl_Text_Value.Size = new System.Drawing.Size(103, 34);
            this.lbl_Text_Value.TabIndex = 15;
            this.lbl_Text_Value.Text = "TEXT VALUE";
            this.lbl_Text_Value.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Text_No
            // 
            this.lbl_Text_No.BackColor = System.Drawing.Color.Black;
            this.lbl_Text_No.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbl_Text_No.ForeColor = System.Drawing.Color.Transparent;
            this.lbl_Text_No.Location = new System.Drawing.Point(15, 20);
            this.lbl_Text_No.Name = "lbl_Text_No";
            this.lbl_Text_No.Size = new System.Drawing.Size(103, 34);
            this.lbl_Text_No.TabIndex = 4;
            this.lbl_Text_No.Text = "TEXT NAME";
            this.lbl_Text_No.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_Text_Value
            // 
            this.txt_Text_Value.Font = new System.Drawing.Font("Arial", 16F);
            this.txt_Text_Value.Location = new System.Drawing.Point(118, 59);
            this.txt_Text_Value.Name = "txt_Text_Value";
            this.txt_Text_Value.Size = new System.Drawing.Size(361, 32);
            this.txt_Text_Value.TabIndex = 13;
            // 
            // makine_durum_timer
            // 
            this.makine_durum_timer.Interval = 1000;
            this.makine_durum_timer.Tick += new System.EventHandler(this.makine_durum_timer_Tick);
            // 
            // network
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ClientSize = new System.Drawing.Size(504, 479);
            this.Controls.Add(this.panel_sifre_degistirme);
            this.Controls.Add(this.panel_sifre);
            this.Controls.Add(this.panel_sablonlar);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "network";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "NETWORK";
            this.Load += new System.EventHandler(this.network_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.network_FormClosing);
            this.panel_sifre.ResumeLayout(false);
            this.panel_ethernet.ResumeLayout(false);
            this.panel_ethernet.PerformLayout();
            this.panel_rs_232.ResumeLayout(false);
            this.panel_sablonlar.ResumeLayout(false);
            this.ribon_paneli.ResumeLayout(false);
            this.panel_sifre_degistirme.ResumeLayout(false);
            this.panel_sifre_degistirme.PerformLayout();
            this.gb_Change_Barcode.ResumeLayout(false);
            this.gb_Change_Barcode.PerformLayout();
            this.gb_Change_2D_Barcode.ResumeLayout(false);
            this.gb_Change_2D_Barcode.PerformLayout();
            this.gb_Change_Text.ResumeLayout(false);
            this.gb_Change_Text.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button dosya_sil_btn;
        private System.Windows.Forms.Label sablonlar_lbl;
        private System.Windows.Forms.ListBox makine_sablonlari_list;
        private System.Windows.Forms.Button dosya_gonder_btn;
        private System.Windows.Forms.Panel panel_sifre;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label parity_lbl;
        private System.Windows.Forms.Panel panel_sablonlar;
        private System.Windows.Forms.Button yazdir_btn;
        private System.Windows.Forms.Button sablon_yukle_btn;
        private System.Windows.Forms.Button durdur_btn;
        private System.Windows.Forms.Button deger_degistir_btn;
        private System.Windows.Forms.Label baud_lbl;
        private System.Windows.Forms.Panel panel_rs_232;
        private System.Windows.Forms.Panel panel_ethernet;
        private System.Windows.Forms.TextBox makine_adi_txt;
        private System.Windows.Forms.Button giris_btn;
        private System.Windows.Forms.Button gonderRS232_btn;
        private System.Windows.Forms.Label makine_adi_lbl;
        private System.Windows.Forms.Label ipadres_lbl;
        private System.Windows.Forms.ComboBox ethernet_tip_list;
        private System.Windows.Forms.Label sifre_lbl;
        private System.Windows.Forms.TextBox ipadres_txt;
        private System.Windows.Forms.TextBox sifre_txt;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox stopbits_list;
        private System.Windows.Forms.ComboBox databits_list;
        private System.Windows.Forms.ComboBox parity_list;
        private System.Windows.Forms.ComboBox baud_rate_list;
        private System.Windows.Forms.ComboBox com_tipi_list;
        private System.Windows.Forms.Label label8;
        private System.IO.Ports.SerialPort seriport;
        private System.Windows.Forms.Button gonder_btn;
        private System.Windows.Forms.Button cikis_btn;
        private System.Windows.Forms.Panel panel_sifre_degistirme;
        private System.Windows.Forms.Timer makine_durum_timer;
        private System.Windows.Forms.Button database_dosyasi_gonder_btn;
        private System.Windows.Forms.TextBox port_no_txt;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbl_Result;
        private System.Windows.Forms.Panel ribon_paneli;
        private System.Windows.Forms.Label kalan_ribon_orani_lbl;
        private System.Windows.Forms.Label kalan_ribon_20_lbl;
        private System.Windows.Forms.Label kalan_ribon_60_lbl;
        private System.Windows.Forms.Label kalan_ribon_100_lbl;
        private System.Windows.Forms.Label kalan_ribon_40_lbl;
        private System.Windows.Forms.Label kalan_ribon_80_lbl;
        private System.Windows.Forms.RadioButton rs_232_rb;
        private System.Windows.Forms.RadioButton ethernet_rb;
        private System.Windows.Forms.ListBox data_dosyalari_list;
        private System.Windows.Forms.Button data_dosyasi_sil_btn;
        private System.Windows.Forms.GroupBox gb_Change_Text;
        private System.Windows.Forms.Label lbl_Text_Value;
        private System.Windows.Forms.TextBox txt_Text_Value;
        private System.Windows.Forms.GroupBox gb_Change_2D_Barcode;
        private System.Windows.Forms.Label lbl_2DBarcode_Value;
        private System.Windows.Forms.Label lbl_2DBarcode_No;
        private System.Windows.Forms.TextBox txt_2DBarcode_Value;
        private System.Windows.Forms.GroupBox gb_Change_Barcode;
        private System.Windows.Forms.Label lbl_Barcode_Value;
        private System.Windows.Forms.Label lbl_Barcode_No;
        private System.Windows.Forms.TextBox txt_Barcode_Value;
        private System.Windows.Forms.ListBox komut_list;
        private System.Windows.Forms.Label lbl_komut_listesi;
        private System.Windows.Forms.Button komut_ekle_btn;
        private System.Windows.Forms.Button komut_cikar_btn;
        private System.Windows.Forms.Button komut_list_temizle_btn;
        private System.Windows.Forms.Label lbl_Change_Value;
        private System.Windows.Forms.TextBox txt_komutlar;
        private System.Windows.Forms.Label lbl_database_dosyasi;
        private System.Windows.Forms.TextBox txt_Text_Name;
        private System.Windows.Forms.Label lbl_Text_No;
        private System.Windows.Forms.ComboBox cb_Change_Value;
        private System.Windows.Forms.TextBox txt_2DBarcode_Name;
        private System.Windows.Forms.TextBox txt_Barcode_Name;

    }
}
