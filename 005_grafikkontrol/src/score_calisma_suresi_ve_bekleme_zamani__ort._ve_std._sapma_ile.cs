/*
 * Draws one layout item as a Windows Forms control: text in a font, a black shape, or a bitmap
 * stretched to fill the control, chosen at paint time by the string in tip. Each constructor
 * stores the tip and the data that kind of item needs, then OnPaint branches on tip; the text
 * branches also store the measured text size, which Boyut returns. The control requests an extra
 * extended window style and does not fill its own background, so whatever lies beneath shows
 * through. Most handlers also draw a solid border in borderColor straight onto the window through
 * CreateGraphics, outside the normal paint cycle.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace grafik_kontrol {
    public class grafik_control : Control {
        /// <summary>
        /// OnPaint also handles "yazi" and "para"; any value it does not list, such as the "kare"
        /// set by the parameterless constructor, paints nothing except the border.
        /// </summary>
        private string tip;  //tarih,saat,metin,sekil,logo,barkod,genel
        /// <summary>
        /// Text drawn at the top-left corner by the text branches of OnPaint, which also measure it
        /// into boyut.
        /// </summary>
        private string deger;
        /// <summary>
        /// Shape name matched in the "sekil" branch; an unmatched name draws no shape.
        /// </summary>
        private string sekil_tipi;
        private string format;
        private Font font;
        /// <summary>
        /// Bitmap stretched to the whole client area for the "barkod", "logo" and "genel" tips.
        /// </summary>
        private Bitmap resim;
        private Bitmap guncel_resim;
        private bool disableEvent = false;
        /// <summary>
        /// When true, text is still drawn, but in red instead of black.
        /// </summary>
        private bool hidden = false;
        private Color borderColor;
        public Point _offset;
        /// <summary>
        /// Passed as the alpha to Color.FromArgb in OnPaintBackground, which accepts only 0 to 255.
        /// </summary>
        private int opacity = 100;
   
        /// <summary>
        /// Stored and returned by Konum only; painting does not read it.
        /// </summary>
        private Point konum = new Point(0, 0);
        /// <summary>
        /// Pen width for shapes. It is zero unless the shape constructor sets it.
        /// </summary>
        private int kalinlik;
        private int genislik;
        private int yukseklik;
        /// <summary>
        /// Set only by the text branches of OnPaint, so it stays empty until the first such paint.
        /// </summary>
        private Size boyut;
        public bool DisableEvent
        {
            get { return disableEvent; }
            set { disableEvent = value; }
        }

        public System.Drawing.Color BorderColor
        {
            get { return borderColor; }
            set { borderColor = value; }
        }
        /// <summary>
        /// Wraps the public field bs. OnPaint sets bs back to FixedSingle on every paint, so a
        /// value assigned here lasts only until the next repaint.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Browsable(true)]
        public System.Windows.Forms.BorderStyle bs1
        {
            get { return this.bs; }
            set { this.bs = value; }
        }

        public BorderStyle bs = BorderStyle.FixedSingle;
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// The tip "kare" matches no OnPaint case, so nothing but the border is drawn until
        /// grafik_kontrol_guncelle switches the tip to "genel".
        /// </summary>
        public grafik_control()
            : base()
        {
            tip = "kare";
            base.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.Opaque, true);

            base.BackColor = Color.Transparent;

            InitializeComponent();
            borderColor = Color.Blue;
            using (Graphics cg = this.CreateGraphics())
                System.Windows.Forms.ControlPaint.DrawBorder(cg, this.ClientRectangle,
                borderColor, System.Windows.Forms.ButtonBorderStyle.Solid);

        }

        /// <summary>
        /// For text tips, font must be non-null, because OnPaint passes it to DrawString and
        /// MeasureString. borderColor is not assigned here, so the border uses the default Color
        /// until cerceveRengiDegistir is called.
        /// </summary>
        public grafik_control(string tip, Font font, string deger)
            : base()
        {

            this.tip = tip;
            this.font = font;
            this.deger = deger;
            using (Graphics cg = this.CreateGraphics())
                System.Windows.Forms.ControlPaint.DrawBorder(cg, this.ClientRectangle,
                borderColor, System.Windows.Forms.ButtonBorderStyle.Solid);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            base.BackColor = Color.Transparent;
            InitializeComponent();

        }
        /// <summary>
        /// genislik and yukseklik are stored but do not size anything. Shapes are fitted to the
        /// control's current Width and Height.
        /// </summary>
        public grafik_control(string tip, string sekil_tipi, int kalinlik, int genislik, int yukseklik, Bitmap resim)
            : base()
        {
            this.tip = tip;
            this.sekil_tipi = sekil_tipi;
            this.kalinlik = kalinlik;
            this.genislik = genislik;
            this.yukseklik = yukseklik;
            this.resim = resim;

            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            using (Graphics cg = this.CreateGraphics())
                System.Windows.Forms.ControlPaint.DrawBorder(cg, this.ClientRectangle,
                    borderColor, System.Windows.Forms.ButtonBorderStyle.Solid);
            SetStyle(ControlStyles.Opaque, true);
            BackColor = System.Drawing.Color.Transparent;

            InitializeComponent();
        }


        /// <summary>
        /// For image tips, resim must be non-null before the first paint, because DrawImage is
        /// called with it.
        /// </summary>
        public grafik_control(string tip, Bitmap resim)
            : base()
        {

            this.tip = tip;
            this.resim = resim;

            using (Graphics cg = this.CreateGraphics())
                System.Windows.Forms.ControlPaint.DrawBorder(cg, this.ClientRectangle,
                borderColor, System.Windows.Forms.ButtonBorderStyle.Solid);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);

            SetStyle(ControlStyles.Opaque, true);

            base.BackColor = System.Drawing.Color.Transparent;
            InitializeComponent();
        }



        /// <summary>
        /// The border is drawn first, on a separate Graphics from CreateGraphics. The item itself
        /// is then drawn on pe.Graphics.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pe)
        {
            bs = BorderStyle.FixedSingle;
            Graphics g = pe.Graphics;
            // The pen width also sets the half-width inset used by the filled shapes.
            Pen pen = new Pen(Brushes.Black, kalinlik); 
            using (Graphics cg = this.CreateGraphics())
                System.Windows.Forms.ControlPaint.DrawBorder(cg, this.ClientRectangle,
                borderColor, System.Windows.Forms.ButtonBorderStyle.Solid);


            switch (tip)
            {
                case "tarih":
                    g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    if (!hidden)
                        g.DrawString(deger, font, Brushes.Black, 0, 0);
                    else
                        g.DrawString(deger, font, Brushes.Red, 0, 0);

                    // ToSize truncates, so a measured 42.7 by 15.3 is stored as 42 by 15.
                    boyut = new Size(g.MeasureString(deger, font).ToSize().Width, g.MeasureString(deger, font).ToSize().Height);
                    break;
                case "saat":
                    g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;

                    if (!hidden)
                        g.DrawString(deger, font, Brushes.Black, 0, 0);
                    else
                        g.DrawString(deger, font, Brushes.Red, 0, 0);

                    boyut = new Size(g.MeasureString(deger, font).ToSize().Width, g.MeasureString(deger, font).ToSize().Height);

                    break;
                case "yazi":
                    g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;

                    if (!hidden)
                        g.DrawString(deger, font, Brushes.Black, 0, 0);
                    else
                        g.DrawString(deger, font, Brushes.Red, 0, 0);

                    boyut = new Size(g.MeasureString(deger, font).ToSize().Width, g.MeasureString(deger, font).ToSize().Height);
                    break;
                case "metin":
                // Both tips share the plain text rendering.
                case "para":
                    g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;

                    if(!hidden)
                         g.DrawString(deger, font, Brushes.Black, 0, 0);
                    else
                        g.DrawString(deger, font, Brushes.Red, 0, 0);

                    boyut = new Size(g.MeasureString(deger, font).ToSize().Width, g.MeasureString(deger, font).ToSize().Height);
                    break;
                case "sekil":
                    g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;

                    switch (sekil_tipi)
                    {
                        // A line is drawn as a filled rectangle, exactly like "Kapalı Dikdörtgen",
                        // so its thickness is the control's Height or Width.
                        case "Çizgi":
                            g.FillRectangle(Brushes.Black, pen.Width / 2, pen.Width / 2, Width - pen.Width, Height - pen.Width);
          
                            break;
                        case "Dikdörtgen":
                            // The inset keeps the centred stroke inside the client area. With a
                            // pen width of 4 on a 100 by 50 control, the rectangle is at (2,2)
                            // with size 96 by 46, so the stroke spans 0 to 4 and 96 to 100.
                            g.DrawRectangle(pen, pen.Width / 2, pen.Width / 2, Width - pen.Width, Height - pen.Width);
                            break;
                        case "Elips":
                            g.DrawEllipse(pen, pen.Width / 2, pen.Width / 2, Width - pen.Width, Height - pen.Width);
                            break;
                        case "Kapalı Dikdörtgen":
                            g.FillRectangle(Brushes.Black, pen.Width / 2, pen.Width / 2, Width - pen.Width, Height - pen.Width);
                            break;
                        case "Kapalı Elips":
                            g.FillEllipse(Brushes.Black, pen.Width / 2, pen.Width / 2, Width - pen.Width, Height - pen.Width);
                            break;
                        default:
                            break;
                    }
                    break;
                case "barkod":
                    g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    // "barkod", "logo" and "genel" all stretch the same bitmap, ignoring its
                    // aspect ratio.
                    g.DrawImage(resim, 0, 0, this.Width, this.Height);
                    break;
                case "logo":
                    g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    g.DrawImage(resim, 0, 0, this.Width, this.Height);
                    break;
                case "genel":             
                    g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    g.DrawImage(resim, 0, 0, this.Width, this.Height);
                    break;
                default:

                    break;
            }
            // The pen is created on every paint, so it is disposed here before the base handler
            // runs.
            pen.Dispose();
            base.OnPaint(pe);
        }

        /// <summary>
        /// Draws the new colour at once. Because OnPaint and the other handlers read borderColor,
        /// the colour also survives later repaints.
        /// </summary>
        public void cerceveRengiDegistir(Color color)
        {
            borderColor = color;

            using (Graphics cg = this.CreateGraphics())
                System.Windows.Forms.ControlPaint.DrawBorder(cg, this.ClientRectangle,
               borderColor, System.Windows.Forms.ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// Draws the border again on every pointer move, before the event is passed on.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            using (Graphics cg = this.CreateGraphics())
                System.Windows.Forms.ControlPaint.DrawBorder(cg, this.ClientRectangle,
                borderColor, System.Windows.Forms.ButtonBorderStyle.Solid);
            base.OnMouseMove(e);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
        }
        protected override void OnClick(EventArgs e)
        {
            using (Graphics cg = this.CreateGraphics())
                System.Windows.Forms.ControlPaint.DrawBorder(cg, this.ClientRectangle,
                borderColor, System.Windows.Forms.ButtonBorderStyle.Solid);
            base.OnClick(e);
        }
        protected override void OnMouseDown(System.Windows.Forms.MouseEventArgs e)
        {
            using (Graphics cg = this.CreateGraphics())
                System.Windows.Forms.ControlPaint.DrawBorder(cg, this.ClientRectangle,
               borderColor, System.Windows.Forms.ButtonBorderStyle.Solid);
            base.OnMouseDown(e);
        }
        protected override void OnMove(EventArgs e)
        {

            using (Graphics cg = this.CreateGraphics())
                System.Windows.Forms.ControlPaint.DrawBorder(cg, this.ClientRectangle,
                borderColor, System.Windows.Forms.ButtonBorderStyle.Solid);
            base.OnMove(e);
        }
        protected override void OnDragDrop(DragEventArgs drgevent)
        {
            using (Graphics cg = this.CreateGraphics())
                System.Windows.Forms.ControlPaint.DrawBorder(cg, this.ClientRectangle,
                   borderColor, System.Windows.Forms.ButtonBorderStyle.Solid);
            base.OnDragDrop(drgevent);
        }
        protected override void OnDragEnter(DragEventArgs drgevent)
        {
            using (Graphics cg = this.CreateGraphics())
                System.Windows.Forms.ControlPaint.DrawBorder(cg, this.ClientRectangle,
                  borderColor, System.Windows.Forms.ButtonBorderStyle.Solid);
            base.OnDragEnter(drgevent);
        }
        protected override void OnDragOver(DragEventArgs drgevent)
        {
            using (Graphics cg = this.CreateGraphics())
                System.Windows.Forms.ControlPaint.DrawBorder(cg, this.ClientRectangle,
                 borderColor, System.Windows.Forms.ButtonBorderStyle.Solid);
            base.OnDragOver(drgevent);
        }


        protected override void OnDragLeave(EventArgs e)
        {
            base.OnDragLeave(e);
        }

        /// <summary>
        /// WinForms reads these parameters when the window handle is created, so the added ExStyle
        /// bit applies only to handles created after this override.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x00000020;
                return cp;
            }
        }
        public override Rectangle DisplayRectangle
        {
            get
            {
                return base.DisplayRectangle;
            }
        }
        /// <summary>
        /// Does not call the base method, so no background is filled and the pixels beneath stay
        /// visible. Only the border is drawn here.
        /// </summary>
        protected override void OnPaintBackground(System.Windows.Forms.PaintEventArgs e)
        {
            Color BackColor = Color.FromArgb(this.Opacity, Color.Transparent);
            using (Graphics cg = this.CreateGraphics())
                System.Windows.Forms.ControlPaint.DrawBorder(cg, this.ClientRectangle,
                borderColor, System.Windows.Forms.ButtonBorderStyle.Solid);

        }
        /// <summary>
        /// Invalidates the parent over this control's bounds, in parent coordinates, with child
        /// controls included. The parent repaints what lies under the transparent control, and then
        /// the control repaints on top. It does nothing when the control has no parent.
        /// </summary>
        protected void InvalidateEx()
        {
            if (Parent == null)
                return;
            // Location and Size are in the parent's coordinate space, which is what
            // Parent.Invalidate expects.
            Rectangle rc = new Rectangle(this.Location, this.Size);
            using (Graphics cg = this.CreateGraphics())
                System.Windows.Forms.ControlPaint.DrawBorder(cg, this.ClientRectangle,
               borderColor, System.Windows.Forms.ButtonBorderStyle.Solid);
            Parent.Invalidate(rc, true);

        }
        /// <summary>
        /// Measures text the same way the text branches of OnPaint do, including truncation by
        /// ToSize, but without painting. A caller can size the control before the first paint.
        /// </summary>
        public Size boyut_ayarla(string deger, Font fnt)
        {

            using (Graphics gc = this.CreateGraphics())
            {
                Size s = gc.MeasureString(deger, fnt).ToSize();
                return s;
            }
        }

        /// <summary>
        /// Forces the "genel" tip whatever the earlier tip was, so later paints stretch this bitmap
        /// over the control.
        /// </summary>
        public void grafik_kontrol_guncelle(Bitmap resim)
        {
            tip = "genel";
            this.resim = resim;

            using (Graphics cg = this.CreateGraphics())
                System.Windows.Forms.ControlPaint.DrawBorder(cg, this.ClientRectangle,
                borderColor, System.Windows.Forms.ButtonBorderStyle.Solid);

            // Invalidating the parent region, not just this control, makes the area under the old
            // image repaint as well.
            this.InvalidateEx();
        }

        /// <summary>
        /// The setter invalidates through the parent on each change, so the new value reaches
        /// OnPaintBackground on the next paint.
        /// </summary>
        public int Opacity
        {
            get
            {
                return this.opacity;
            }
            set
            {
                this.opacity = value;
                InvalidateEx();

            }
        }

        public Point Konum
        {
            get
            {
                return konum;
            }
            set
            {
                konum = value;
            }
        }

        /// <summary>
        /// Reflects the text size from the last paint, not the current Deger, until the control
        /// repaints.
        /// </summary>
        public Size Boyut
        {
            get { return boyut; }
        }
        /// <summary>
        /// The setter does not invalidate, so a new bitmap appears only on the next repaint.
        /// grafik_kontrol_guncelle does repaint.
        /// </summary>
        public Bitmap Resim
        {
            get { return resim; }
            set { resim = value; }
        }



        /// <summary>
        /// Changing this does not trigger a repaint.
        /// </summary>
        public bool Hidden
        {
            get
            {
                return this.hidden;
            }
            set
            {
                this.hidden = value;
            }
        }
        /// <summary>
        /// Setting this does not repaint, so both the drawn text and Boyut change only after the
        /// next paint.
        /// </summary>
        public string Deger
        {
            get
            {
                return this.deger;
            }
            set
            {
                this.deger = value;
            }
        }

        /// <summary>
        /// Stored and returned only; no drawing code reads it.
        /// </summary>
        public string Format
        {
            get
            {
                return this.format;
            }
            set
            {
                this.format = value;
            }
        }



        /// <summary>
        /// Disposes the container created in InitializeComponent when called from Dispose. The
        /// bitmaps and font passed in are not disposed here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every constructor calls this, so components is non-null after construction.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
