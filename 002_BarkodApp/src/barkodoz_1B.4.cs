/*
 * Exposes a barcode form's current barcode text, image and font as read-only properties, keeps
 * cached width and height in step with the bitmap, and translates the orientation combo box to and
 * from rotation strings.
 */
#region

using System;
using System.Windows.Forms;
using System.Drawing;

#endregion

//1D Barkod Programı Sınıfları ara yüzü.Barkodu bir bitmap olarak dışarı aktarır

namespace BarkodApp
{
    /// <summary>
    /// Summary description for barkodoz_1B.
    /// </summary>
    public partial class barkodoz_1B : System.Windows.Forms.Form
    {
        #region propertyler

        public string Barkod_text
        {
            get { return barkod_text; }
        }

        public Bitmap Barkodimg
        {
            get { return barkodimg; }
        }

        public Font Barkod_font
        {
            get { return barkod_font; }
        }

        /// <summary>
        /// Each read copies barkodimg.Height into yuksekligi, so the field always matches the
        /// current bitmap; barkodimg must be set before reading.
        /// </summary>
        public int Yuksekligi
        {
            get
            {
                if (yuksekligi != barkodimg.Height)
                    yuksekligi = barkodimg.Height;
                return yuksekligi;
            }
        }

        public int Genisligi
        {
            get
            {
                if (genisligi != barkodimg.Width)
                    genisligi = barkodimg.Width;
                return genisligi;
            }
        }

        public string Dondurme
        {
            get
            {
                // Indexes map 0 to yok, 1 to saga, 2 to ters and 3 to sola; any other index, such
                // as -1 with nothing selected, returns the previous rotate value.
                if (cmbOrientation.SelectedIndex == 0)
                    rotate = "yok";
                else if (cmbOrientation.SelectedIndex == 1)
                    rotate = "saga döndür";
                else if (cmbOrientation.SelectedIndex == 3)
                    rotate = "sola döndür";
                else if (cmbOrientation.SelectedIndex == 2)
                    rotate = "ters";

                return rotate;
            }
            set
            {

                // Checks run without else, so a value containing both "saga" and "ters" ends at
                // index 2; unmatched text leaves the selection alone, and null throws at Contains.
                if (value == "yok")
                    cmbOrientation.SelectedIndex = 0;
                if (value.Contains("saga"))
                    cmbOrientation.SelectedIndex = 1;
                if (value.Contains("sola"))
                    cmbOrientation.SelectedIndex = 3;
                if (value.Contains("ters"))
                    cmbOrientation.SelectedIndex = 2;

            }
        }

        public bool Hidden
        {
            get { return rdbNonPrinted.Checked; }
        }

        #endregion

        #region Dispose

        protected override void Dispose( bool disposing )
        {
            // Container components are released only on an explicit dispose, not from a finalizer.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #endregion
    }
}
