/*
 * Turns the text of many setting labels, plus the typed value, into a barcode image, using three
 * barcode libraries held as controls on the dialog. The Neodynamic control `barkod` is configured
 * first on every call. After that, the item chosen in `cmbBarcodeName` decides the next step.
 * GS1-Datamatrix configures and renders the IDAutomation control `ID_barkod`. GS2-Datamatrix and
 * QRCode configure and render the Bytescout control `barkode`, and every other choice is rendered
 * by `barkod`. All three controls keep their properties between calls, so a setting a branch does
 * not touch keeps whatever an earlier call gave it. The caller gets a Bitmap, or null after a
 * warning box when the chosen library rejects the value.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Neodynamic.CF.Barcode1D;
using Neodynamic.CF.Barcode2D;
using IDAutomation.CF.DataMatrixBarcode;

namespace BarkodApp
{
    public partial class barkodoz_2B : Form
    {
        // The Bytescout caption font, made once for the dialog instead of at every redraw.
        private readonly Font baslik_yazi_tipi = new Font("Arial", 12, FontStyle.Regular);

        /// <summary>
        /// Builds and returns the image for the current dialog state, with no parameters. Every
        /// setting comes from a label's Text and the value comes from `barkod_degeri_txt`.
        /// Conversions that sit outside a try block throw straight out of this method on text that
        /// is not a number, so callers see either an exception, a null after the warning, or an
        /// image.
        /// </summary>
        Image barkod_olustur()
        {
            // Decimal settings are parsed with the en-US culture, so "0.5" reads as one half even
            // when the machine culture uses a comma as its decimal mark. With the machine culture,
            // the same text could be misread or rejected.
            System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("en-US");
            // The Bytescout control gets its registration properties on each call, before any of
            // its options are set further down.
            barkode.RegistrationName = "registered.user@company.example";
            barkode.RegistrationKey = "YOUR-REGISTRATION-KEY";

            // 2D ve 1D
            barkod.BarHeight = System.Convert.ToSingle(BarHeight_lbl.Text, ci);
            // BarRatio is the only numeric setting here parsed as an integer with the machine
            // culture and without `ci`. Text with a fractional part such as "2.5" throws a
            // FormatException instead of being rounded.
            barkod.BarRatio = System.Convert.ToInt32(BarRatio_lbl.Text);
            barkod.BarWidth = System.Convert.ToSingle(BarWidth_lbl.Text, ci);
            // The typed text goes to the Neodynamic control unchanged. Whether it is acceptable is
            // only decided at the end, through `IsCodeValid`, when that library renders.
            barkod.Code = barkod_degeri_txt.Text;

            // 2D
            barkod.AztecCodeModuleSize = System.Convert.ToSingle(AztecCodeModuleSize_lbl.Text, ci);
            // The DataMatrix module size label is read again later for the IDAutomation X
            // dimension and for the Bytescout narrow bar width, so one label drives all three
            // libraries.
            barkod.DataMatrixModuleSize = System.Convert.ToSingle(DataMatrixModuleSize_lbl.Text, ci);
            barkod.QRCodeModuleSize = System.Convert.ToSingle(QRCodeModuleSize_lbl.Text, ci);

            // ToInt16 throws on empty text, on text that is not a number, and on values outside
            // -32768 to 32767, and the catch then stores 23. For example, "abc" and "40000" both
            // end as 23, while "10" is stored as 10.
            try
            {
                barkod.AztecCodeErrorCorrection = (int)System.Convert.ToInt16(AztecCodeErrorCorrection_lbl.Text);
            }
            catch
            {
                barkod.AztecCodeErrorCorrection = 23;
            }


            // The label text is matched exactly and case-sensitively against the enum member
            // names. Any other text, such as "c19x19" in lower case or an empty label, falls to
            // the default and selects Auto.
            switch (AztecCodeFormat_lbl.Text)
            {
                case "Auto":
                    barkod.AztecCodeFormat = Neodynamic.CF.Barcode2D.AztecCodeFormat.Auto;
                    break;
                case "C15X15Compact":
                    barkod.AztecCodeFormat = Neodynamic.CF.Barcode2D.AztecCodeFormat.C15X15Compact;
                    break;
                case "C19X19":
                    barkod.AztecCodeFormat = Neodynamic.CF.Barcode2D.AztecCodeFormat.C19X19;
                    break;
                case "C19X19Compact":
                    barkod.AztecCodeFormat = Neodynamic.CF.Barcode2D.AztecCodeFormat.C19X19Compact;
                    break;
                case "C23X23":
                    barkod.AztecCodeFormat = Neodynamic.CF.Barcode2D.AztecCodeFormat.C23X23;
                    break;
                case "C23X23Compact":
                    barkod.AztecCodeFormat = Neodynamic.CF.Barcode2D.AztecCodeFormat.C23X23Compact;
                    break;
                case "C27X27":
                    barkod.AztecCodeFormat = Neodynamic.CF.Barcode2D.AztecCodeFormat.C27X27;
                    break;
                case "C27X27Compact":
                    barkod.AztecCodeFormat = Neodynamic.CF.Barcode2D.AztecCodeFormat.C27X27Compact;
                    break;
                case "C31X31":
                    barkod.AztecCodeFormat = Neodynamic.CF.Barcode2D.AztecCodeFormat.C31X31;
                    break;
                case "C37X37":
                    barkod.AztecCodeFormat = Neodynamic.CF.Barcode2D.AztecCodeFormat.C37X37;
                    break;
                case "C41X41":
                    barkod.AztecCodeFormat = Neodynamic.CF.Barcode2D.AztecCodeFormat.C41X41;
                    break;
                case "C45X45":
                    barkod.AztecCodeFormat = Neodynamic.CF.Barcode2D.AztecCodeFormat.C45X45;
                    break;
                case "C49X49":
                    barkod.AztecCodeFormat = Neodynamic.CF.Barcode2D.AztecCodeFormat.C49X49;
                    break;
                case "C53X53":
                    barkod.AztecCodeFormat = Neodynamic.CF.Barcode2D.AztecCodeFormat.C53X53;
                    break;
                case "C57X57":
                    barkod.AztecCodeFormat = Neodynamic.CF.Barcode2D.AztecCodeFormat.C57X57;
                    break;
                case "C61X61":
                    barkod.AztecCodeFormat = Neodynamic.CF.Barcode2D.AztecCodeFormat.C61X61;
                    break;
                case "C67X67":
                    barkod.AztecCodeFormat = Neodynamic.CF.Barcode2D.AztecCodeFormat.C67X67;
                    break;
                case "C71X71":
                    barkod.AztecCodeFormat = Neodynamic.CF.Barcode2D.AztecCodeFormat.C71X71;
                    break;
                case "C75X75":
                    barkod.AztecCodeFormat = Neodynamic.CF.Barcode2D.AztecCodeFormat.C75X75;
                    break;
                case "C79X79":
                    barkod.AztecCodeFormat = Neodynamic.CF.Barcode2D.AztecCodeFormat.C79X79;
                    break;
                case "C83X83":
                    barkod.AztecCodeFormat = Neodynamic.CF.Barcode2D.AztecCodeFormat.C83X83;
                    break;
                case "C87X87":
                    barkod.AztecCodeFormat = Neodynamic.CF.Barcode2D.AztecCodeFormat.C87X87;
                    break;
                case "C91X91":
                    barkod.AztecCodeFormat = Neodynamic.CF.Barcode2D.AztecCodeFormat.C91X91;
                    break;
                case "C95X95":
                    barkod.AztecCodeFormat = Neodynamic.CF.Barcode2D.AztecCodeFormat.C95X95;
                    break;
                case "C101X101":
                    barkod.AztecCodeFormat = Neodynamic.CF.Barcode2D.AztecCodeFormat.C101X101;
                    break;
                case "C105X105":
                    barkod.AztecCodeFormat = Neodynamic.CF.Barcode2D.AztecCodeFormat.C105X105;
                    break;
                case "C109X109":
                    barkod.AztecCodeFormat = Neodynamic.CF.Barcode2D.AztecCodeFormat.C109X109;
                    break;
                case "C113X113":
                    barkod.AztecCodeFormat = Neodynamic.CF.Barcode2D.AztecCodeFormat.C113X113;
                    break;
                case "C117X117":
                    barkod.AztecCodeFormat = Neodynamic.CF.Barcode2D.AztecCodeFormat.C117X117;
                    break;
                case "C121X121":
                    barkod.AztecCodeFormat = Neodynamic.CF.Barcode2D.AztecCodeFormat.C121X121;
                    break;
                case "C125X125":
                    barkod.AztecCodeFormat = Neodynamic.CF.Barcode2D.AztecCodeFormat.C125X125;
                    break;
                case "C131X131":
                    barkod.AztecCodeFormat = Neodynamic.CF.Barcode2D.AztecCodeFormat.C131X131;
                    break;
                case "C135X135":
                    barkod.AztecCodeFormat = Neodynamic.CF.Barcode2D.AztecCodeFormat.C135X135;
                    break;
                case "C139X139":
                    barkod.AztecCodeFormat = Neodynamic.CF.Barcode2D.AztecCodeFormat.C139X139;
                    break;
                case "C143X143":
                    barkod.AztecCodeFormat = Neodynamic.CF.Barcode2D.AztecCodeFormat.C143X143;
                    break;
                case "C147X147":
                    barkod.AztecCodeFormat = Neodynamic.CF.Barcode2D.AztecCodeFormat.C147X147;
                    break;
                case "C151X151":
                    barkod.AztecCodeFormat = Neodynamic.CF.Barcode2D.AztecCodeFormat.C151X151;
                    break;
                default:
                   barkod.AztecCodeFormat = Neodynamic.CF.Barcode2D.AztecCodeFormat.Auto;
                    break;
            }

            // Unlike the Aztec error correction above, the rune text is converted without a
            // fallback. Non-numeric or out-of-range text here throws out of the method, and no
            // image is returned.
            barkod.AztecCodeRune = (int)System.Convert.ToInt16(AztecCodeRune_lbl.Text);

            // The border colour stays black even when the invert box is checked. The border width
            // is an Int16 conversion without a fallback, like the rune.
            barkod.BorderColor = System.Drawing.Color.Black;
            barkod.BorderWidth = (int)System.Convert.ToInt16(BorderWidth_lbl.Text);
            // The bottom margin, the top margin and the quiet zone width are all fixed at zero for
            // the Neodynamic control on every call, so only the border surrounds the symbol.
            barkod.BottomMargin = 0.0f;
            
            // Code 16K mode: any text other than Mode1 or Mode2, including an empty label, ends as
            // Mode0, the same as the "Mode0" case.
            switch (Code16kMode_lbl.Text)
            {
                case "Mode0":
                    barkod.Code16kMode = Neodynamic.CF.Barcode2D.Code16k.Mode0;
                    break;
                case "Mode1":
                    barkod.Code16kMode = Neodynamic.CF.Barcode2D.Code16k.Mode1;
                    break;
                case "Mode2":
                    barkod.Code16kMode = Neodynamic.CF.Barcode2D.Code16k.Mode2;
                    break;
                default:
                    barkod.Code16kMode = Neodynamic.CF.Barcode2D.Code16k.Mode0;
                    break;
            }

            

            // The label text "Base256" selects the library's Binary encoding. There is no case for
            // the text "Binary", so that text falls to the default and selects Auto.
            switch (DataMatrixEncoding_lbl.Text)
            {
                case "Auto":
                    barkod.DataMatrixEncoding = Neodynamic.CF.Barcode2D.DataMatrixEncoding.Auto;
                    break;
                case "Ascii":
                    barkod.DataMatrixEncoding = Neodynamic.CF.Barcode2D.DataMatrixEncoding.Ascii;
                    break;
                case "C40":
                    barkod.DataMatrixEncoding = Neodynamic.CF.Barcode2D.DataMatrixEncoding.C40;
                    break;
                case "Text":
                    barkod.DataMatrixEncoding = Neodynamic.CF.Barcode2D.DataMatrixEncoding.Text;
                    break;
                case "Base256":
                    barkod.DataMatrixEncoding = Neodynamic.CF.Barcode2D.DataMatrixEncoding.Binary;
                    break;
                default:
                    barkod.DataMatrixEncoding = Neodynamic.CF.Barcode2D.DataMatrixEncoding.Auto;
                    break;
            }


            // The "CNXM" spellings in this switch are the only format texts that all three
            // DataMatrix switches in this method accept. The same label is read again for
            // IDAutomation and for Bytescout, and any unlisted text selects Auto here.
            switch (DataMatrixFormat_lbl.Text)
            {
                case "Auto":
                    barkod.DataMatrixFormat = Neodynamic.CF.Barcode2D.DataMatrixFormat.Auto;
                    break;
                case "C8X18":
                    barkod.DataMatrixFormat = Neodynamic.CF.Barcode2D.DataMatrixFormat.C8X18;
                    break;
                case "C8X32":
                    barkod.DataMatrixFormat = Neodynamic.CF.Barcode2D.DataMatrixFormat.C8X32;
                    break;
                case "C10X10":
                    barkod.DataMatrixFormat = Neodynamic.CF.Barcode2D.DataMatrixFormat.C10X10;
                    break;
                case "C12X12":
                    barkod.DataMatrixFormat = Neodynamic.CF.Barcode2D.DataMatrixFormat.C12X12;
                    break;
                case "C12X26":
                    barkod.DataMatrixFormat = Neodynamic.CF.Barcode2D.DataMatrixFormat.C12X26;
                    break;
                case "C12X36":
                    barkod.DataMatrixFormat = Neodynamic.CF.Barcode2D.DataMatrixFormat.C12X36;
                    break;
                case "C14X14":
                    barkod.DataMatrixFormat = Neodynamic.CF.Barcode2D.DataMatrixFormat.C14X14;
                    break;
                case "C16X16":
                    barkod.DataMatrixFormat = Neodynamic.CF.Barcode2D.DataMatrixFormat.C16X16;
                    break;
                case "C16X36":
                    barkod.DataMatrixFormat = Neodynamic.CF.Barcode2D.DataMatrixFormat.C16X36;
                    break;
                case "C16X48":
                    barkod.DataMatrixFormat = Neodynamic.CF.Barcode2D.DataMatrixFormat.C16X48;
                    break;
                case "C18X18":
                    barkod.DataMatrixFormat = Neodynamic.CF.Barcode2D.DataMatrixFormat.C18X18;
                    break;
                case "C20X20":
                    barkod.DataMatrixFormat = Neodynamic.CF.Barcode2D.DataMatrixFormat.C20X20;
                    break;
                case "C22X22":
                    barkod.DataMatrixFormat = Neodynamic.CF.Barcode2D.DataMatrixFormat.C22X22;
                    break;
                case "C24X24":
                    barkod.DataMatrixFormat = Neodynamic.CF.Barcode2D.DataMatrixFormat.C24X24;
                    break;
                case "C26X26":
                    barkod.DataMatrixFormat = Neodynamic.CF.Barcode2D.DataMatrixFormat.C26X26;
                    break;
                case "C32X32":
                    barkod.DataMatrixFormat = Neodynamic.CF.Barcode2D.DataMatrixFormat.C32X32;
                    break;
                case "C36X36":
                    barkod.DataMatrixFormat = Neodynamic.CF.Barcode2D.DataMatrixFormat.C36X36;
                    break;
                case "C40X40":
                    barkod.DataMatrixFormat = Neodynamic.CF.Barcode2D.DataMatrixFormat.C40X40;
                    break;
                case "C44X44":
                    barkod.DataMatrixFormat = Neodynamic.CF.Barcode2D.DataMatrixFormat.C44X44;
                    break;
                case "C48X48":
                    barkod.DataMatrixFormat = Neodynamic.CF.Barcode2D.DataMatrixFormat.C48X48;
                    break;
                case "C52X52":
                    barkod.DataMatrixFormat = Neodynamic.CF.Barcode2D.DataMatrixFormat.C52X52;
                    break;
                case "C64X64":
                    barkod.DataMatrixFormat = Neodynamic.CF.Barcode2D.DataMatrixFormat.C64X64;
                    break;
                case "C72X72":
                    barkod.DataMatrixFormat = Neodynamic.CF.Barcode2D.DataMatrixFormat.C72X72;
                    break;
                case "C80X80":
                    barkod.DataMatrixFormat = Neodynamic.CF.Barcode2D.DataMatrixFormat.C80X80;
                    break;
                case "C88X88":
                    barkod.DataMatrixFormat = Neodynamic.CF.Barcode2D.DataMatrixFormat.C88X88;
                    break;
                case "C96X96":
                    barkod.DataMatrixFormat = Neodynamic.CF.Barcode2D.DataMatrixFormat.C96X96;
                    break;
                case "C104X104":
                    barkod.DataMatrixFormat = Neodynamic.CF.Barcode2D.DataMatrixFormat.C104X104;
                    break;
                case "C120X120":
                    barkod.DataMatrixFormat = Neodynamic.CF.Barcode2D.DataMatrixFormat.C120X120;
                    break;
                case "C132X132":
                    barkod.DataMatrixFormat = Neodynamic.CF.Barcode2D.DataMatrixFormat.C132X132;
                    break;
                case "C144X144":
                    barkod.DataMatrixFormat = Neodynamic.CF.Barcode2D.DataMatrixFormat.C144X144;
                    break;
                default:
                    barkod.DataMatrixFormat = Neodynamic.CF.Barcode2D.DataMatrixFormat.Auto;
                    break;
            }
            
            // Tilde processing is off for the Neodynamic DataMatrix, so a "~" in the value is
            // encoded as a literal character. The IDAutomation path below switches tilde
            // processing on instead.
            barkod.DataMatrixProcessTilde = false;
            // Location, Name, Size and TabIndex are control layout properties, reapplied on every
            // call. They place the Neodynamic control at (62, 270) with an 80 by 62 size inside
            // its parent.
            barkod.Location = new System.Drawing.Point(62, 270);
            // MicroPDF417 version: texts run from V1X11 to V4X44, and anything not listed,
            // including lower-case spellings, selects Auto.
            switch (MicroPDF417Version_lbl.Text)
            {
                case "Auto":
                    barkod.MicroPdf417Version = Neodynamic.CF.Barcode2D.MicroPdf417Version.Auto;
                    break;
                case "V1X11":
                    barkod.MicroPdf417Version = Neodynamic.CF.Barcode2D.MicroPdf417Version.V1X11;
                    break;
                case "V1X17":
                    barkod.MicroPdf417Version = Neodynamic.CF.Barcode2D.MicroPdf417Version.V1X17;
                    break;
                case "V1X20":
                    barkod.MicroPdf417Version = Neodynamic.CF.Barcode2D.MicroPdf417Version.V1X20;
                    break;
                case "V1X24":
                    barkod.MicroPdf417Version = Neodynamic.CF.Barcode2D.MicroPdf417Version.V1X24;
                    break;
                case "V1X28":
                    barkod.MicroPdf417Version = Neodynamic.CF.Barcode2D.MicroPdf417Version.V1X28;
                    break;
                case "V2X8":
                    barkod.MicroPdf417Version = Neodynamic.CF.Barcode2D.MicroPdf417Version.V2X8;
                    break;
                case "V2X11":
                    barkod.MicroPdf417Version = Neodynamic.CF.Barcode2D.MicroPdf417Version.V2X11;
                    break;
                case "V2X14":
                    barkod.MicroPdf417Version = Neodynamic.CF.Barcode2D.MicroPdf417Version.V2X14;
                    break;
                case "V2X17":
                    barkod.MicroPdf417Version = Neodynamic.CF.Barcode2D.MicroPdf417Version.V2X17;
                    break;
                case "V2X20":
                    barkod.MicroPdf417Version = Neodynamic.CF.Barcode2D.MicroPdf417Version.V2X20;
                    break;
                case "V2X23":
                    barkod.MicroPdf417Version = Neodynamic.CF.Barcode2D.MicroPdf417Version.V2X23;
                    break;
                case "V2X26":
                    barkod.MicroPdf417Version = Neodynamic.CF.Barcode2D.MicroPdf417Version.V2X26;
                    break;
                case "V3X6":
                    barkod.MicroPdf417Version = Neodynamic.CF.Barcode2D.MicroPdf417Version.V3X6;
                    break;
                case "V3X8":
                    barkod.MicroPdf417Version = Neodynamic.CF.Barcode2D.MicroPdf417Version.V3X8;
                    break;
                case "V3X10":
                    barkod.MicroPdf417Version = Neodynamic.CF.Barcode2D.MicroPdf417Version.V3X10;
                    break;
                case "V3X12":
                    barkod.MicroPdf417Version = Neodynamic.CF.Barcode2D.MicroPdf417Version.V3X12;
                    break;
                case "V3X15":
                    barkod.MicroPdf417Version = Neodynamic.CF.Barcode2D.MicroPdf417Version.V3X15;
                    break;
                case "V3X20":
                    barkod.MicroPdf417Version = Neodynamic.CF.Barcode2D.MicroPdf417Version.V3X20;
                    break;
                case "V3X26":
                    barkod.MicroPdf417Version = Neodynamic.CF.Barcode2D.MicroPdf417Version.V3X26;
                    break;
                case "V3X32":
                    barkod.MicroPdf417Version = Neodynamic.CF.Barcode2D.MicroPdf417Version.V3X32;
                    break;
                case "V3X38":
                    barkod.MicroPdf417Version = Neodynamic.CF.Barcode2D.MicroPdf417Version.V3X38;
                    break;
                case "V3X44":
                    barkod.MicroPdf417Version = Neodynamic.CF.Barcode2D.MicroPdf417Version.V3X44;
                    break;
                case "V4X4":
                    barkod.MicroPdf417Version = Neodynamic.CF.Barcode2D.MicroPdf417Version.V4X4;
                    break;
                case "V4X6":
                    barkod.MicroPdf417Version = Neodynamic.CF.Barcode2D.MicroPdf417Version.V4X6;
                    break;
                case "V4X8":
                    barkod.MicroPdf417Version = Neodynamic.CF.Barcode2D.MicroPdf417Version.V4X8;
                    break;
                case "V4X10":
                    barkod.MicroPdf417Version = Neodynamic.CF.Barcode2D.MicroPdf417Version.V4X10;
                    break;
                case "V4X12":
                    barkod.MicroPdf417Version = Neodynamic.CF.Barcode2D.MicroPdf417Version.V4X12;
                    break;
                case "V4X15":
                    barkod.MicroPdf417Version = Neodynamic.CF.Barcode2D.MicroPdf417Version.V4X15;
                    break;
                case "V4X20":
                    barkod.MicroPdf417Version = Neodynamic.CF.Barcode2D.MicroPdf417Version.V4X20;
                    break;
                case "V4X26":
                    barkod.MicroPdf417Version = Neodynamic.CF.Barcode2D.MicroPdf417Version.V4X26;
                    break;
                case "V4X32":
                    barkod.MicroPdf417Version = Neodynamic.CF.Barcode2D.MicroPdf417Version.V4X32;
                    break;
                case "V4X38":
                    barkod.MicroPdf417Version = Neodynamic.CF.Barcode2D.MicroPdf417Version.V4X38;
                    break;
                case "V4X44":
                    barkod.MicroPdf417Version = Neodynamic.CF.Barcode2D.MicroPdf417Version.V4X44;
                    break;
                default:
                    barkod.MicroPdf417Version = Neodynamic.CF.Barcode2D.MicroPdf417Version.Auto;
                    break;
            }

            barkod.Name = "barkod";
            // The PDF417 aspect ratio is parsed as a float with `ci`. The column and row counts
            // are Int16 conversions without a fallback, so non-numeric text throws.
            barkod.Pdf417AspectRatio = System.Convert.ToSingle(Pdf417AspectRatio_lbl.Text, ci);
            barkod.Pdf417Columns = (int)System.Convert.ToInt16(Pdf417Columns_lbl.Text);
            // The default case picks Binary, not Auto. An empty or unknown label therefore gives
            // Binary compaction, while only the exact text "Auto" gives Auto.
            switch (Pdf417CompactionType_lbl.Text)
            {
                case "Auto":
                    barkod.Pdf417CompactionType = Neodynamic.CF.Barcode2D.Pdf417CompactionType.Auto;
                    break;
                case "Binary":
                    barkod.Pdf417CompactionType = Neodynamic.CF.Barcode2D.Pdf417CompactionType.Binary;
                    break;
                case "Numeric":
                    barkod.Pdf417CompactionType = Neodynamic.CF.Barcode2D.Pdf417CompactionType.Numeric;
                    break;
                case "Text":
                    barkod.Pdf417CompactionType = Neodynamic.CF.Barcode2D.Pdf417CompactionType.Text;
                    break;
                default:
                    barkod.Pdf417CompactionType = Neodynamic.CF.Barcode2D.Pdf417CompactionType.Binary;
                    break;
            }
            // PDF417 error correction accepts Level0 to Level8. Anything else, for example
            // "level3" in lower case, selects Level2.
            switch (Pdf417ErrorCorrection_lbl.Text)
            {
                case "Level0":
                    barkod.Pdf417ErrorCorrectionLevel = Neodynamic.CF.Barcode2D.Pdf417ErrorCorrection.Level0;
                    break;
                case "Level1":
                    barkod.Pdf417ErrorCorrectionLevel = Neodynamic.CF.Barcode2D.Pdf417ErrorCorrection.Level1;
                    break;
                case "Level2":
                    barkod.Pdf417ErrorCorrectionLevel = Neodynamic.CF.Barcode2D.Pdf417ErrorCorrection.Level2;
                    break;
                case "Level3":
                    barkod.Pdf417ErrorCorrectionLevel = Neodynamic.CF.Barcode2D.Pdf417ErrorCorrection.Level3;
                    break;
                case "Level4":
                    barkod.Pdf417ErrorCorrectionLevel = Neodynamic.CF.Barcode2D.Pdf417ErrorCorrection.Level4;
                    break;
                case "Level5":
                    barkod.Pdf417ErrorCorrectionLevel = Neodynamic.CF.Barcode2D.Pdf417ErrorCorrection.Level5;
                    break;
                case "Level6":
                    barkod.Pdf417ErrorCorrectionLevel = Neodynamic.CF.Barcode2D.Pdf417ErrorCorrection.Level6;
                    break;
                case "Level7":
                    barkod.Pdf417ErrorCorrectionLevel = Neodynamic.CF.Barcode2D.Pdf417ErrorCorrection.Level7;
                    break;
                case "Level8":
                    barkod.Pdf417ErrorCorrectionLevel = Neodynamic.CF.Barcode2D.Pdf417ErrorCorrection.Level8;
                    break;
                default:
                    barkod.Pdf417ErrorCorrectionLevel = Neodynamic.CF.Barcode2D.Pdf417ErrorCorrection.Level2;
                    break;
            }
            // The PDF417 file id, the segment count and index, and the truncation flag are fixed
            // here on every call rather than read from labels. Each image is therefore a single
            // untruncated symbol as far as these settings go.
            barkod.Pdf417FileId = "000";
            barkod.Pdf417Rows = (int)System.Convert.ToInt16(Pdf417Rows_lbl.Text);
            barkod.Pdf417SegmentCount = 0;
            barkod.Pdf417SegmentIndex = 0;
            barkod.Pdf417Truncated = false;
            // QR encoding: the five listed texts map to their enum members, and any other text
            // selects Auto.
            switch (QRCodeEncoding_lbl.Text)
            {
                case "Auto":
                    barkod.QRCodeEncoding = Neodynamic.CF.Barcode2D.QRCodeEncoding.Auto;
                    break;
                case "Numeric":
                    barkod.QRCodeEncoding = Neodynamic.CF.Barcode2D.QRCodeEncoding.Numeric;
                    break;
                case "AlphaNumeric":
                    barkod.QRCodeEncoding = Neodynamic.CF.Barcode2D.QRCodeEncoding.AlphaNumeric;
                    break;
                case "Kanji":
                    barkod.QRCodeEncoding = Neodynamic.CF.Barcode2D.QRCodeEncoding.Kanji;
                    break;
                case "Byte":
                    barkod.QRCodeEncoding = Neodynamic.CF.Barcode2D.QRCodeEncoding.Byte;
                    break;
                default:
                    barkod.QRCodeEncoding = Neodynamic.CF.Barcode2D.QRCodeEncoding.Auto;
                    break;
            }
            // For the Neodynamic control, unknown error correction text falls back to M. The
            // Bytescout switch further down falls back to L for the same text, so the two
            // libraries can differ on one label value.
            switch (QRCodeErrorCorrection_lbl.Text)
            {
                case "L":
                    barkod.QRCodeErrorCorrectionLevel = Neodynamic.CF.Barcode2D.QRCodeErrorCorrectionLevel.L;
                    break;
                case "M":
                    barkod.QRCodeErrorCorrectionLevel = Neodynamic.CF.Barcode2D.QRCodeErrorCorrectionLevel.M;
                    break;
                case "Q":
                    barkod.QRCodeErrorCorrectionLevel = Neodynamic.CF.Barcode2D.QRCodeErrorCorrectionLevel.Q;
                    break;
                case "H":
                    barkod.QRCodeErrorCorrectionLevel = Neodynamic.CF.Barcode2D.QRCodeErrorCorrectionLevel.H;
                    break;
                default:
                    barkod.QRCodeErrorCorrectionLevel = Neodynamic.CF.Barcode2D.QRCodeErrorCorrectionLevel.M;
                    break;
            }
            // Versions must be written with two digits, "V01" to "V40". "V7" matches no case and
            // selects Auto. The same label is also parsed by position for the Bytescout QR version
            // below.
            switch (QRCodeVersion_lbl.Text)
            {
                case "Auto":
                    barkod.QRCodeVersion = Neodynamic.CF.Barcode2D.QRCodeVersion.Auto;
                    break;
                case "V01":
                    barkod.QRCodeVersion = Neodynamic.CF.Barcode2D.QRCodeVersion.V01;
                    break;
                case "V02":
                    barkod.QRCodeVersion = Neodynamic.CF.Barcode2D.QRCodeVersion.V02;
                    break;
                case "V03":
                    barkod.QRCodeVersion = Neodynamic.CF.Barcode2D.QRCodeVersion.V03;
                    break;
                case "V04":
                    barkod.QRCodeVersion = Neodynamic.CF.Barcode2D.QRCodeVersion.V04;
                    break;
                case "V05":
                    barkod.QRCodeVersion = Neodynamic.CF.Barcode2D.QRCodeVersion.V05;
                    break;
                case "V06":
                    barkod.QRCodeVersion = Neodynamic.CF.Barcode2D.QRCodeVersion.V06;
                    break;
                case "V07":
                    barkod.QRCodeVersion = Neodynamic.CF.Barcode2D.QRCodeVersion.V07;
                    break;
                case "V08":
                    barkod.QRCodeVersion = Neodynamic.CF.Barcode2D.QRCodeVersion.V08;
                    break;
                case "V09":
                    barkod.QRCodeVersion = Neodynamic.CF.Barcode2D.QRCodeVersion.V09;
                    break;
                case "V10":
                    barkod.QRCodeVersion = Neodynamic.CF.Barcode2D.QRCodeVersion.V10;
                    break;
                case "V11":
                    barkod.QRCodeVersion = Neodynamic.CF.Barcode2D.QRCodeVersion.V11;
                    break;
                case "V12":
                    barkod.QRCodeVersion = Neodynamic.CF.Barcode2D.QRCodeVersion.V12;
                    break;
                case "V13":
                    barkod.QRCodeVersion = Neodynamic.CF.Barcode2D.QRCodeVersion.V13;
                    break;
                case "V14":
                    barkod.QRCodeVersion = Neodynamic.CF.Barcode2D.QRCodeVersion.V14;
                    break;
                case "V15":
                    barkod.QRCodeVersion = Neodynamic.CF.Barcode2D.QRCodeVersion.V15;
                    break;
                case "V16":
                    barkod.QRCodeVersion = Neodynamic.CF.Barcode2D.QRCodeVersion.V16;
                    break;
                case "V17":
                    barkod.QRCodeVersion = Neodynamic.CF.Barcode2D.QRCodeVersion.V17;
                    break;
                case "V18":
                    barkod.QRCodeVersion = Neodynamic.CF.Barcode2D.QRCodeVersion.V18;
                    break;
                case "V19":
                    barkod.QRCodeVersion = Neodynamic.CF.Barcode2D.QRCodeVersion.V19;
                    break;
                case "V20":
                    barkod.QRCodeVersion = Neodynamic.CF.Barcode2D.QRCodeVersion.V20;
                    break;
                case "V21":
                    barkod.QRCodeVersion = Neodynamic.CF.Barcode2D.QRCodeVersion.V21;
                    break;
                case "V22":
                    barkod.QRCodeVersion = Neodynamic.CF.Barcode2D.QRCodeVersion.V22;
                    break;
                case "V23":
                    barkod.QRCodeVersion = Neodynamic.CF.Barcode2D.QRCodeVersion.V23;
                    break;
                case "V24":
                    barkod.QRCodeVersion = Neodynamic.CF.Barcode2D.QRCodeVersion.V24;
                    break;
                case "V25":
                    barkod.QRCodeVersion = Neodynamic.CF.Barcode2D.QRCodeVersion.V25;
                    break;
                case "V26":
                    barkod.QRCodeVersion = Neodynamic.CF.Barcode2D.QRCodeVersion.V26;
                    break;
                case "V27":
                    barkod.QRCodeVersion = Neodynamic.CF.Barcode2D.QRCodeVersion.V27;
                    break;
                case "V28":
                    barkod.QRCodeVersion = Neodynamic.CF.Barcode2D.QRCodeVersion.V28;
                    break;
                case "V29":
                    barkod.QRCodeVersion = Neodynamic.CF.Barcode2D.QRCodeVersion.V29;
                    break;
                case "V30":
                    barkod.QRCodeVersion = Neodynamic.CF.Barcode2D.QRCodeVersion.V30;
                    break;
                case "V31":
                    barkod.QRCodeVersion = Neodynamic.CF.Barcode2D.QRCodeVersion.V31;
                    break;
                case "V32":
                    barkod.QRCodeVersion = Neodynamic.CF.Barcode2D.QRCodeVersion.V32;
                    break;
                case "V33":
                    barkod.QRCodeVersion = Neodynamic.CF.Barcode2D.QRCodeVersion.V33;
                    break;
                case "V34":
                    barkod.QRCodeVersion = Neodynamic.CF.Barcode2D.QRCodeVersion.V34;
                    break;
                case "V35":
                    barkod.QRCodeVersion = Neodynamic.CF.Barcode2D.QRCodeVersion.V35;
                    break;
                case "V36":
                    barkod.QRCodeVersion = Neodynamic.CF.Barcode2D.QRCodeVersion.V36;
                    break;
                case "V37":
                    barkod.QRCodeVersion = Neodynamic.CF.Barcode2D.QRCodeVersion.V37;
                    break;
                case "V38":
                    barkod.QRCodeVersion = Neodynamic.CF.Barcode2D.QRCodeVersion.V38;
                    break;
                case "V39":
                    barkod.QRCodeVersion = Neodynamic.CF.Barcode2D.QRCodeVersion.V39;
                    break;
                case "V40":
                    barkod.QRCodeVersion = Neodynamic.CF.Barcode2D.QRCodeVersion.V40;
                    break;
                default:
                    barkod.QRCodeVersion = Neodynamic.CF.Barcode2D.QRCodeVersion.Auto;
                    break;
            }
            // Quiet zone width zero and a Near text alignment are applied on each call, alongside
            // the zero top and bottom margins.
            barkod.QuietZoneWidth = 0.0f;
            barkod.Size = new System.Drawing.Size(80, 62);
            barkod.TabIndex = 1;
            barkod.TextAlignment = Neodynamic.CF.Barcode2D.Alignment.Near;
            barkod.TopMargin = 0.0f;

            // Inverting swaps the background and foreground colours. BarColor follows ForeColor,
            // so the bars stay the same colour as the text in both states.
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

            //  AYRI GS1 DATAMATRİX KODU
            if (cmbBarcodeName.SelectedItem.ToString() == "GS1-Datamatrix")
            {
                // This branch configures only the IDAutomation control. Every comparison on
                // `cmbBarcodeName.SelectedItem` calls ToString on it, so an item must be selected,
                // or a NullReferenceException leaves the method.
                ID_barkod.ApplyTilde = true;
                ID_barkod.EncodingMode = DataMatrixBarcode.EncodingModes.Auto;
                // The size is parsed with `ci`, written back with the machine culture, and then
                // any comma is replaced by a period. For example, "0.06" becomes 0.06, may print
                // as "0,06" under a comma culture, and is stored as "0.06".
                ID_barkod.XDimensionCM = System.Convert.ToSingle(DataMatrixModuleSize_lbl.Text, ci).ToString().Replace(',','.');
                // With ApplyTilde set, the leading "~1" is read by the library as a tilde control
                // sequence rather than literal text. The typed value follows it unchanged.
                ID_barkod.DataToEncode = "~1" + barkod_degeri_txt.Text;

                // Both the Bytescout-style "SizeNxM" texts and the "CNXM" texts are accepted.
                // "Size16x48(Rectangular)" and "C16X48" both select the rectangular 16x48 format,
                // and unknown text selects Auto.
                switch (DataMatrixFormat_lbl.Text)
                {
                    case "AutoSize":
                    case "Auto":
                        ID_barkod.PreferredFormat = DataMatrixBarcode.PreferredFormats.Auto;
                        break;
                    case "Size8x18":
                    case "C8X18":
                        ID_barkod.PreferredFormat = DataMatrixBarcode.PreferredFormats.GS1_Datamatrix_C8X18;
                        break;
                    case "Size8x32":
                    case "C8X32":
                        ID_barkod.PreferredFormat = DataMatrixBarcode.PreferredFormats.GS1_Datamatrix_C8X32;
                        break;
                    case "Size10x10":
                    case "C10X10":
                        ID_barkod.PreferredFormat = DataMatrixBarcode.PreferredFormats.GS1_Datamatrix_C10X10;
                        break;
                    case "Size12x12":
                    case "C12X12":
                        ID_barkod.PreferredFormat = DataMatrixBarcode.PreferredFormats.GS1_Datamatrix_C12X12;
                        break;
                    case "Size12x26":
                    case "C12X26":
                        ID_barkod.PreferredFormat = DataMatrixBarcode.PreferredFormats.GS1_Datamatrix_C12X26;
                        break;
                    case "Size12x36":
                    case "C12X36":
                        ID_barkod.PreferredFormat = DataMatrixBarcode.PreferredFormats.GS1_Datamatrix_C12X36;
                        break;
                    case "Size14x14":
                    case "C14X14":
                        ID_barkod.PreferredFormat = DataMatrixBarcode.PreferredFormats.GS1_Datamatrix_C14X14;
                        break;
                    case "Size16x16":
                    case "C16X16":
                        ID_barkod.PreferredFormat = DataMatrixBarcode.PreferredFormats.GS1_Datamatrix_C16X16;
                        break;
                    case "Size16x36":
                    case "C16X36":
                        ID_barkod.PreferredFormat = DataMatrixBarcode.PreferredFormats.GS1_Datamatrix_C16X36;
                        break;
                    case "Size16x48(Rectangular)":
                    case "C16X48":
                        ID_barkod.PreferredFormat = DataMatrixBarcode.PreferredFormats.GS1_Datamatrix_C16X48_Rectangular;
                        break;
                    case "Size18x18":
                    case "C18X18":
                        ID_barkod.PreferredFormat = DataMatrixBarcode.PreferredFormats.GS1_Datamatrix_C18X18;
                        break;
                    case "Size20x20":
                    case "C20X20":
                        ID_barkod.PreferredFormat = DataMatrixBarcode.PreferredFormats.GS1_Datamatrix_C20X20;
                        break;
                    case "Size22x22":
                    case "C22X22":
                        ID_barkod.PreferredFormat = DataMatrixBarcode.PreferredFormats.GS1_Datamatrix_C22X22;
                        break;
                    case "Size24x24":
                    case "C24X24":
                        ID_barkod.PreferredFormat = DataMatrixBarcode.PreferredFormats.GS1_Datamatrix_C24X24;
                        break;
                    case "Size26x26":
                    case "C26X26":
                        ID_barkod.PreferredFormat = DataMatrixBarcode.PreferredFormats.GS1_Datamatrix_C26X26;
                        break;
                    case "Size32x32":
                    case "C32X32":
                        ID_barkod.PreferredFormat = DataMatrixBarcode.PreferredFormats.GS1_Datamatrix_C32X32;
                        break;
                    case "Size36x36":
                    case "C36X36":
                        ID_barkod.PreferredFormat = DataMatrixBarcode.PreferredFormats.GS1_Datamatrix_C36X36;
                        break;
                    case "Size40x40":
                    case "C40X40":
                        ID_barkod.PreferredFormat = DataMatrixBarcode.PreferredFormats.GS1_Datamatrix_C40X40;
                        break;
                    case "Size44x44":
                    case "C44X44":
                        ID_barkod.PreferredFormat = DataMatrixBarcode.PreferredFormats.GS1_Datamatrix_C44X44;
                        break;
                    case "Size48x48":
                    case "C48X48":
                        ID_barkod.PreferredFormat = DataMatrixBarcode.PreferredFormats.GS1_Datamatrix_C48X48;
                        break;
                    case "Size52x52":
                    case "C52X52":
                        ID_barkod.PreferredFormat = DataMatrixBarcode.PreferredFormats.GS1_Datamatrix_C52X52;
                        break;
                    case "Size64x64":
                    case "C64X64":
                        ID_barkod.PreferredFormat = DataMatrixBarcode.PreferredFormats.GS1_Datamatrix_C64X64;
                        break;
                    case "Size72x72":
                    case "C72X72":
                        ID_barkod.PreferredFormat = DataMatrixBarcode.PreferredFormats.GS1_Datamatrix_C72X72;
                        break;
                    case "Size80x80":
                    case "C80X80":
                        ID_barkod.PreferredFormat = DataMatrixBarcode.PreferredFormats.GS1_Datamatrix_C80X80;
                        break;
                    case "Size88x88":
                    case "C88X88":
                        ID_barkod.PreferredFormat = DataMatrixBarcode.PreferredFormats.GS1_Datamatrix_C88X88;
                        break;
                    case "Size96x96":
                    case "C96X96":
                        ID_barkod.PreferredFormat = DataMatrixBarcode.PreferredFormats.GS1_Datamatrix_C96X96;
                        break;
                    case "Size104x104":
                    case "C104X104":
                        ID_barkod.PreferredFormat = DataMatrixBarcode.PreferredFormats.GS1_Datamatrix_C104X104;
                        break;
                    case "Size120x120":
                    case "C120X120":
                        ID_barkod.PreferredFormat = DataMatrixBarcode.PreferredFormats.GS1_Datamatrix_C120X120;
                        break;
                    case "Size132x132":
                    case "C132X132":
                        ID_barkod.PreferredFormat = DataMatrixBarcode.PreferredFormats.GS1_Datamatrix_C132X132;
                        break;
                    case "Size144x144":
                    case "C144X144":
                        ID_barkod.PreferredFormat = DataMatrixBarcode.PreferredFormats.GS1_Datamatrix_C144X144;
                        break;
                    default:
                        ID_barkod.PreferredFormat = DataMatrixBarcode.PreferredFormats.Auto;
                        break;
                }
                // The margins are passed as strings of centimetres, both zero. FitControlToBarcode
                // lets the control's size follow the symbol it draws.
                ID_barkod.LeftMarginCM = "0";
                ID_barkod.TopMarginCM = "0";
                ID_barkod.FitControlToBarcode = true;
            }
            // AYRI GS1 DATAMATRİX KODU
            else if (cmbBarcodeName.SelectedItem.ToString() == "GS2-Datamatrix" || cmbBarcodeName.SelectedItem.ToString() == "QRCode")
            {
                // This switch has no default case. Text it does not list, such as "AutoSize" or
                // "Size8x18", leaves DataMatrixSize at whatever an earlier call set.
                switch (DataMatrixFormat_lbl.Text)
                {
                    case "Auto": barkode.Options.DataMatrixSize = Bytescout.BarCode.DataMatrixSize.Auto; break;
                    case "C8X18": barkode.Options.DataMatrixSize = Bytescout.BarCode.DataMatrixSize.Size8x18; break;
                    case "C8X32": barkode.Options.DataMatrixSize = Bytescout.BarCode.DataMatrixSize.Size8x32; break;
                    case "C10X10": barkode.Options.DataMatrixSize = Bytescout.BarCode.DataMatrixSize.Size10x10; break;
                    case "C12X12": barkode.Options.DataMatrixSize = Bytescout.BarCode.DataMatrixSize.Size12x12; break;
                    case "C12X26": barkode.Options.DataMatrixSize = Bytescout.BarCode.DataMatrixSize.Size12x26; break;
                    case "C12X36": barkode.Options.DataMatrixSize = Bytescout.BarCode.DataMatrixSize.Size12x36; break;
                    case "C14X14": barkode.Options.DataMatrixSize = Bytescout.BarCode.DataMatrixSize.Size14x14; break;
                    case "C16X16": barkode.Options.DataMatrixSize = Bytescout.BarCode.DataMatrixSize.Size16x16; break;
                    case "C16X36": barkode.Options.DataMatrixSize = Bytescout.BarCode.DataMatrixSize.Size16x36; break;
                    case "C16X48": barkode.Options.DataMatrixSize = Bytescout.BarCode.DataMatrixSize.Size16x48; break;
                    case "C18X18": barkode.Options.DataMatrixSize = Bytescout.BarCode.DataMatrixSize.Size18x18; break;
                    case "C20X20": barkode.Options.DataMatrixSize = Bytescout.BarCode.DataMatrixSize.Size20x20; break;
                    case "C22X22": barkode.Options.DataMatrixSize = Bytescout.BarCode.DataMatrixSize.Size22x22; break;
                    case "C24X24": barkode.Options.DataMatrixSize = Bytescout.BarCode.DataMatrixSize.Size24x24; break;
                    case "C26X26": barkode.Options.DataMatrixSize = Bytescout.BarCode.DataMatrixSize.Size26x26; break;
                    case "C32X32": barkode.Options.DataMatrixSize = Bytescout.BarCode.DataMatrixSize.Size32x32; break;
                    case "C36X36": barkode.Options.DataMatrixSize = Bytescout.BarCode.DataMatrixSize.Size36x36; break;
                    case "C40X40": barkode.Options.DataMatrixSize = Bytescout.BarCode.DataMatrixSize.Size40x40; break;
                    case "C44X44": barkode.Options.DataMatrixSize = Bytescout.BarCode.DataMatrixSize.Size44x44; break;
                    case "C48X48": barkode.Options.DataMatrixSize = Bytescout.BarCode.DataMatrixSize.Size48x48; break;
                    case "C52X52": barkode.Options.DataMatrixSize = Bytescout.BarCode.DataMatrixSize.Size52x52; break;
                    case "C64X64": barkode.Options.DataMatrixSize = Bytescout.BarCode.DataMatrixSize.Size64x64; break;
                    case "C72X72": barkode.Options.DataMatrixSize = Bytescout.BarCode.DataMatrixSize.Size72x72; break;
                    case "C80X80": barkode.Options.DataMatrixSize = Bytescout.BarCode.DataMatrixSize.Size80x80; break;
                    case "C88X88": barkode.Options.DataMatrixSize = Bytescout.BarCode.DataMatrixSize.Size88x88; break;
                    case "C96X96": barkode.Options.DataMatrixSize = Bytescout.BarCode.DataMatrixSize.Size96x96; break;
                    case "C104X104": barkode.Options.DataMatrixSize = Bytescout.BarCode.DataMatrixSize.Size104x104; break;
                    case "C120X120": barkode.Options.DataMatrixSize = Bytescout.BarCode.DataMatrixSize.Size120x120; break;
                    case "C132X132": barkode.Options.DataMatrixSize = Bytescout.BarCode.DataMatrixSize.Size132x132; break;
                    case "C144X144": barkode.Options.DataMatrixSize = Bytescout.BarCode.DataMatrixSize.Size144x144; break;
                }

                // The caption is drawn below the bars, using the dialog's shared font field, so no
                // Font object is created on each call.
                barkode.DrawCaption = true;
                barkode.CaptionPosition = Bytescout.BarCode.CaptionPosition.BelowBars;
                barkode.CaptionFont = baslik_yazi_tipi;


                // The Bytescout control only has its background and foreground colours swapped for
                // inversion. No separate bar colour is set here.
                if (chkInvert.Checked)
                {
                    barkode.BackColor = System.Drawing.Color.Black;
                    barkode.ForeColor = System.Drawing.Color.White;
                }
                else
                {
                    barkode.BackColor = System.Drawing.Color.White;
                    barkode.ForeColor = System.Drawing.Color.Black;
                }

                // Margins of 3 on each side and a bar height of 10 are set on each call. The
                // narrow bar width is the DataMatrix module size times 100, rounded to an int:
                // "0.5" gives 50. For QRCode this value is replaced with one from the QR module
                // size just before the image is taken.
                barkode.Margins = new Bytescout.BarCode.Margins(3, 3, 3, 3);
                barkode.BarHeight = 10;
                barkode.NarrowBarWidth = System.Convert.ToInt32(System.Convert.ToSingle(DataMatrixModuleSize_lbl.Text, ci) * 100);
                // The wide-to-narrow ratio of 3, no checksum, no checksum in the caption, and no
                // quiet zones are applied to both GS2-Datamatrix and QRCode.
                barkode.WideToNarrowRatio = 3;
                barkode.AddChecksum = false;
                barkode.AddChecksumToCaption = false;
                barkode.DrawQuietZones = false;
                if (cmbBarcodeName.SelectedItem.ToString() == "GS2-Datamatrix")
                {
                    // For GS2-Datamatrix the size is then set to Size16x48. This replaces whatever
                    // the format switch above chose, so the final DataMatrix size is 16x48
                    // whatever the label says.
                    barkode.Symbology = Bytescout.BarCode.SymbologyType.DataMatrix;
                    barkode.Options.DataMatrixSize = Bytescout.BarCode.DataMatrixSize.Size16x48;
                }
                else if (cmbBarcodeName.SelectedItem.ToString() == "QRCode")
                {
                    // QRCode uses the Bytescout QR symbology. The version, hint, text encoding and
                    // error correction below are all set on its Options.
                    barkode.Symbology = Bytescout.BarCode.SymbologyType.QR;
                    // The version number is taken from characters 1 and 2 of the label: "V07"
                    // gives "07" and then 7. "Auto" skips the assignment and keeps the previous
                    // QRVersion. Text shorter than three characters makes Substring throw, and
                    // nothing here catches that.
                    if (QRCodeVersion_lbl.Text != "Auto")
                        barkode.Options.QRVersion = System.Convert.ToInt16(QRCodeVersion_lbl.Text.Substring(1, 2));
                    // Code page 65001 is UTF-8, so characters outside ASCII in the typed value are
                    // encoded as UTF-8 bytes. The encode hint is left for the library to choose
                    // automatically.
                    barkode.Options.QREncodeHint = Bytescout.BarCode.QREncodeHint.Automatic;
                    barkode.Options.Encoding = System.Text.Encoding.GetEncoding(65001);
                    // The letters L, M, Q and H map to the matching ECC levels. Any other text,
                    // and the catch path, select ECC_L.
                    try
                    {
                        switch (QRCodeErrorCorrection_lbl.Text)
                        {
                            case "L":
                                barkode.Options.QRErrorCorrectionLevel = Bytescout.BarCode.QRErrorCorrectionLevel.ECC_L;
                                break;
                            case "M":
                                barkode.Options.QRErrorCorrectionLevel = Bytescout.BarCode.QRErrorCorrectionLevel.ECC_M;
                                break;
                            case "Q":
                                barkode.Options.QRErrorCorrectionLevel = Bytescout.BarCode.QRErrorCorrectionLevel.ECC_Q;
                                break;
                            case "H":
                                barkode.Options.QRErrorCorrectionLevel = Bytescout.BarCode.QRErrorCorrectionLevel.ECC_H;
                                break;
                            default:
                                barkode.Options.QRErrorCorrectionLevel = Bytescout.BarCode.QRErrorCorrectionLevel.ECC_L;
                                break;
                        }
                    }
                    catch
                    {
                        barkode.Options.QRErrorCorrectionLevel = Bytescout.BarCode.QRErrorCorrectionLevel.ECC_L;
                    }
                }
                else if (cmbBarcodeName.SelectedItem.ToString() == "GS1-QRCode")
                {
                    barkod.Symbology = Symbology2D.GS1_QRCode;
                    barkod.QRCodeModuleSize = System.Convert.ToSingle(QRCodeModuleSize_lbl.Text, ci);
                    try
                    {
                        switch (QRCodeErrorCorrection_lbl.Text)
                        {
                            case "L":
                                barkod.QRCodeErrorCorrectionLevel = QRCodeErrorCorrectionLevel.L;
                                break;
                            case "M":
                                barkod.QRCodeErrorCorrectionLevel = QRCodeErrorCorrectionLevel.M;
                                break;
                            case "Q":
                                barkod.QRCodeErrorCorrectionLevel = QRCodeErrorCorrectionLevel.Q;
                                break;
                            case "H":
                                barkod.QRCodeErrorCorrectionLevel = QRCodeErrorCorrectionLevel.H;
                                break;
                            default:
                                barkod.QRCodeErrorCorrectionLevel = QRCodeErrorCorrectionLevel.L;
                                break;
                        }
                    }
                    catch
                    {
                        barkod.QRCodeErrorCorrectionLevel = QRCodeErrorCorrectionLevel.L;
                    }
                }


                try
                {
                    string v = barkod_degeri_txt.Text;
                    // A value the Bytescout control rejects is swapped for the fixed placeholder,
                    // so the control always holds some value; the check below then rejects the
                    // typed text. Any exception from the assignment is swallowed, and the old value
                    // then stays in place.
                    if (barkode.ValueIsValid(v))
                    {
                        barkode.Value = v;
                    }
                    else
                    {
                        v = "(01)00000000000000";
                        barkode.Value = v;
                    }
                }
                catch (Exception)
                {
                }
            }

            // The GS1-Datamatrix choice returns the IDAutomation picture directly. It skips the
            // validity check and the warning that the other choices go through.
            if (cmbBarcodeName.SelectedItem.ToString() == "GS1-Datamatrix")
            {
                Bitmap datamatrix_bitmap = ID_barkod.BMPPicture;
                return datamatrix_bitmap;
            }
            else if (cmbBarcodeName.SelectedItem.ToString() == "GS2-Datamatrix" || cmbBarcodeName.SelectedItem.ToString() == "QRCode"
                ? barkode.ValueIsValid(barkod_degeri_txt.Text)
                : barkod.IsCodeValid)
            {
                // The typed text is checked by the library that renders the chosen symbology:
                // Bytescout for GS2-Datamatrix and QRCode, Neodynamic for the others.
                if (cmbBarcodeName.SelectedItem.ToString() == "GS2-Datamatrix" || cmbBarcodeName.SelectedItem.ToString() == "QRCode")
                {
                    // The bar height and narrow bar width are applied again right before
                    // rendering. For QRCode the width now comes from the QR module size: "0.25"
                    // gives 25. GS2-Datamatrix keeps the DataMatrix module size.
                    barkode.BarHeight = 10;
                    if (cmbBarcodeName.SelectedItem.ToString() == "GS2-Datamatrix")
                        barkode.NarrowBarWidth = System.Convert.ToInt32(System.Convert.ToSingle(DataMatrixModuleSize_lbl.Text, ci) * 100);
                    else if (cmbBarcodeName.SelectedItem.ToString() == "QRCode")
                        barkode.NarrowBarWidth = System.Convert.ToInt32(System.Convert.ToSingle(QRCodeModuleSize_lbl.Text, ci) * 100);
                    // The Bytescout image is cast to Bitmap so that both libraries' results come
                    // back as the same type.
                    return (Bitmap)barkode.GetImage();
                }
                else if (cmbBarcodeName.SelectedItem.ToString() == "GS1-QRCode")
                {
                    // GS1-QRCode reaches this point only when `barkod.IsCodeValid` was true. It
                    // sets the module size and code again from the labels before asking the
                    // Neodynamic control for its image.
                    barkod.QRCodeModuleSize = System.Convert.ToSingle(QRCodeModuleSize_lbl.Text, ci);
                    barkod.Code = barkod_degeri_txt.Text;
                    Bitmap buyuk_barkod_bitmap = (Bitmap)barkod.GetBarcodeImage();
                    return buyuk_barkod_bitmap;
                }
                else
                    return barkod.GetBarcodeImage();
            }
            else
            {
                // When the rendering library rejects the value, the method shows the warning and
                // returns null, so every caller has to check for null before using the result.
                MessageBox.Show(uyari_barkod_uygun_degil);
                return null;
            }
        }
       
    }
}
