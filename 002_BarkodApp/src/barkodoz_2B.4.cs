/*
 * Exposes the barcode form's size, rotation and visibility settings as properties that are read
 * live from its controls. Width and height are copied from barkodimg into cached fields on each
 * read. Rotation is translated in both directions between dondur_list's selected index and a text
 * label.
 */
using System;
using System.Windows.Forms;

namespace BarkodApp
{
	public partial class barkodoz_2B : Form
	{
        #region değişkenlerin get set fonksiyonları

        /// ::::::: Barkod Üretimi Fonksiyonları :::::::

        /// <summary>
        /// Barkodun yüksekliği
        /// </summary>
        public int Yuksekligi        
        {
            get
            {
                // The cached field is refreshed from barkodimg on every read, so it always reports
                // the control's current height.
                if (yuksekligi != barkodimg.Height)
                    yuksekligi = barkodimg.Height;
                return yuksekligi;
            }
        }

        /// <summary>
        /// Barkodun Genişliği
        /// </summary>
        public int Genisligi        
        {
            get
            {
                if (genisligi != barkodimg.Width)
                    genisligi = barkodimg.Width;
                return genisligi;
            }
        }

        /// <summary>
        /// Barkodun Döndürme Özelliği
        /// </summary>
        public string Dondurme        
        {
            get
            {
                // Index order is 0 none, 1 right, 2 upside down, 3 left. Any other index, such as
                // -1 with nothing selected, returns the previous rotate value.
                if (dondur_list.SelectedIndex == 0)
                    rotate = "yok";
                else if (dondur_list.SelectedIndex == 1)
                    rotate = "saga döndür";
                else if (dondur_list.SelectedIndex == 3)
                    rotate = "sola döndür";
                else if (dondur_list.SelectedIndex == 2)
                    rotate = "ters";
                return rotate;
            }
            set
            {
                if (value == "yok")
                    dondur_list.SelectedIndex = 0;
                // Matching is by substring, so "saga döndür" selects index 1. Text matching none
                // of the labels leaves the selection unchanged.
                if (value.Contains("saga"))
                    dondur_list.SelectedIndex = 1;
                if (value.Contains("sola"))
                    dondur_list.SelectedIndex = 3;
                if (value.Contains("ters"))
                    dondur_list.SelectedIndex = 2;
            }
        }
        /// <summary>
        /// Barkodun gizlilik özelliğini döndürür
        /// </summary>
        public bool Hidden
        {
            get
            {
                return rdbNonPrinted.Checked;
            }
        }
        #endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
