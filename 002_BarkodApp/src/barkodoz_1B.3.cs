/*
 * Builds a barcode image from the form's current settings. barkod_olustur reads the setting
 * labels, text boxes, font lists and check boxes and copies them onto the one-dimensional
 * generator barkod; for GS1-128 and UCC/EAN-128 it also configures barkode. It then picks a
 * renderer by the selected symbology name: the gs1.DatabarExpanded helper for names containing
 * GS1-Databar, barkode for the GS1-128 names, and barkod for the rest. The Databar result is
 * passed through AutoCrop, which locks the 32-bit bitmap, finds the box around every pixel that is
 * not opaque white and returns a cropped copy. When rendering throws a handled exception or the
 * code is rejected, the method returns null and, outside the GS1-128 path, makes hata_lbl visible.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using Neodynamic.CF.Barcode2D;
using IDAutomationCFDataMatrix;
using System.Data.OleDb;
using number_TextBox;
using Neodynamic.CF.Barcode1D;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using System.Drawing;
using System.Globalization;
using System.Data.SqlClient;

namespace BarkodApp
{
    public partial class barkodoz_1B : Form
    {
        private System.Drawing.Image barkod_olustur()
        {
            // Decimal label values are parsed with en-US rules, so a decimal point is expected:
            // "0.5" reads as 0.5 whatever the machine culture is. The conversions below that omit
            // ci, such as bar ratio and font size, use the current culture instead.
            System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("en-US");

            // Credentials are assigned to barkode on every call, before any of its other
            // properties are set.
            barkode.RegistrationName = "registration@licensee.example";
            barkode.RegistrationKey = "YOUR-REGISTRATION-KEY";
            

            // Setting labels hold either a coded form that starts with a two-digit number or a
            // plain value. For boolean settings "07" means true and "08" means false; any other
            // text is parsed whole by Convert.ToBoolean, so "True" (prefix "Tr") gives true. A
            // label shorter than two characters makes Substring throw.
            switch (addchecksum_lbl.Text.Substring(0, 2))
            {
                case "07": barkod.AddChecksum = true; break;
                case "08": barkod.AddChecksum = false; break;
                default: barkod.AddChecksum = System.Convert.ToBoolean(addchecksum_lbl.Text); break;
            }

            // Bar height and width are parsed as decimals, while the bar ratio must be a whole
            // number.
            barkod.BarHeight = System.Convert.ToSingle(barheight_lbl.Text, ci);
            barkod.BarRatio = System.Convert.ToInt32(barratio_lbl.Text);
            barkod.BarWidth = System.Convert.ToSingle(barwidth_lbl.Text, ci);

            barkod.Code = barkod_degeri_txt.Text;
            

            //Font Start
            FontStyle fs = FontStyle.Regular;

            // Bold and italic combine into one FontStyle. The same style is reused later for
            // barkode's caption font and is passed to the Databar helper.
            if (chkBold.Checked && chkItalic.Checked)
                fs = FontStyle.Bold | FontStyle.Italic;
            else if (chkBold.Checked)
                fs = FontStyle.Bold;
            else if (chkItalic.Checked)
                fs = FontStyle.Italic;

            // The font family comes from the list text and the size is parsed from the size list.
            barkod.Font = new System.Drawing.Font(yazi_tip_list.Text, Convert.ToSingle(yazi_boyut_list.Text), fs);
            //Font Stop
            switch (bearerbarstyle_lbl.Text.Substring(0, 2))
            {
                // Codes 12 to 14 choose the bearer bar style. With any other prefix the switch
                // leaves the value barkod already holds, and the same holds for each switch below
                // that has no default.
                case "12": barkod.BearerBarStyle = BearerBarStyle.BearerBars; break;
                case "13": barkod.BearerBarStyle = BearerBarStyle.NoBearerBars; break;
                case "14": barkod.BearerBarStyle = BearerBarStyle.WatstarBearers; break;
            }
            barkod.BearerBarWidth = System.Convert.ToSingle(bearerbarwidth_lbl.Text, ci);
            barkod.BorderWidth = System.Convert.ToInt32(borderwidth_lbl.Text, ci);
            barkod.BottomMargin = System.Convert.ToSingle(bottommargin_lbl.Text, ci);
            // The Codabar start and stop labels hold a bare letter rather than a coded prefix, so
            // the whole text is matched.
            switch (codabarstartchar_lbl.Text)
            {
                case "A": barkod.CodabarStartChar = CodabarStartStopChar.CodabarA; break;
                case "B": barkod.CodabarStartChar = CodabarStartStopChar.CodabarB; break;
                case "C": barkod.CodabarStartChar = CodabarStartStopChar.CodabarC; break;
                case "D": barkod.CodabarStartChar = CodabarStartStopChar.CodabarD; break;
            }
            switch (codabarstopchar_lbl.Text)
            {
                case "A": barkod.CodabarStopChar = CodabarStartStopChar.CodabarA; break;
                case "B": barkod.CodabarStopChar = CodabarStartStopChar.CodabarB; break;
                case "C": barkod.CodabarStopChar = CodabarStartStopChar.CodabarC; break;
                case "D": barkod.CodabarStopChar = CodabarStartStopChar.CodabarD; break;
            }
            // The Code 128 character set also matches the whole label text, with "Auto" mapping to
            // Code128.Automatic.
            switch (code128charset_lbl.Text)
            {
                case "Auto": barkod.Code128CharSet = Neodynamic.CF.Barcode1D.Code128.Automatic; break;
                case "A": barkod.Code128CharSet = Neodynamic.CF.Barcode1D.Code128.CharsetA; break;
                case "B": barkod.Code128CharSet = Neodynamic.CF.Barcode1D.Code128.CharsetB; break;
                case "C": barkod.Code128CharSet = Neodynamic.CF.Barcode1D.Code128.CharsetC; break;
            }
            // Codes 01 to 06 cover above and below placement, each with centre, left and right.
            // The same mapping is repeated for TextAlignment further down.
            switch (codealignment_lbl.Text.Substring(0, 2))
            {
                case "01": barkod.CodeAlignment = Neodynamic.CF.Barcode1D.Alignment.AboveCenter; break;
                case "02": barkod.CodeAlignment = Neodynamic.CF.Barcode1D.Alignment.AboveLeft; break;
                case "03": barkod.CodeAlignment = Neodynamic.CF.Barcode1D.Alignment.AboveRight; break;
                case "04": barkod.CodeAlignment = Neodynamic.CF.Barcode1D.Alignment.BelowCenter; break;
                case "05": barkod.CodeAlignment = Neodynamic.CF.Barcode1D.Alignment.BelowLeft; break;
                case "06": barkod.CodeAlignment = Neodynamic.CF.Barcode1D.Alignment.BelowRight; break;
            }
            switch (displaychecksum_lbl.Text.Substring(0, 2))
            {
                case "07": barkod.DisplayChecksum = true; break;
                case "08": barkod.DisplayChecksum = false; break;
                default: barkod.DisplayChecksum = System.Convert.ToBoolean(displaychecksum_lbl.Text); break;
            }
            switch (displaycode_lbl.Text.Substring(0, 2))
            {
                case "07": barkod.DisplayCode = true; break;
                case "08": barkod.DisplayCode = false; break;
                default: barkod.DisplayCode = System.Convert.ToBoolean(displaycode_lbl.Text); break;
            }
            switch (displaylightmarginindicator_lbl.Text.Substring(0, 2))
            {
                case "07": barkod.DisplayLightMarginIndicator = true; break;
                case "08": barkod.DisplayLightMarginIndicator = false; break;
                default: barkod.DisplayLightMarginIndicator = System.Convert.ToBoolean(displaylightmarginindicator_lbl.Text); break;
            }
            switch (displaystartstopchar_lbl.Text.Substring(0, 2))
            {
                case "07": barkod.DisplayStartStopChar = true; break;
                case "08": barkod.DisplayStartStopChar = false; break;
                default: barkod.DisplayStartStopChar = System.Convert.ToBoolean(displaystartstopchar_lbl.Text); break;
            }
            // The supplement label is matched with or without its numeric prefix, so "10) Digits2"
            // and "Digits2" both give DIGITS_2.
            switch (eanupcsupplement_lbl.Text)
            {
                case "09) None":
                case "None": barkod.EanUpcSupplement = Supplement.NO; break;
                case "10) Digits2":
                case "Digits2": barkod.EanUpcSupplement = Supplement.DIGITS_2; break;
                case "11) Digits5":
                case "Digits5": barkod.EanUpcSupplement = Supplement.DIGITS_5; break;
            }
            barkod.EanUpcSupplementCode = eanupc_supplement_code_txt.Text;
            barkod.EanUpcSupplementSeparation = System.Convert.ToSingle(eanupcsupplementseperation_lbl.Text, ci);
            barkod.EanUpcSupplementTopMargin = System.Convert.ToSingle(eanupcsupplementtopmargin_lbl.Text, ci);
            switch (guardbar_lbl.Text.Substring(0, 2))
            {
                case "07": barkod.GuardBar = true; break;
                case "08": barkod.GuardBar = false; break;
                default: barkod.GuardBar = System.Convert.ToBoolean(guardbar_lbl.Text); break;
            }

            barkod.GuardBarHeight = System.Convert.ToSingle(guardbarheight_lbl.Text, ci);
            barkod.PharmacodeBarsSpacing = System.Convert.ToSingle(pharmacodebarsspacing_lbl.Text, ci);
            barkod.PharmacodeThickBarWidth = System.Convert.ToSingle(pharmacodethickbarwidth_lbl.Text, ci);
            barkod.PharmacodeThinBarWidth = System.Convert.ToSingle(pharmacodethinbarwidth_lbl.Text, ci);
            barkod.PlanetHeightShortBar = System.Convert.ToSingle(planetheightshortbar_lbl.Text, ci);
            barkod.PlanetHeightTallBar = System.Convert.ToSingle(planetheighttallbar_lbl.Text, ci);
            barkod.PostnetHeightShortBar = System.Convert.ToSingle(postnetheightshortbar_lbl.Text, ci);
            barkod.PostnetHeightTallBar = System.Convert.ToSingle(postnetheighttallbar_lbl.Text, ci);
            barkod.QuietZoneWidth = System.Convert.ToSingle(quietzonewidth_lbl.Text, ci);
            // Codes 15 and 16 choose the Telepen encoding; codes 17 and 18 further down choose the
            // UPC-E system.
            switch (telepenencoding_lbl.Text.Substring(0, 2))
            {
                case "15": barkod.TelepenEncoding = Neodynamic.CF.Barcode1D.TelepenEncoding.Automatic; break;
                case "16": barkod.TelepenEncoding = Neodynamic.CF.Barcode1D.TelepenEncoding.Numeric; break;
            }
            barkod.Text = text_txt.Text;
            switch (textaligment_lbl.Text.Substring(0, 2))
            {
                case "01": barkod.TextAlignment = Neodynamic.CF.Barcode1D.Alignment.AboveCenter; break;
                case "02": barkod.TextAlignment = Neodynamic.CF.Barcode1D.Alignment.AboveLeft; break;
                case "03": barkod.TextAlignment = Neodynamic.CF.Barcode1D.Alignment.AboveRight; break;
                case "04": barkod.TextAlignment = Neodynamic.CF.Barcode1D.Alignment.BelowCenter; break;
                case "05": barkod.TextAlignment = Neodynamic.CF.Barcode1D.Alignment.BelowLeft; break;
                case "06": barkod.TextAlignment = Neodynamic.CF.Barcode1D.Alignment.BelowRight; break;
            }
            barkod.TopMargin = System.Convert.ToSingle(topmargin_lbl.Text, ci);
            switch (upcesystem_lbl.Text.Substring(0, 2))
            {
                case "17": barkod.UpcESystem = Neodynamic.CF.Barcode1D.UpcE.Upc0; break;
                case "18": barkod.UpcESystem = Neodynamic.CF.Barcode1D.UpcE.Upc1; break;
            }
            // The symbology is chosen by the exact display name in cmbBarcodeName. Names without a
            // case here, such as those containing GS1-Databar, leave barkod.Symbology unchanged
            // and are handled by the branches further down.
            switch (cmbBarcodeName.SelectedItem.ToString())
            {
                case "Codabar":            barkod.Symbology = Symbology1D.Codabar; break;
                case "Code 11":            barkod.Symbology = Symbology1D.Code11; break;
                case "Code 128":           barkod.Symbology = Symbology1D.Code128; break;
                case "Code 32":            barkod.Symbology = Symbology1D.Code32; break;
                case "Code 39":            barkod.Symbology = Symbology1D.Code39; break;
                case "Code 93":            barkod.Symbology = Symbology1D.Code93; break;
                case "Deutsche Post Identcode": barkod.Symbology = Symbology1D.DeutschePostIdentcode; break;
                case "Deutsche Post Leitcode": barkod.Symbology = Symbology1D.DeutschePostLeitcode; break;
                case "EAN-13":             barkod.Symbology = Symbology1D.EAN13; break;
                case "EAN-8":              barkod.Symbology = Symbology1D.EAN8; break;
                case "EAN-99":             barkod.Symbology = Symbology1D.EAN99; break;
                case "EAN-Velocity":       barkod.Symbology = Symbology1D.EANVelocity; break;
                case "FedEx Ground 96":    barkod.Symbology = Symbology1D.FedexGround96; break;
                case "Industrial 2 of 5":  barkod.Symbology = Symbology1D.Industrial2of5; break;
                // Both spellings select Interleaved 2 of 5.
                case "Interleaved 2 o 5":  
                case "Interleaved 2 of 5": barkod.Symbology = Symbology1D.Interleaved2of5; break;
                case "ISBN":               barkod.Symbology = Symbology1D.ISBN; break;
                case "ISMN":               barkod.Symbology = Symbology1D.ISMN; break;
                case "ISSN":               barkod.Symbology = Symbology1D.ISSN; break;
                case "ITF-14":             barkod.Symbology = Symbology1D.ITF14; break;
                case "JAN-13":             barkod.Symbology = Symbology1D.JAN13; break;
                case "JAN-8":              barkod.Symbology = Symbology1D.JAN8; break;
                case "MSI":                barkod.Symbology = Symbology1D.MSI; break;
                case "Numly Number":       barkod.Symbology = Symbology1D.NumlyNumber; break;
                case "OPC":                barkod.Symbology = Symbology1D.OPC; break;
                case "PharmaCode":         barkod.Symbology = Symbology1D.PharmaCode; break;
                case "PLANET":             barkod.Symbology = Symbology1D.PLANET; break;
                case "POSTNET":            barkod.Symbology = Symbology1D.POSTNET; break;
                case "PZN":                barkod.Symbology = Symbology1D.PZN; break;
                case "SCC-14":             barkod.Symbology = Symbology1D.SCC14; break;
                case "SSCC-18":            barkod.Symbology = Symbology1D.SSCC18; break;
                case "Swiss PostParcel":   barkod.Symbology = Symbology1D.SwissPostParcel; break;
                case "Telepen":            barkod.Symbology = Symbology1D.Telepen; break;
                case "UPC-A":              barkod.Symbology = Symbology1D.UPCA; break;
                case "UPC-E":              barkod.Symbology = Symbology1D.UPCE; break;
                // These two names configure barkode instead of barkod. Four entries are taken out
                // of cmbBarcodeProperties on each call. Remove leaves the list unchanged when an
                // entry is already gone.
                case "GS1-128":
                case "UCC/EAN-128":
                    //EAN128 (128A, 128B, 128C)
                    cmbBarcodeProperties.Items.Remove(BorderWidth7);
                    cmbBarcodeProperties.Items.Remove(QuietZoneWidth22);
                    cmbBarcodeProperties.Items.Remove(TextAlignment31);
                    cmbBarcodeProperties.Items.Remove(AddChecksum1);

                    barkode.Symbology = Bytescout.BarCode.SymbologyType.EAN128;
                    // barkode takes integer sizes, so each decimal label value is multiplied by
                    // 100 and converted. A bar height of 0.5 becomes 50, and a bar width of 0.01
                    // becomes 1.
                    barkode.BarHeight = Convert.ToInt32(Convert.ToSingle(barheight_lbl.Text, ci) * 100);
                    barkode.NarrowBarWidth = Convert.ToInt32(Convert.ToSingle(barwidth_lbl.Text, ci) * 100);

                    //Font Start
                    barkode.CaptionFont = new System.Drawing.Font(yazi_tip_list.Text, Convert.ToSingle(yazi_boyut_list.Text), fs);
                    //Font Stop

                    barkode.DrawQuietZones = false;
                    // The first and third arguments are zero. The second and fourth take the top
                    // and bottom margin labels, each scaled by 100 in the same way, so 0.1 becomes
                    // 10.
                    barkode.Margins = new Bytescout.BarCode.Margins(0,
                        Convert.ToInt32(Convert.ToSingle(topmargin_lbl.Text, ci) * 100),
                        0,
                        Convert.ToInt32(Convert.ToSingle(bottommargin_lbl.Text, ci) * 100));
                    // Caption positions offer no left or right variants of above or below. The
                    // left codes 02 and 05 map to Before, the right codes 03 and 06 map to After,
                    // and 01 and 04 keep Above and Below.
                    switch (codealignment_lbl.Text.Substring(0, 2))
                    {
                        case "01": barkode.CaptionPosition = Bytescout.BarCode.CaptionPosition.Above; break;
                        case "02": barkode.CaptionPosition = Bytescout.BarCode.CaptionPosition.Before; break;
                        case "03": barkode.CaptionPosition = Bytescout.BarCode.CaptionPosition.After; break;
                        case "04": barkode.CaptionPosition = Bytescout.BarCode.CaptionPosition.Below; break;
                        case "05": barkode.CaptionPosition = Bytescout.BarCode.CaptionPosition.Before; break;
                        case "06": barkode.CaptionPosition = Bytescout.BarCode.CaptionPosition.After; break;
                    }
                    switch (displaycode_lbl.Text.Substring(0, 2))
                    {
                        // Besides the numeric codes, the two-letter prefixes of "True" and "False"
                        // are recognised. Any other text still draws the caption.
                        case "07": case "Tr": barkode.DrawCaption = true; break;
                        case "08": case "Fa": barkode.DrawCaption = false; break;
                        default: barkode.DrawCaption = true; break;
                    }

                    break;
            }


            // Invert sets a black background with white text and bars; otherwise the colours are
            // the reverse.
            if (chkInvert.Checked)
            {
                barkod.BackColor = System.Drawing.Color.Black;
                barkod.ForeColor = System.Drawing.Color.White;
                barkod.BarColor = System.Drawing.Color.White;
            }
            else
            {
                barkod.BackColor = System.Drawing.Color.White;
                barkod.ForeColor = System.Drawing.Color.Black;
                barkod.BarColor = System.Drawing.Color.Black;
            }

            // Position, name and tab index are set again on every call.
            barkod.Location = new System.Drawing.Point(62, 270);
            barkod.Name = "barkod";
            barkod.TabIndex = 1;

            // Any name containing GS1-Databar is sent to the gs1.DatabarExpanded helper, whatever
            // the switch above did or did not set.
            if (cmbBarcodeName.SelectedItem.ToString().Contains("GS1-Databar"))
            {
                try
                {
                    gs1.DatabarExpanded dbe = new gs1.DatabarExpanded();

                    string barkod_degeri = barkod_degeri_txt.Text;
                    if (!cmbBarcodeName.SelectedItem.ToString().Contains("GS1-Databar Expanded Stacked")
                    && !cmbBarcodeName.SelectedItem.ToString().Contains("GS1-Databar Expanded"))
                    {
                        // For Databar names without "Expanded", the "(01)" text is removed and
                        // only the first 13 characters are kept, so "(01)12345678901231" becomes
                        // "1234567890123". If fewer than 13 characters remain, Substring throws
                        // ArgumentOutOfRangeException. That is an ArgumentException, so the catch
                        // below turns it into the error label.
                        barkod_degeri = barkod_degeri.Replace("(01)", "").Substring(0, 13);
                    }
                    // Only the below-alignment codes 04 to 06 change the alignment string. Codes
                    // 01 to 03 and any other prefix leave it at "center".
                    string align = "center";
                    switch (codealignment_lbl.Text.Substring(0, 2))
                    {
                        case "04": align = "center"; break;
                        case "05": align = "left"; break;
                        case "06": align = "right"; break;
                    }
                    // Bar width is passed multiplied by 100 and bar height by 40, both as
                    // integers: a width of 0.01 gives 1 and a height of 1 gives 40. The font goes
                    // in as its name and its size rounded to an integer, together with the chosen
                    // style, the display-code flag and the full symbology name.
                    Bitmap bmp = dbe.barkod_olustur(barkod_degeri.Trim(),
                        Convert.ToInt32(barkod.BarWidth * 100, ci),
                        Convert.ToInt32(barkod.BarHeight * 40, ci),
                        Convert.ToInt32(segmentcount_lbl.Text),
                        barkod.Font.Name, Convert.ToInt32(barkod.Font.Size),
                        fs,
                        barkod.DisplayCode,
                        cmbBarcodeName.SelectedItem.ToString(), align);
                    // AutoCrop returns a separate bitmap, so the helper's original is disposed
                    // here. If the image is entirely opaque white, AutoCrop returns null and this
                    // method returns null without showing the error label.
                    Bitmap kirpilmis = (Bitmap)AutoCrop(bmp);
                    bmp.Dispose();
                    return kirpilmis;
                }
                catch (System.ArgumentException)
                {
                    // Only ArgumentException and the types derived from it are handled on this
                    // path.
                    hata_lbl.Visible = true;
                    return null;
                }
            }
            else if (cmbBarcodeName.SelectedItem.ToString().Contains("GS1-128") || cmbBarcodeName.SelectedItem.ToString() == "UCC/EAN-128")
            {
                try
                {
                    // An invalid value is not rejected. barkode is given the fixed value below
                    // instead, so an image is still returned.
                    if (barkode.ValueIsValid(barkod_degeri_txt.Text))
                    {
                        barkode.Value = barkod_degeri_txt.Text;
                    }
                    else
                    {
                        barkode.Value = "(01)00000000000000";
                        barkode.Value = barkode.Value;
                    }
                    // Any exception on this path returns null, and hata_lbl is not shown.
                    return (Bitmap)barkode.GetImage();
                }
                catch
                {
                    return null;
                }
            }

            else if (barkod.IsCodeValid)
            {
                try
                {
                    // Reached only when barkod.IsCodeValid is true. An ArgumentException thrown
                    // while rendering still shows the error label, and an invalid code falls
                    // through to the else branch with the same result.
                    Image img = barkod.GetBarcodeImage();
                    return (Bitmap)img;
                }
                catch (System.ArgumentException)
                {
                    hata_lbl.Visible = true;
                    return null;
                }
            }
            else
            {
                hata_lbl.Visible = true;
                return null;
            }

        }

        /// <summary>
        /// Finds the smallest rectangle that holds every pixel which is not opaque white and
        /// returns a copy of that area in the same pixel format, or null when no such pixel exists.
        /// The input must use 32 bits per pixel so that each pixel is exactly four bytes, and the
        /// pointer arithmetic needs the project to allow unsafe code. The input bitmap is only read
        /// and is not disposed here.
        /// </summary>
        public unsafe Image AutoCrop(Bitmap bmp)
        {
            if (Image.GetPixelFormatSize(bmp.PixelFormat) != 32)
                throw new InvalidOperationException("Autocrop currently only supports 32 bits per pixel images.");
            Color surroundColor = Color.White;

            // Minimum bounds start at the far edges and maximum bounds at zero, so the first
            // content pixel sets all four. The maximum bounds are exclusive.
            Int32 yMax = 0, xMin = bmp.Width, yMin = bmp.Height, xMax = 0;
            BitmapData srcData = bmp.LockBits(new Rectangle(0, 0, bmp.Width, bmp.Height), ImageLockMode.ReadOnly, bmp.PixelFormat);
            byte* scan0 = (byte*)srcData.Scan0;

            for (int y = 0; y < bmp.Height; y++)
            {
                for (int x = 0; x < bmp.Width; x++)
                {
                    // Each pixel's four bytes are read in blue, green, red, alpha order, matching
                    // the comparison below.
                    byte* px = scan0 + x * 4;
                    byte px0 = *(px + 0);
                    byte px1 = *(px + 1);
                    byte px2 = *(px + 2);
                    byte px3 = *(px + 3);
                    // The surround colour is opaque white, so both alpha-zero clauses are false. A
                    // pixel therefore counts as content whenever any of its four bytes is not 255.
                    if (!(surroundColor.A <= 0 ||
                        (px0 == surroundColor.B && px1 == surroundColor.G && px2 == surroundColor.R && px3 == surroundColor.A))
                        || (surroundColor.A == 0 && px3 != 0))
                    {
                        if (x < xMin) xMin = x;
                        // The maximum bounds sit one past the last content pixel: content in
                        // columns 10 to 49 gives xMin 10 and xMax 50, for a width of 40.
                        if (x >= xMax) xMax = x + 1;
                        if (y < yMin) yMin = y;
                        if (y >= yMax) yMax = y + 1;
                    }
                }
                // The row pointer advances by the Stride that GDI+ reports for the locked data
                // rather than by Width times four.
                scan0 += srcData.Stride;
            }
            // The lock is released before Clone reads the bitmap.
            bmp.UnlockBits(srcData);
            // When no content pixel was found, the bounds stay at their starting values, this test
            // fails and null is returned.
            if (xMin < xMax && yMin < yMax)
                return bmp.Clone(new Rectangle(xMin, yMin, xMax - xMin, yMax - yMin), bmp.PixelFormat);
            else
                return null;
        }
    }
}
