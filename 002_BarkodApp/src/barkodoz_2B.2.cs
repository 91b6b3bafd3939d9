/*
 * Backs a barcode settings dialog. The TextChanged and CheckedChanged handlers copy the text boxes
 * and check boxes into fields as the user edits. The OK handler rejects a field name that is
 * already in use, then runs barkod_kontrol_et. If that passes, it packs the barcode settings into
 * one tilde-joined string, fixes position, size and rotation, and closes the dialog. The
 * merge-field button opens MergeFieldForm modally and takes back its text and items only on OK.
 */
using System;
using System.Windows.Forms;

namespace BarkodApp
{
	public partial class barkodoz_2B: Form
	{
        /// <summary>
        /// Width from txtWidth; it is written only by the OK handler, and only when the box holds a
        /// whole number.
        /// </summary>
        private int genisligi;
        private void txtPositionX_TextChanged(object sender, EventArgs e)
        {
            try
            {
                positionX = Convert.ToDouble(txtPositionX.Text);
            }
            catch (Exception) { }
        }

        private void txtPositionY_TextChanged(object sender, EventArgs e)
        {
            try
            {
                positionY = Convert.ToDouble(txtPositionY.Text);
            }
            catch (Exception) { }
        }

        private void txtPromptMessage_TextChanged(object sender, EventArgs e)
        {
            promptMessage = txtPromptMessage.Text;
        }

        private void txtFieldName_TextChanged(object sender, EventArgs e)
        {
            fieldName = txtFieldName.Text;
        }

        private void tamam_btn_Click_1(object sender, EventArgs e)
        {
            if (itList.Contains(txtFieldName.Text))//sağ panelde el ile düzenleme kısmındaki listede aynı isimde eleman var ise
            {
                MessageBox.Show("This field name is used another element, please write different field name");
                return;
            }


            // When the check fails, the handler returns before any position, size or rotation
            // field changes.
            if (barkod_kontrol_et())
            {

                // Segments are positional: zero-based, the invert flag is segment 9, the literal
                // sabit is 10 and DataMatrix format is 11, so reordering breaks anything that
                // reads by index.
                barkod_text = cmbBarcodeName.SelectedItem.ToString() + "~" + barkod_degeri_txt.Text + "~" +
                BarWidth_lbl.Text + "~" +
                BarHeight_lbl.Text + "~" +
                BarRatio_lbl.Text + "~" +
                AztecCodeModuleSize_lbl.Text + "~" +
                DataMatrixModuleSize_lbl.Text + "~" +
                QRCodeModuleSize_lbl.Text + "~" +
                QRCodeErrorCorrection_lbl.Text + "~" +
                chkInvert.Checked.ToString() + "~sabit~" +
                DataMatrixFormat_lbl.Text + "~" +
                AztecCodeErrorCorrection_lbl.Text + "~" +
                AztecCodeFormat_lbl.Text + "~" +
                AztecCodeRune_lbl.Text + "~" +

                BorderWidth_lbl.Text + "~" +
                Code16kMode_lbl.Text + "~" +
                DataMatrixEncoding_lbl.Text + "~" +
                MicroPDF417Version_lbl.Text + "~" +
                Pdf417AspectRatio_lbl.Text + "~" +
                Pdf417Columns_lbl.Text + "~" +
                Pdf417CompactionType_lbl.Text + "~" +
                Pdf417ErrorCorrection_lbl.Text + "~" +
                Pdf417Rows_lbl.Text + "~" +
                QRCodeEncoding_lbl.Text + "~" +
                QRCodeVersion_lbl.Text;
                tamam_btn.Enabled = true;
            }
            else
            {
                // The dialog stays open with OK disabled until the preview draws again.
                tamam_btn.Enabled = false;
                return;
            }

            // An empty box means zero; a non-empty box is parsed again below, and text that is not
            // a number keeps the value the TextChanged handler parsed last.
            if (txtPositionX.Text.Length == 0)
                positionX = 0;

            if (txtPositionY.Text.Length == 0)
                positionY = 0;

            double konum;
            if (txtPositionX.TextLength > 0 && double.TryParse(txtPositionX.Text, out konum))
                positionX = konum;

            if (txtPositionY.TextLength > 0 && double.TryParse(txtPositionY.Text, out konum))
                positionY = konum;

            // Width and height keep their previous values when the box is empty or holds no
            // whole number.
            int boyut;
            if (txtWidth.TextLength > 0 && int.TryParse(txtWidth.Text, out boyut))
                genisligi = boyut;

            if (txtHeight.TextLength > 0 && int.TryParse(txtHeight.Text, out boyut))
                heightValue = boyut;

            // Index 2 maps to ters and 3 to sola döndür. Any other index, such as -1 with nothing
            // selected, leaves rotate and Dondurme unchanged.
            switch (dondur_list.SelectedIndex)
            {
                case 0:
                    rotate = "yok";
                    Dondurme = "yok";
                    break;
                case 1:
                    rotate = "saga döndür";
                    Dondurme = "saga döndür";
                    break;
                case 3:
                    rotate = "sola döndür";
                    Dondurme = "sola döndür";
                    break;
                case 2:
                    rotate = "ters";
                    Dondurme = "ters";
                    break;
            }
            // This flag is cleared only on this path, so a dialog closed any other way keeps its
            // earlier value.
            isCancelTrue = false;
            this.Close();
        }

        private void numerik_sayac_gbox_VisibleChanged(object sender, EventArgs e)
        {

        }

        private void dondur_list_SelectedIndexChanged_1(object sender, EventArgs e)
        {

        }

        private void btnMergeField_Click(object sender, EventArgs e)
        {
            MergeFieldForm mrgf = new MergeFieldForm(barkod_degeri_txt.Text, itemList, mergeFieldItems,2);
            mrgf.ShowDialog();
            // The current value and mergeFieldItems change only when the form reports OK and
            // returns non-empty Text; otherwise both stay as before.
            if (mrgf.okCancel == "OK" && mrgf.Text != "")
            {
                barkod_degeri_txt.Text = mrgf.Text;
                mergeFieldItems = mrgf.mergeFieldItems;
                isMergeField = true;
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is released here
            // after its results are read.
            mrgf.Dispose();
        }

        private void chkMirror_CheckedChanged(object sender, EventArgs e)
        {
            if (chkMirror.Checked)
                isMirror = true;
            else isMirror = false;
        }

        /// <summary>
        /// The check reads rdbNonPrinted, whichever radio button raised the event, so isHidden
        /// follows the non-printed choice.
        /// </summary>
        private void rdbPrinted_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbNonPrinted.Checked)
                isHidden = true;
            else isHidden = false;
        }

        /// <summary>
        /// isInvert tracks the box, and the OK handler also writes chkInvert.Checked straight into
        /// the packed string.
        /// </summary>
        private void beyaz_ribon_chk_CheckedChanged(object sender, EventArgs e)
        {
            if (chkInvert.Checked)
                isInvert = true;
            else isInvert = false;
        }


	}
}
