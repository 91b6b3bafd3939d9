using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace BarkodApp
{
	public partial class barkodoz_2B : Form
	{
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
		private char sablon_ayraci_karakteri = '|';
		private string gecerli_dil_kodu;
		private string uyari_barkod_uygun_degil;
		private string uyari_boyutlar_cok_buyuk;

		public bool isHidden = false;
		public bool isInvert = false;
		public bool isMirror = false;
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
				img = barkod_olustur();
			}
			catch (Exception)
			{
				MessageBox.Show(uyari_barkod_uygun_degil);
			}
			if (img == null)
				return false;
			if (img.Width > anapanel_eni || img.Height > anapanel_boyu)
			{
				MessageBox.Show(uyari_boyutlar_cok_buyuk);
				return false;
			}
			barkodimg = (Bitmap)img;
			barkod_resmi_pb.Image = barkodimg;
			return true;
		}
	}
}
