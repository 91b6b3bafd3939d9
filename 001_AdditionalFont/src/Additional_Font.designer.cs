namespace Additional_Font
{
    partial class Additional_Font
    {
        private System.Windows.Forms.ListBox sistem_font_list;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.PictureBox onizleme_pb;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ListBox sayasis_fonts_list;
        private System.Windows.Forms.ListBox usb_list;
        private System.Windows.Forms.Button usbye_font_kopyala_btn;
        private System.Windows.Forms.Button sayasise_font_kopyala_btn;
        private System.Windows.Forms.Button font_sil_btn;
        private System.Windows.Forms.Button cikis_btn;
        private System.Windows.Forms.Label usb_lbl;
        private System.Windows.Forms.Timer usb_timer;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Additional_Font));
            this.sistem_font_list = new System.Windows.Forms.ListBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.onizleme_pb = new System.Windows.Forms.PictureBox();
            this.sayasise_font_kopyala_btn = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.usb_lbl = new System.Windows.Forms.Label();
            this.usb_list = new System.Windows.Forms.ListBox();
            this.font_sil_btn = new System.Windows.Forms.Button();
            this.usbye_font_kopyala_btn = new System.Windows.Forms.Button();
            this.sayasis_fonts_list = new System.Windows.Forms.ListBox();
            this.usb_timer = new System.Windows.Forms.Timer(this.components);
            this.cikis_btn = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.onizleme_pb)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // sistem_font_list
            // 
            this.sistem_font_list.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.sistem_font_list.FormattingEnabled = true;
            this.sistem_font_list.Location = new System.Drawing.Point(6, 25);
            this.sistem_font_list.Name = "sistem_font_list";
            this.sistem_font_list.Size = new System.Drawing.Size(242, 173);
            this.sistem_font_list.TabIndex = 0;
            this.sistem_font_list.SelectedIndexChanged += new System.EventHandler(this.sistem_font_list_SelectedIndexChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.onizleme_pb);
            this.groupBox1.Controls.Add(this.sayasise_font_kopyala_btn);
            this.groupBox1.Controls.Add(this.sistem_font_list);
            this.groupBox1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.groupBox1.Location = new System.Drawing.Point(6, 11);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(254, 366);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "C:\\Windows\\Fonts";
            // 
            // onizleme_pb
            // 
            this.onizleme_pb.BackColor = System.Drawing.Color.White;
            this.onizleme_pb.Location = new System.Drawing.Point(6, 204);
            this.onizleme_pb.Name = "onizleme_pb";
            this.onizleme_pb.Size = new System.Drawing.Size(242, 106);
            this.onizleme_pb.TabIndex = 1;
            this.onizleme_pb.TabStop = false;
            // 
            // sayasise_font_kopyala_btn
            // 
            this.sayasise_font_kopyala_btn.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.sayasise_font_kopyala_btn.Location = new System.Drawing.Point(6, 316);
            this.sayasise_font_kopyala_btn.Name = "sayasise_font_kopyala_btn";
            this.sayasise_font_kopyala_btn.Size = new System.Drawing.Size(242, 44);
            this.sayasise_font_kopyala_btn.TabIndex = 4;
            this.sayasise_font_kopyala_btn.Text = ">>";
            this.sayasise_font_kopyala_btn.UseVisualStyleBackColor = true;
            this.sayasise_font_kopyala_btn.Click += new System.EventHandler(this.sayasise_font_kopyala_btn_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.usb_lbl);
            this.groupBox2.Controls.Add(this.usb_list);
            this.groupBox2.Controls.Add(this.font_sil_btn);
            this.groupBox2.Controls.Add(this.usbye_font_kopyala_btn);
            this.groupBox2.Controls.Add(this.sayasis_fonts_list);
            this.groupBox2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Italic);
            this.groupBox2.Location = new System.Drawing.Point(276, 11);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(227, 366);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Fonts";
            // 
            // usb_lbl
            // 
            this.usb_lbl.BackColor = System.Drawing.Color.Maroon;
            this.usb_lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.usb_lbl.ForeColor = System.Drawing.Color.White;
            this.usb_lbl.Location = new System.Drawing.Point(6, 255);
            this.usb_lbl.Name = "usb_lbl";
            this.usb_lbl.Size = new System.Drawing.Size(35, 98);
            this.usb_lbl.TabIndex = 6;
            this.usb_lbl.Text = "U\r\nS\r\nB";
            this.usb_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // usb_list
            // 
            this.usb_list.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.usb_list.FormattingEnabled = true;
            this.usb_list.Location = new System.Drawing.Point(41, 258);
            this.usb_list.Name = "usb_list";
            this.usb_list.Size = new System.Drawing.Size(177, 95);
            this.usb_list.TabIndex = 3;
            // 
            // font_sil_btn
            // 
            this.font_sil_btn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.font_sil_btn.Image = global::Additional_Font.Properties.Resources.sil;
            this.font_sil_btn.Location = new System.Drawing.Point(155, 204);
            this.font_sil_btn.Name = "font_sil_btn";
            this.font_sil_btn.Size = new System.Drawing.Size(66, 48);
            this.font_sil_btn.TabIndex = 5;
            this.font_sil_btn.UseVisualStyleBackColor = false;
            this.font_sil_btn.Click += new System.EventHandler(this.font_sil_btn_Click);
            // 
            // usbye_font_kopyala_btn
            // 
            this.usbye_font_kopyala_btn.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.usbye_font_kopyala_btn.Location = new System.Drawing.Point(6, 204);
            this.usbye_font_kopyala_btn.Name = "usbye_font_kopyala_btn";
            this.usbye_font_kopyala_btn.Size = new System.Drawing.Size(143, 48);
            this.usbye_font_kopyala_btn.TabIndex = 1;
            this.usbye_font_kopyala_btn.Text = "V\r\nV";
            this.usbye_font_kopyala_btn.UseVisualStyleBackColor = true;
            this.usbye_font_kopyala_btn.Click += new System.EventHandler(this.usbye_font_kopyala_btn_Click);
            // 
            // sayasis_fonts_list
            // 
            this.sayasis_fonts_list.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.sayasis_fonts_list.FormattingEnabled = true;
            this.sayasis_fonts_list.Location = new System.Drawing.Point(6, 25);
            this.sayasis_fonts_list.Name = "sayasis_fonts_list";
            this.sayasis_fonts_list.Size = new System.Drawing.Size(213, 173);
            this.sayasis_fonts_list.TabIndex = 0;
            // 
            // usb_timer
            // 
            this.usb_timer.Interval = 1000;
            this.usb_timer.Tick += new System.EventHandler(this.usb_timer_Tick);
            // 
            // cikis_btn
            // 
            this.cikis_btn.BackColor = System.Drawing.Color.Red;
            this.cikis_btn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cikis_btn.Font = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold);
            this.cikis_btn.ForeColor = System.Drawing.Color.White;
            this.cikis_btn.Location = new System.Drawing.Point(446, 383);
            this.cikis_btn.Name = "cikis_btn";
            this.cikis_btn.Size = new System.Drawing.Size(57, 45);
            this.cikis_btn.TabIndex = 6;
            this.cikis_btn.Text = "X";
            this.cikis_btn.UseVisualStyleBackColor = false;
            this.cikis_btn.Click += new System.EventHandler(this.cikis_btn_Click);
            // 
            // Additional_Font
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.PowderBlue;
            this.ClientSize = new System.Drawing.Size(515, 433);
            this.Controls.Add(this.cikis_btn);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Additional_Font";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FONTS";
            this.Load += new System.EventHandler(this.Additional_Font_Load);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.onizleme_pb)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
