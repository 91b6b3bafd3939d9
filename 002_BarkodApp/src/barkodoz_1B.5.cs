using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Bytescout.BarCode;
using Neodynamic.CF.Barcode1D;

namespace BarkodApp
{
	public partial class barkodoz_1B : Form
	{
		/// <summary>
		/// Redraws the preview from the form state. barkodimg keeps the last image that could be
		/// drawn, so a value that is being typed never leaves it null. The preview shows the chosen
		/// rotation; barkodimg itself stays unrotated. A drawn image enables OK again.
		/// </summary>
		private void barkod_degistir(object sender, EventArgs e)
		{
			if (barkod == null)
				return;
			hata_lbl.Visible = false;
			Image img = null;
			try
			{
				img = barkod_olustur();
			}
			catch (Exception)
			{
				hata_lbl.Visible = true;
			}
			if (img != null)
			{
				barkodimg = (Bitmap)img;
				tamam_btn.Enabled = true;
				Bitmap onizleme = (Bitmap)barkodimg.Clone();
				switch (cmbOrientation.SelectedIndex)
				{
					case 1: onizleme.RotateFlip(RotateFlipType.Rotate90FlipNone); break;
					case 2: onizleme.RotateFlip(RotateFlipType.Rotate180FlipNone); break;
					case 3: onizleme.RotateFlip(RotateFlipType.Rotate270FlipNone); break;
				}
				barkod_resmi_pb.Image = onizleme;
			}
			lbl_barkod_verisi.Text = convertBGFromAsciiCharacter(barkod_degeri_txt.Text);
		}

		private void ters_cevir_chk_Click(object sender, EventArgs e)
		{
			isInvert = chkInvert.Checked;
			barkod_degistir(sender, e);
		}

		/// <summary>
		/// Builds the image for OK. False, after a warning, when the value cannot be drawn or the
		/// image is larger than the design area.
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
			}
			if (img == null)
			{
				MessageBox.Show(uyari_barkod_uygun_degil);
				return false;
			}
			if (img.Width > anapanel_eni || img.Height > anapanel_boyu)
			{
				MessageBox.Show(uyari_boyutlar_cok_buyuk);
				return false;
			}
			barkodimg = (Bitmap)img;
			return true;
		}

		/// <summary>
		/// The value as lbl_barkod_verisi shows it: each control character 0x00-0x1F becomes its
		/// name in angle brackets, such as "&lt;GS&gt;", the form the non-printable list uses.
		/// </summary>
		private string convertBGFromAsciiCharacter(string strData)
		{
			return Regex.Replace(Program.convertFromAsciiCharacter(strData), @"\{\[([A-Z0-9]+)\]\}", "<$1>");
		}

		private void btnAddNonPrintable_Click(object sender, EventArgs e)
		{
			if (cbxNonPrintableCharacter.SelectedItem == null)
				return;
			string karakter = Program.convertToAsciiCharacter(cbxNonPrintableCharacter.SelectedItem.ToString().Replace("<", "{[").Replace(">", "]}"));
			int konum = barkod_degeri_txt.SelectionStart;
			barkod_degeri_txt.Text = barkod_degeri_txt.Text.Insert(konum, karakter);
			barkod_degeri_txt.SelectionStart = konum + karakter.Length;
		}

		/// <summary>
		/// The value-holder label of each numbered property of dil_yukle.
		/// </summary>
		private Label ozellik_etiketi(string numara)
		{
			Label[] etiketler = { addchecksum_lbl, barheight_lbl, barratio_lbl, barwidth_lbl, bearerbarstyle_lbl, bearerbarwidth_lbl,
				borderwidth_lbl, bottommargin_lbl, codealignment_lbl, codabarstartchar_lbl, codabarstopchar_lbl, code128charset_lbl,
				displaychecksum_lbl, displaycode_lbl, displaystartstopchar_lbl, displaylightmarginindicator_lbl, eanupcsupplement_lbl,
				eanupcsupplementseperation_lbl, eanupcsupplementtopmargin_lbl, guardbar_lbl, guardbarheight_lbl, quietzonewidth_lbl,
				pharmacodebarsspacing_lbl, pharmacodethickbarwidth_lbl, pharmacodethinbarwidth_lbl, planetheightshortbar_lbl,
				planetheighttallbar_lbl, postnetheightshortbar_lbl, postnetheighttallbar_lbl, telepenencoding_lbl, textaligment_lbl,
				topmargin_lbl, upcesystem_lbl, segmentcount_lbl };
			return etiketler[Convert.ToInt32(numara) - 1];
		}

		/// <summary>
		/// Selects the property to edit and offers its values. Numbers are typed into the box.
		/// </summary>
		private void cmbBarcodeProperties_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cmbBarcodeProperties.SelectedItem == null)
				return;
			string numara = cmbBarcodeProperties.SelectedItem.ToString().Substring(0, 2);
			secili_ozellik_lbl = ozellik_etiketi(numara);
			cbx_ozellik_degerleri_list.Items.Clear();
			switch (numara)
			{
				case "01": case "13": case "14": case "15": case "16": case "20":
					cbx_ozellik_degerleri_list.Items.AddRange(new object[] { True07, False08 }); break;
				case "05":
					cbx_ozellik_degerleri_list.Items.AddRange(new object[] { None12, Frame13, HorizontalRules14 }); break;
				case "09": case "31":
					cbx_ozellik_degerleri_list.Items.AddRange(new object[] { AboveCenter01, AboveLeft02, AboveRight03, BelowCenter04, BelowLeft05, BelowRight06 }); break;
				case "10": case "11":
					cbx_ozellik_degerleri_list.Items.AddRange(new object[] { "A", "B", "C", "D" }); break;
				case "12":
					cbx_ozellik_degerleri_list.Items.AddRange(new object[] { "Auto", "A", "B", "C" }); break;
				case "17":
					cbx_ozellik_degerleri_list.Items.AddRange(new object[] { None09, Digits210, Digits511 }); break;
				case "30":
					cbx_ozellik_degerleri_list.Items.AddRange(new object[] { AsciiItem, Numeric16 }); break;
				case "33":
					cbx_ozellik_degerleri_list.Items.AddRange(new object[] { System017, System118 }); break;
			}
			cbx_ozellik_degerleri_list.Text = secili_ozellik_lbl.Text;
			ozellik_deger_lbl.Text = secili_ozellik_lbl.Text;
		}

		private void uygula_btn_Click(object sender, EventArgs e)
		{
			if (secili_ozellik_lbl == null)
				return;
			secili_ozellik_lbl.Text = cbx_ozellik_degerleri_list.Text;
			ozellik_deger_lbl.Text = secili_ozellik_lbl.Text;
			barkod_degistir(sender, e);
		}

		/// <summary>
		/// Renders a saved barcode without showing the dialog (Program types 3 and 4). barkod_text is
		/// the '~' string that the OK button writes. The image is not rotated: the caller keeps the
		/// rotation word. Returns null after the warning when the value cannot be drawn.
		/// </summary>
		public Image barkod_resmi_olustur(string barkod_text, Font font, string rotate)
		{
			barkod = new Barcode1D();
			barkode = new BarcodeControl();
			dil_yukle();
			string[] parcalar = barkod_text.Split('~');
			Control[] alanlar = { addchecksum_lbl, barheight_lbl, barratio_lbl, barwidth_lbl, bearerbarstyle_lbl, bearerbarwidth_lbl,
				borderwidth_lbl, bottommargin_lbl, codabarstartchar_lbl, codabarstopchar_lbl, code128charset_lbl, codealignment_lbl,
				displaychecksum_lbl, displaycode_lbl, displaylightmarginindicator_lbl, displaystartstopchar_lbl, eanupcsupplement_lbl,
				eanupc_supplement_code_txt, eanupcsupplementseperation_lbl, eanupcsupplementtopmargin_lbl, guardbar_lbl, guardbarheight_lbl,
				pharmacodebarsspacing_lbl, pharmacodethickbarwidth_lbl, pharmacodethinbarwidth_lbl, planetheightshortbar_lbl,
				planetheighttallbar_lbl, postnetheightshortbar_lbl, postnetheighttallbar_lbl, quietzonewidth_lbl, telepenencoding_lbl,
				text_txt, textaligment_lbl, topmargin_lbl, upcesystem_lbl };
			for (int i = 0; i < alanlar.Length; i++)
				alanlar[i].Text = parcalar[i + 2];
			chkInvert.Checked = Convert.ToBoolean(parcalar[37]);
			if (parcalar.Length > 39)
				segmentcount_lbl.Text = parcalar[39];
			barkod_degeri_txt.Text = parcalar[1];
			cmbBarcodeName.SelectedItem = parcalar[0] == "Interleaved 2 o 5" ? "Interleaved 2 of 5" : parcalar[0];
			if (!yazi_tip_list.Items.Contains(font.Name))
				yazi_tip_list.Items.Add(font.Name);
			yazi_tip_list.SelectedItem = font.Name;
			yazi_boyut_list.Text = font.Size.ToString();
			chkBold.Checked = font.Bold;
			chkItalic.Checked = font.Italic;
			Image img = barkod_olustur();
			if (img == null)
				MessageBox.Show(uyari_barkod_uygun_degil);
			return img;
		}
	}
}
