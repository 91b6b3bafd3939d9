/*
 * Turns one '~'-separated template string into a barcode image by choosing among three drawing
 * engines according to the type in field 0. Neodynamic Barcode2D draws most 2D types and
 * GS1-QRCode, the Bytescout BarcodeControl draws "QRCode" and "GS2-Datamatrix", and the
 * IDAutomation DataMatrix control draws "GS1-Datamatrix". The method first reads the fixed fields
 * 0 to 9, then reads the layout-dependent fields, or loads a default set if any of them is
 * missing. It then configures the Neodynamic control for every call and configures the other
 * engine only when the type needs it. Every call creates new controls, so no settings carry over
 * from one call to the next.
 */
using System;
using System.Windows.Forms;
using Neodynamic.CF.Barcode1D;
using System.Drawing;

using Neodynamic.CF.Barcode2D;
using Bytescout.BarCode;
using IDAutomation.CF.DataMatrixBarcode;
using sayasis_gs1;

namespace BarkodApp
{
    public partial class barkodoz_2B : Form
    {
        /// <summary>
        /// Builds one barcode image from a '~'-separated template string whose fields 0 to 9 sit at
        /// fixed positions: type, value, bar width, height, ratio, Aztec, DataMatrix and QR module
        /// sizes, QR error level and the inverted-print flag. Field 10 selects the layout of the
        /// remaining fields. It returns null after showing a warning when the engine that draws
        /// it rejects the value.
        /// </summary>
        public Image barkod_resmi_olustur(string barkod_text, string dondurme)
        {
            // The licence is set through static members of the Barcode2D type, so it applies to
            // every Barcode2D instance in the process. It is assigned before the instance on the
            // next line is created and configured.
            Neodynamic.CF.Barcode2D.Barcode2D.LicenseOwner = "Ornek Firma-Ultimate Edition-Developer License";
            Neodynamic.CF.Barcode2D.Barcode2D.LicenseKey = "YOUR_NEODYNAMIC_LICENSE_KEY";

            // Only one of these three controls produces the returned image, depending on the
            // barcode type. The Neodynamic control is configured fully even when another engine
            // draws the image, because its settings come first and its IsCodeValid result decides
            // the fallback branch at the end.
            Neodynamic.CF.Barcode2D.Barcode2D barkod = new Neodynamic.CF.Barcode2D.Barcode2D();
            Bytescout.BarCode.BarcodeControl barkod2 = new Bytescout.BarCode.BarcodeControl();
            IDAutomation.CF.DataMatrixBarcode.DataMatrixBarcode datamatrix = new IDAutomation.CF.DataMatrixBarcode.DataMatrixBarcode();
            // Decimal fields such as bar width, height and module sizes are parsed with en-US
            // rules, so "0.5" reads as 0.5 even when the machine culture uses a comma as its
            // decimal separator. Under a comma culture, parsing "0.5" without this culture would
            // give a different number.
            System.Globalization.CultureInfo MyCultureInfo = new System.Globalization.CultureInfo("en-US");

            // Şablon ayarları okunuyor
            string[] toplu_ayarlar = barkod_text.Split('~');
            // These hold the fixed fields 0 to 9, which sit at the same position in every layout
            // and are read before the layout switch.
            string barkod_tipi, barkod_degeri, cizgi_kalinlik, yukseklik, ratio, aztecsize, DataMatrixSize, QrModuleSize, qr_hata_seviyesi;

            // The layout-dependent settings start as empty strings. Only the matching layout case
            // or the default block in the catch fills them, so an unrecognised layout leaves them
            // empty.
            string aztec_hata = "";
            string aztecformat = "";
            string aztecrune = "";
            string borderwidth = "";
            string Code16kMode = "";
            string dm_encoding = "";
            string FileId = "";
            string micropdf_versiyon = "";
            string pdfaspectration = "";
            string pdfcolumns = "";
            string pdf_compaction = "";
            string Pdf417ErrorCorrectionLevel = "";
            string pdfrows = "";
            string qr_encoding = "";
            string qr_versiyon = "";

            // Fields 0 to 9 are read outside any try block. A template with fewer than ten fields
            // throws IndexOutOfRangeException here, out of the method to its caller, before any
            // control is configured.
            barkod_tipi = toplu_ayarlar[0];
            barkod_degeri = toplu_ayarlar[1];
            cizgi_kalinlik = toplu_ayarlar[2];
            yukseklik = toplu_ayarlar[3];
            ratio = toplu_ayarlar[4];
            aztecsize = toplu_ayarlar[5];
            DataMatrixSize = toplu_ayarlar[6];
            QrModuleSize = toplu_ayarlar[7];
            qr_hata_seviyesi = toplu_ayarlar[8];
            // Convert.ToBoolean accepts "True" or "False" in any letter case and treats a null
            // string as false. Any other text, such as "1" or "evet", throws FormatException out
            // of the method, because this line is not inside the try.
            bool ters_baski = Convert.ToBoolean(toplu_ayarlar[9]);

            // Any index error inside this block, at any point, jumps to the catch. The catch then
            // overwrites every layout field, including those already read, so the result is either
            // all template values or all defaults and never a mix.
            try
            {
                // FileId is read before the switch, so a template with only eleven fields fails
                // here at once and gets the full default set. The cases below read it again, and
                // "sayac" reads it from another position.
                FileId = toplu_ayarlar[11];

                #region Aktif olan sablonu oku
                // Field 10 names the layout. Each layout puts the same fourteen settings at
                // different positions. If the value matches no case, nothing is assigned, no
                // exception is raised and the catch does not run, so the settings stay empty
                // except FileId. The empty aztecrune then makes Convert.ToInt16 at the
                // AztecCodeRune step throw FormatException.
                switch (toplu_ayarlar[10])
                {
                    // Both layout names read the settings from the fields straight after FileId,
                    // from 12 to 25, so a template of this layout needs at least 26 fields to
                    // avoid the default block.
                    case "sabit":
                    case "external":
                        FileId = toplu_ayarlar[11];

                        aztec_hata = toplu_ayarlar[12];
                        aztecformat = toplu_ayarlar[13];
                        aztecrune = toplu_ayarlar[14];
                        borderwidth = toplu_ayarlar[15];
                        Code16kMode = toplu_ayarlar[16];
                        dm_encoding = toplu_ayarlar[17];
                        micropdf_versiyon = toplu_ayarlar[18];

                        pdfaspectration = toplu_ayarlar[19];
                        pdfcolumns = toplu_ayarlar[20];
                        pdf_compaction = toplu_ayarlar[21];
                        Pdf417ErrorCorrectionLevel = toplu_ayarlar[22];
                        pdfrows = toplu_ayarlar[23];
                        qr_encoding = toplu_ayarlar[24];
                        qr_versiyon = toplu_ayarlar[25];
                        break;
                    // This layout keeps FileId at field 11 but skips fields 12 and 13 and reads
                    // the settings from 14 to 27. It needs at least 28 fields. With exactly 27,
                    // the read at index 27 throws and all defaults are loaded.
                    case "degisken":

                        FileId = toplu_ayarlar[11];
                        aztec_hata = toplu_ayarlar[14];
                        aztecformat = toplu_ayarlar[15];
                        aztecrune = toplu_ayarlar[16];
                        borderwidth = toplu_ayarlar[17];
                        Code16kMode = toplu_ayarlar[18];
                        dm_encoding = toplu_ayarlar[19];
                        micropdf_versiyon = toplu_ayarlar[20];

                        pdfaspectration = toplu_ayarlar[21];
                        pdfcolumns = toplu_ayarlar[22];
                        pdf_compaction = toplu_ayarlar[23];
                        Pdf417ErrorCorrectionLevel = toplu_ayarlar[24];
                        pdfrows = toplu_ayarlar[25];
                        qr_encoding = toplu_ayarlar[26];
                        qr_versiyon = toplu_ayarlar[27];
                        break;
                    // This layout moves FileId to field 16 and reads the settings from 17 to 30,
                    // so it needs 31 fields. Fields 11 to 15 are not read here, so the value read
                    // at field 11 before the switch is replaced.
                    case "sayac":

                        FileId = toplu_ayarlar[16];
                        aztec_hata = toplu_ayarlar[17];
                        aztecformat = toplu_ayarlar[18];
                        aztecrune = toplu_ayarlar[19];
                        borderwidth = toplu_ayarlar[20];
                        Code16kMode = toplu_ayarlar[21];
                        dm_encoding = toplu_ayarlar[22];
                        micropdf_versiyon = toplu_ayarlar[23];

                        pdfaspectration = toplu_ayarlar[24];
                        pdfcolumns = toplu_ayarlar[25];
                        pdf_compaction = toplu_ayarlar[26];
                        Pdf417ErrorCorrectionLevel = toplu_ayarlar[27];
                        pdfrows = toplu_ayarlar[28];
                        qr_encoding = toplu_ayarlar[29];
                        qr_versiyon = toplu_ayarlar[30];
                        break;
                }
                #endregion
            }
            catch (Exception)
            {
                // Hata olursa Ayarlar_Auto geri yüklenecek

                FileId = "Auto";

                // These defaults use the same spellings as the switch cases below. For example,
                // "Level2" and "Mode0" match their cases exactly, and "23" parses at the Aztec
                // step without reaching its own fallback.
                aztec_hata = "23";
                aztecformat = "Auto";
                aztecrune = "1";
                borderwidth = "0";
                Code16kMode = "Mode0";
                dm_encoding = "Auto";
                micropdf_versiyon = "Auto";

                pdfaspectration = "0";
                pdfcolumns = "5";
                pdf_compaction = "Auto";

                Pdf417ErrorCorrectionLevel = "Level2";
                pdfrows = "0";

                qr_encoding = "Auto";
                qr_versiyon = "Auto";

            }

            // The Bytescout registration is set on this instance before any of its options or its
            // value, whether or not the type uses this engine.
            barkod2.RegistrationName = "lisans@firma.example";
            barkod2.RegistrationKey = "YOUR_BYTESCOUT_REGISTRATION_KEY";

            // Height and width use the en-US culture. For example, a height field of "12.5" gives
            // 12.5f and a width of "0.03" gives 0.03f.
            barkod.BarHeight = Convert.ToSingle(yukseklik, MyCultureInfo);
            // The ratio is parsed as a whole number with the current culture. A decimal text such
            // as "2.5" throws FormatException out of the method, because no try surrounds this
            // line.
            barkod.BarRatio = Convert.ToInt32(ratio);
            barkod.BarWidth = Convert.ToSingle(cizgi_kalinlik, MyCultureInfo);
            // The raw template value is given to the Neodynamic control here. The GS1-QRCode
            // branch at the end assigns it again just before drawing.
            barkod.Code = barkod_degeri;
            // The three module sizes are all parsed whatever the barcode type, so a malformed size
            // field fails the call even for a type that never uses that size.
            barkod.AztecCodeModuleSize = Convert.ToSingle(aztecsize, MyCultureInfo);
            barkod.DataMatrixModuleSize = Convert.ToSingle(DataMatrixSize, MyCultureInfo);
            barkod.QRCodeModuleSize = Convert.ToSingle(QrModuleSize, MyCultureInfo);

            #region AztecCodeErrorCorrection
            // An Aztec error-correction field that is empty, not a number or outside the Int16
            // range makes Convert.ToInt16 throw, and the fallback value 23 is used in its place.
            // Any exception the Neodynamic setter raises for a value it refuses leads to the same
            // fallback.
            try
            {
                barkod.AztecCodeErrorCorrection = Convert.ToInt16(aztec_hata);

            }
            catch
            {
                barkod.AztecCodeErrorCorrection = 23;

            }
            #endregion
            #region AztecCodeFormatse
            // Each template text maps to the enum member of the same name. Any other text,
            // including an empty string, falls to the default and gives Auto, so a misspelt size
            // does not stop the call.
            switch (aztecformat)
            {
                case "Auto":
                    barkod.AztecCodeFormat = AztecCodeFormat.Auto;
                    break;
                case "C15X15Compact":
                    barkod.AztecCodeFormat = AztecCodeFormat.C15X15Compact;
                    break;
                case "C19X19":
                    barkod.AztecCodeFormat = AztecCodeFormat.C19X19;
                    break;
                case "C19X19Compact":
                    barkod.AztecCodeFormat = AztecCodeFormat.C19X19Compact;
                    break;
                case "C23X23":
                    barkod.AztecCodeFormat = AztecCodeFormat.C23X23;
                    break;
                case "C23X23Compact":
                    barkod.AztecCodeFormat = AztecCodeFormat.C23X23Compact;
                    break;
                case "C27X27":
                    barkod.AztecCodeFormat = AztecCodeFormat.C27X27;
                    break;
                case "C27X27Compact":
                    barkod.AztecCodeFormat = AztecCodeFormat.C27X27Compact;
                    break;
                case "C31X31":
                    barkod.AztecCodeFormat = AztecCodeFormat.C31X31;
                    break;
                case "C37X37":
                    barkod.AztecCodeFormat = AztecCodeFormat.C37X37;
                    break;
                case "C41X41":
                    barkod.AztecCodeFormat = AztecCodeFormat.C41X41;
                    break;
                case "C45X45":
                    barkod.AztecCodeFormat = AztecCodeFormat.C45X45;
                    break;
                case "C49X49":
                    barkod.AztecCodeFormat = AztecCodeFormat.C49X49;
                    break;
                case "C53X53":
                    barkod.AztecCodeFormat = AztecCodeFormat.C53X53;
                    break;
                case "C57X57":
                    barkod.AztecCodeFormat = AztecCodeFormat.C57X57;
                    break;
                case "C61X61":
                    barkod.AztecCodeFormat = AztecCodeFormat.C61X61;
                    break;
                case "C67X67":
                    barkod.AztecCodeFormat = AztecCodeFormat.C67X67;
                    break;
                case "C71X71":
                    barkod.AztecCodeFormat = AztecCodeFormat.C71X71;
                    break;
                case "C75X75":
                    barkod.AztecCodeFormat = AztecCodeFormat.C75X75;
                    break;
                case "C79X79":
                    barkod.AztecCodeFormat = AztecCodeFormat.C79X79;
                    break;
                case "C83X83":
                    barkod.AztecCodeFormat = AztecCodeFormat.C83X83;
                    break;
                case "C87X87":
                    barkod.AztecCodeFormat = AztecCodeFormat.C87X87;
                    break;
                case "C91X91":
                    barkod.AztecCodeFormat = AztecCodeFormat.C91X91;
                    break;
                case "C95X95":
                    barkod.AztecCodeFormat = AztecCodeFormat.C95X95;
                    break;
                case "C101X101":
                    barkod.AztecCodeFormat = AztecCodeFormat.C101X101;
                    break;
                case "C105X105":
                    barkod.AztecCodeFormat = AztecCodeFormat.C105X105;
                    break;
                case "C109X109":
                    barkod.AztecCodeFormat = AztecCodeFormat.C109X109;
                    break;
                case "C113X113":
                    barkod.AztecCodeFormat = AztecCodeFormat.C113X113;
                    break;
                case "C117X117":
                    barkod.AztecCodeFormat = AztecCodeFormat.C117X117;
                    break;
                case "C121X121":
                    barkod.AztecCodeFormat = AztecCodeFormat.C121X121;
                    break;
                case "C125X125":
                    barkod.AztecCodeFormat = AztecCodeFormat.C125X125;
                    break;
                case "C131X131":
                    barkod.AztecCodeFormat = AztecCodeFormat.C131X131;
                    break;
                case "C135X135":
                    barkod.AztecCodeFormat = AztecCodeFormat.C135X135;
                    break;
                case "C139X139":
                    barkod.AztecCodeFormat = AztecCodeFormat.C139X139;
                    break;
                case "C143X143":
                    barkod.AztecCodeFormat = AztecCodeFormat.C143X143;
                    break;
                case "C147X147":
                    barkod.AztecCodeFormat = AztecCodeFormat.C147X147;
                    break;
                case "C151X151":
                    barkod.AztecCodeFormat = AztecCodeFormat.C151X151;
                    break;
                default:
                    barkod.AztecCodeFormat = AztecCodeFormat.Auto;
                    break;
            }
            #endregion
            #region AztecCodeRune
            // Unlike the Aztec error level, the rune is parsed without a try. An empty or
            // non-numeric value throws FormatException out of the method, and this is the step
            // where an unrecognised layout name fails.
            barkod.AztecCodeRune = Convert.ToInt16(aztecrune);
            #endregion
            #region BorderColor
            // The border colour is fixed to black in both normal and inverted printing. Only its
            // width comes from the template.
            barkod.BorderColor = Color.Black;
            #endregion
            #region BorderWidth
            // The border width is parsed without a fallback, so a non-numeric field ends the call
            // with FormatException. The default block supplies "0".
            barkod.BorderWidth = Convert.ToInt16(borderwidth);
            #endregion
            #region BottomMargin
            // The bottom margin is fixed at zero, like the top margin and the quiet zone set
            // further down, so the image is cropped to the symbol and its border.
            barkod.BottomMargin = 0;
            #endregion
            #region Code16kMode
            // Only Mode0, Mode1 and Mode2 are recognised. Any other text gives Mode0, the same
            // value the default block provides.
            switch (Code16kMode)
            {
                case "Mode0":
                    barkod.Code16kMode = Code16k.Mode0;
                    break;
                case "Mode1":
                    barkod.Code16kMode = Code16k.Mode1;
                    break;
                case "Mode2":
                    barkod.Code16kMode = Code16k.Mode2;
                    break;
                default:
                    barkod.Code16kMode = Code16k.Mode0;
                    break;
            }
            #endregion
            #region DataMatrixEncoding
            // An unknown DataMatrix encoding name gives Auto, the same as the default block's
            // "Auto".
            switch (dm_encoding)
            {
                case "Auto":
                    barkod.DataMatrixEncoding = DataMatrixEncoding.Auto;
                    break;
                case "Ascii":
                    barkod.DataMatrixEncoding = DataMatrixEncoding.Ascii;
                    break;
                case "C40":
                    barkod.DataMatrixEncoding = DataMatrixEncoding.C40;
                    break;
                case "Text":
                    barkod.DataMatrixEncoding = DataMatrixEncoding.Text;
                    break;
                case "Base256":
                    barkod.DataMatrixEncoding = DataMatrixEncoding.Base256;
                    break;
                default:
                    barkod.DataMatrixEncoding = DataMatrixEncoding.Auto;
                    break;
            }
            #endregion
            #region DataMatrixFormat
            // FileId is used here as the DataMatrix size name for the Neodynamic control. Its
            // value also selects the IDAutomation preferred format and the Bytescout DataMatrix
            // size further down, so all three engines read one field for the symbol size.
            switch (FileId)
            {
                case "Auto":
                    barkod.DataMatrixFormat = DataMatrixFormat.Auto;
                    break;
                case "C8X18":
                    barkod.DataMatrixFormat = DataMatrixFormat.C8X18;
                    break;
                case "C8X32":
                    barkod.DataMatrixFormat = DataMatrixFormat.C8X32;
                    break;
                case "C10X10":
                    barkod.DataMatrixFormat = DataMatrixFormat.C10X10;
                    break;
                case "C12X12":
                    barkod.DataMatrixFormat = DataMatrixFormat.C12X12;
                    break;
                case "C12X26":
                    barkod.DataMatrixFormat = DataMatrixFormat.C12X26;
                    break;
                case "C12X36":
                    barkod.DataMatrixFormat = DataMatrixFormat.C12X36;
                    break;
                case "C14X14":
                    barkod.DataMatrixFormat = DataMatrixFormat.C14X14;
                    break;
                case "C16X16":
                    barkod.DataMatrixFormat = DataMatrixFormat.C16X16;
                    break;
                case "C16X36":
                    barkod.DataMatrixFormat = DataMatrixFormat.C16X36;
                    break;
                case "C16X48":
                    barkod.DataMatrixFormat = DataMatrixFormat.C16X48;
                    break;
                case "C18X18":
                    barkod.DataMatrixFormat = DataMatrixFormat.C18X18;
                    break;
                case "C20X20":
                    barkod.DataMatrixFormat = DataMatrixFormat.C20X20;
                    break;
                case "C22X22":
                    barkod.DataMatrixFormat = DataMatrixFormat.C22X22;
                    break;
                case "C24X24":
                    barkod.DataMatrixFormat = DataMatrixFormat.C24X24;
                    break;
                case "C26X26":
                    barkod.DataMatrixFormat = DataMatrixFormat.C26X26;
                    break;
                case "C32X32":
                    barkod.DataMatrixFormat = DataMatrixFormat.C32X32;
                    break;
                case "C36X36":
                    barkod.DataMatrixFormat = DataMatrixFormat.C36X36;
                    break;
                case "C40X40":
                    barkod.DataMatrixFormat = DataMatrixFormat.C40X40;
                    break;
                case "C44X44":
                    barkod.DataMatrixFormat = DataMatrixFormat.C44X44;
                    break;
                case "C48X48":
                    barkod.DataMatrixFormat = DataMatrixFormat.C48X48;
                    break;
                case "C52X52":
                    barkod.DataMatrixFormat = DataMatrixFormat.C52X52;
                    break;
                case "C64X64":
                    barkod.DataMatrixFormat = DataMatrixFormat.C64X64;
                    break;
                case "C72X72":
                    barkod.DataMatrixFormat = DataMatrixFormat.C72X72;
                    break;
                case "C80X80":
                    barkod.DataMatrixFormat = DataMatrixFormat.C80X80;
                    break;
                case "C88X88":
                    barkod.DataMatrixFormat = DataMatrixFormat.C88X88;
                    break;
                case "C96X96":
                    barkod.DataMatrixFormat = DataMatrixFormat.C96X96;
                    break;
                case "C104X104":
                    barkod.DataMatrixFormat = DataMatrixFormat.C104X104;
                    break;
                case "C120X120":
                    barkod.DataMatrixFormat = DataMatrixFormat.C120X120;
                    break;
                case "C132X132":
                    barkod.DataMatrixFormat = DataMatrixFormat.C132X132;
                    break;
                case "C144X144":
                    barkod.DataMatrixFormat = DataMatrixFormat.C144X144;
                    break;
                default:
                    barkod.DataMatrixFormat = DataMatrixFormat.Auto;
                    break;
            }
            #endregion
            #region DataMatrixProcessTilde
            // Tilde processing is turned off on the Neodynamic control, so any '~' in its value is
            // not processed as a tilde escape by this control. The IDAutomation branch turns
            // ApplyTilde on for its own value.
            barkod.DataMatrixProcessTilde = false;
            #endregion
            #region Location
            // The coordinates are fixed, with 228 + 42 = 270 as the Y value, and do not depend on
            // the template.
            barkod.Location = new Point(62, 228 + 42);
            #endregion
            #region MicroPdf417Version
            // Every recognised MicroPDF417 version name maps to its enum member, and unknown text
            // gives Auto. The MicroPdf417 symbology case below is the one that uses it.
            switch (micropdf_versiyon)
            {
                case "Auto":
                    barkod.MicroPdf417Version = MicroPdf417Version.Auto;
                    break;
                case "V1X11":
                    barkod.MicroPdf417Version = MicroPdf417Version.V1X11;
                    break;
                case "V1X17":
                    barkod.MicroPdf417Version = MicroPdf417Version.V1X17;
                    break;
                case "V1X20":
                    barkod.MicroPdf417Version = MicroPdf417Version.V1X20;
                    break;
                case "V1X24":
                    barkod.MicroPdf417Version = MicroPdf417Version.V1X24;
                    break;
                case "V1X28":
                    barkod.MicroPdf417Version = MicroPdf417Version.V1X28;
                    break;
                case "V2X8":
                    barkod.MicroPdf417Version = MicroPdf417Version.V2X8;
                    break;
                case "V2X11":
                    barkod.MicroPdf417Version = MicroPdf417Version.V2X11;
                    break;
                case "V2X14":
                    barkod.MicroPdf417Version = MicroPdf417Version.V2X14;
                    break;
                case "V2X17":
                    barkod.MicroPdf417Version = MicroPdf417Version.V2X17;
                    break;
                case "V2X20":
                    barkod.MicroPdf417Version = MicroPdf417Version.V2X20;
                    break;
                case "V2X23":
                    barkod.MicroPdf417Version = MicroPdf417Version.V2X23;
                    break;
                case "V2X26":
                    barkod.MicroPdf417Version = MicroPdf417Version.V2X26;
                    break;
                case "V3X6":
                    barkod.MicroPdf417Version = MicroPdf417Version.V3X6;
                    break;
                case "V3X8":
                    barkod.MicroPdf417Version = MicroPdf417Version.V3X8;
                    break;
                case "V3X10":
                    barkod.MicroPdf417Version = MicroPdf417Version.V3X10;
                    break;
                case "V3X12":
                    barkod.MicroPdf417Version = MicroPdf417Version.V3X12;
                    break;
                case "V3X15":
                    barkod.MicroPdf417Version = MicroPdf417Version.V3X15;
                    break;
                case "V3X20":
                    barkod.MicroPdf417Version = MicroPdf417Version.V3X20;
                    break;
                case "V3X26":
                    barkod.MicroPdf417Version = MicroPdf417Version.V3X26;
                    break;
                case "V3X32":
                    barkod.MicroPdf417Version = MicroPdf417Version.V3X32;
                    break;
                case "V3X38":
                    barkod.MicroPdf417Version = MicroPdf417Version.V3X38;
                    break;
                case "V3X44":
                    barkod.MicroPdf417Version = MicroPdf417Version.V3X44;
                    break;
                case "V4X4":
                    barkod.MicroPdf417Version = MicroPdf417Version.V4X4;
                    break;
                case "V4X6":
                    barkod.MicroPdf417Version = MicroPdf417Version.V4X6;
                    break;
                case "V4X8":
                    barkod.MicroPdf417Version = MicroPdf417Version.V4X8;
                    break;
                case "V4X10":
                    barkod.MicroPdf417Version = MicroPdf417Version.V4X10;
                    break;
                case "V4X12":
                    barkod.MicroPdf417Version = MicroPdf417Version.V4X12;
                    break;
                case "V4X15":
                    barkod.MicroPdf417Version = MicroPdf417Version.V4X15;
                    break;
                case "V4X20":
                    barkod.MicroPdf417Version = MicroPdf417Version.V4X20;
                    break;
                case "V4X26":
                    barkod.MicroPdf417Version = MicroPdf417Version.V4X26;
                    break;
                case "V4X32":
                    barkod.MicroPdf417Version = MicroPdf417Version.V4X32;
                    break;
                case "V4X38":
                    barkod.MicroPdf417Version = MicroPdf417Version.V4X38;
                    break;
                case "V4X44":
                    barkod.MicroPdf417Version = MicroPdf417Version.V4X44;
                    break;
                default:
                    barkod.MicroPdf417Version = MicroPdf417Version.Auto;
                    break;
            }
            #endregion
            #region Name
            barkod.Name = "barkod";
            #endregion
            #region Pdf417AspectRatio
            // The aspect ratio is parsed as a decimal with en-US rules, so "0.5" gives 0.5f. A
            // malformed value throws, because no try surrounds this step.
            barkod.Pdf417AspectRatio = Convert.ToSingle(pdfaspectration, MyCultureInfo);
            #endregion
            #region Pdf417Columns
            // The column count is parsed as Int16 with no fallback. The default block supplies 5.
            barkod.Pdf417Columns = Convert.ToInt16(pdfcolumns);
            #endregion
            #region Pdf417CompactionType
            // Auto, Binary, Numeric and Text map directly. Any other text gives Binary rather than
            // Auto, so an unknown compaction name and the default block's "Auto" produce different
            // results.
            switch (pdf_compaction)
            {
                case "Auto":
                    barkod.Pdf417CompactionType = Pdf417CompactionType.Auto;
                    break;
                case "Binary":
                    barkod.Pdf417CompactionType = Pdf417CompactionType.Binary;
                    break;
                case "Numeric":
                    barkod.Pdf417CompactionType = Pdf417CompactionType.Numeric;
                    break;
                case "Text":
                    barkod.Pdf417CompactionType = Pdf417CompactionType.Text;
                    break;
                default:
                    barkod.Pdf417CompactionType = Pdf417CompactionType.Binary;
                    break;
            }
            #endregion
            #region Pdf417ErrorCorrectionLevel
            // Level0 to Level8 map to the matching PDF417 level. Unknown text gives Level2, the
            // same as the default block.
            switch (Pdf417ErrorCorrectionLevel)
            {
                case "Level0":
                    barkod.Pdf417ErrorCorrectionLevel = Pdf417ErrorCorrection.Level0;
                    break;
                case "Level1":
                    barkod.Pdf417ErrorCorrectionLevel = Pdf417ErrorCorrection.Level1;
                    break;
                case "Level2":
                    barkod.Pdf417ErrorCorrectionLevel = Pdf417ErrorCorrection.Level2;
                    break;
                case "Level3":
                    barkod.Pdf417ErrorCorrectionLevel = Pdf417ErrorCorrection.Level3;
                    break;
                case "Level4":
                    barkod.Pdf417ErrorCorrectionLevel = Pdf417ErrorCorrection.Level4;
                    break;
                case "Level5":
                    barkod.Pdf417ErrorCorrectionLevel = Pdf417ErrorCorrection.Level5;
                    break;
                case "Level6":
                    barkod.Pdf417ErrorCorrectionLevel = Pdf417ErrorCorrection.Level6;
                    break;
                case "Level7":
                    barkod.Pdf417ErrorCorrectionLevel = Pdf417ErrorCorrection.Level7;
                    break;
                case "Level8":
                    barkod.Pdf417ErrorCorrectionLevel = Pdf417ErrorCorrection.Level8;
                    break;
                default:
                    barkod.Pdf417ErrorCorrectionLevel = Pdf417ErrorCorrection.Level2;
                    break;
            }
            #endregion
            #region Pdf417FileId
            // The PDF417 file id is always the fixed text "000". It does not come from the FileId
            // field, which here selects DataMatrix sizes.
            barkod.Pdf417FileId = "000";
            #endregion
            #region Pdf417Rows
            // The row count is parsed as Int16 without a fallback. The default block supplies 0.
            barkod.Pdf417Rows = Convert.ToInt16(pdfrows);
            #endregion
            #region Pdf417SegmentCount
            // The segment count, segment index and truncation flag are fixed for every call and
            // are not read from the template.
            barkod.Pdf417SegmentCount = 0;
            #endregion
            #region Pdf417SegmentIndex
            barkod.Pdf417SegmentIndex = 0;
            #endregion
            #region Pdf417Truncated
            barkod.Pdf417Truncated = false;
            #endregion
            #region QRCodeEncoding
            // An unknown QR encoding name gives Auto, the same as the default block.
            switch (qr_encoding)
            {
                case "Auto":
                    barkod.QRCodeEncoding = QRCodeEncoding.Auto;
                    break;
                case "Numeric":
                    barkod.QRCodeEncoding = QRCodeEncoding.Numeric;
                    break;
                case "AlphaNumeric":
                    barkod.QRCodeEncoding = QRCodeEncoding.AlphaNumeric;
                    break;
                case "Kanji":
                    barkod.QRCodeEncoding = QRCodeEncoding.Kanji;
                    break;
                case "Byte":
                    barkod.QRCodeEncoding = QRCodeEncoding.Byte;
                    break;
                default:
                    barkod.QRCodeEncoding = QRCodeEncoding.Auto;
                    break;
            }
            #endregion
            #region QRCodeErrorCorrectionLevel
            // Field 8 is one of L, M, Q or H, matched in upper case only. A lower-case "m" falls
            // to the default and gives L.
            switch (qr_hata_seviyesi)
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
            #endregion
            #region QRCodeVersion
            // Version names must be written with two digits, as "V01" to "V40". A single-digit
            // name such as "V7" matches no case and gives Auto on this control.
            switch (qr_versiyon)
            {
                case "Auto":
                    barkod.QRCodeVersion = QRCodeVersion.Auto;
                    break;
                case "V01":
                    barkod.QRCodeVersion = QRCodeVersion.V01;
                    break;
                case "V02":
                    barkod.QRCodeVersion = QRCodeVersion.V02;
                    break;
                case "V03":
                    barkod.QRCodeVersion = QRCodeVersion.V03;
                    break;
                case "V04":
                    barkod.QRCodeVersion = QRCodeVersion.V04;
                    break;
                case "V05":
                    barkod.QRCodeVersion = QRCodeVersion.V05;
                    break;
                case "V06":
                    barkod.QRCodeVersion = QRCodeVersion.V06;
                    break;
                case "V07":
                    barkod.QRCodeVersion = QRCodeVersion.V07;
                    break;
                case "V08":
                    barkod.QRCodeVersion = QRCodeVersion.V08;
                    break;
                case "V09":
                    barkod.QRCodeVersion = QRCodeVersion.V09;
                    break;
                case "V10":
                    barkod.QRCodeVersion = QRCodeVersion.V10;
                    break;
                case "V11":
                    barkod.QRCodeVersion = QRCodeVersion.V11;
                    break;
                case "V12":
                    barkod.QRCodeVersion = QRCodeVersion.V12;
                    break;
                case "V13":
                    barkod.QRCodeVersion = QRCodeVersion.V13;
                    break;
                case "V14":
                    barkod.QRCodeVersion = QRCodeVersion.V14;
                    break;
                case "V15":
                    barkod.QRCodeVersion = QRCodeVersion.V15;
                    break;
                case "V16":
                    barkod.QRCodeVersion = QRCodeVersion.V16;
                    break;
                case "V17":
                    barkod.QRCodeVersion = QRCodeVersion.V17;
                    break;
                case "V18":
                    barkod.QRCodeVersion = QRCodeVersion.V18;
                    break;
                case "V19":
                    barkod.QRCodeVersion = QRCodeVersion.V19;
                    break;
                case "V20":
                    barkod.QRCodeVersion = QRCodeVersion.V20;
                    break;
                case "V21":
                    barkod.QRCodeVersion = QRCodeVersion.V21;
                    break;
                case "V22":
                    barkod.QRCodeVersion = QRCodeVersion.V22;
                    break;
                case "V23":
                    barkod.QRCodeVersion = QRCodeVersion.V23;
                    break;
                case "V24":
                    barkod.QRCodeVersion = QRCodeVersion.V24;
                    break;
                case "V25":
                    barkod.QRCodeVersion = QRCodeVersion.V25;
                    break;
                case "V26":
                    barkod.QRCodeVersion = QRCodeVersion.V26;
                    break;
                case "V27":
                    barkod.QRCodeVersion = QRCodeVersion.V27;
                    break;
                case "V28":
                    barkod.QRCodeVersion = QRCodeVersion.V28;
                    break;
                case "V29":
                    barkod.QRCodeVersion = QRCodeVersion.V29;
                    break;
                case "V30":
                    barkod.QRCodeVersion = QRCodeVersion.V30;
                    break;
                case "V31":
                    barkod.QRCodeVersion = QRCodeVersion.V31;
                    break;
                case "V32":
                    barkod.QRCodeVersion = QRCodeVersion.V32;
                    break;
                case "V33":
                    barkod.QRCodeVersion = QRCodeVersion.V33;
                    break;
                case "V34":
                    barkod.QRCodeVersion = QRCodeVersion.V34;
                    break;
                case "V35":
                    barkod.QRCodeVersion = QRCodeVersion.V35;
                    break;
                case "V36":
                    barkod.QRCodeVersion = QRCodeVersion.V36;
                    break;
                case "V37":
                    barkod.QRCodeVersion = QRCodeVersion.V37;
                    break;
                case "V38":
                    barkod.QRCodeVersion = QRCodeVersion.V38;
                    break;
                case "V39":
                    barkod.QRCodeVersion = QRCodeVersion.V39;
                    break;
                case "V40":
                    barkod.QRCodeVersion = QRCodeVersion.V40;
                    break;
                default:
                    barkod.QRCodeVersion = QRCodeVersion.Auto;
                    break;
            }
            #endregion
            #region QuiteZoneWiidth
            // With a zero quiet zone and zero margins, the returned Neodynamic image has no blank
            // border around the symbol apart from the configured border width.
            barkod.QuietZoneWidth = 0;

            #endregion

            #region Size
            // The control size and tab index are fixed values that do not depend on the template.
            barkod.Size = new Size(80, 62);

            #endregion
            #region TabIndex
            barkod.TabIndex = 1;
            #endregion
            #region TextAlignment
            barkod.TextAlignment = Neodynamic.CF.Barcode2D.Alignment.Left;
            #endregion
            #region TopMargin
            barkod.TopMargin = 0;
            #endregion


            #region Renkler
            // Inverted printing swaps background and bars, giving white bars and text on black.
            // The Bytescout control gets the same swap in its own block below, but the
            // IDAutomation control is not given any colours here.
            if (ters_baski == true)
            {
                barkod.BackColor = Color.Black;
                barkod.ForeColor = Color.White;
                barkod.BarColor = Color.White;
            }
            else
            {
                barkod.BackColor = Color.White;
                barkod.ForeColor = Color.Black;
                barkod.BarColor = Color.Black;
            }
            #endregion
            #region Symbology (Barkod tipi seçiliyor)
            // This switch picks the symbology for each type. "GS2-Datamatrix" has no case here, so
            // the Neodynamic symbology stays at the control's own initial value, and the Bytescout
            // block below sets the symbology that draws it. "QRCode" sets only the Bytescout
            // symbology here. A type that matches no case keeps the Neodynamic control's initial
            // symbology and goes to its IsCodeValid check at the end.
            switch (barkod_tipi)
            {
                case "Code16k":
                    barkod.Symbology = Symbology2D.Code16k;
                    break;
                case "DataMatrix":
                    barkod.Symbology = Symbology2D.DataMatrix;
                    break;
                // This type is drawn only by the IDAutomation control. Nothing set on the
                // Neodynamic control above affects its image, apart from the shared fields that
                // are read into the settings below.
                case "GS1-Datamatrix":

                    #region datamatrix motorunda symbology seçiliyor...
                    // ApplyTilde makes the control process tilde sequences in DataToEncode, which
                    // the "~1" prefix set below depends on. ASCII encoding is chosen directly and
                    // not taken from the template's DataMatrix encoding field.
                    datamatrix.ApplyTilde = true;
                    datamatrix.EncodingMode = IDAutomation.CF.DataMatrixBarcode.DataMatrixBarcode.EncodingModes.ASCII;
                    // The size is parsed with en-US rules and then turned back into text with the
                    // current culture. The Replace call puts a period back if that culture wrote a
                    // comma. For example, "0.03" becomes 0.03f, which a comma culture writes as
                    // "0,03", and the Replace gives "0.03" again.
                    datamatrix.XDimensionCM = Convert.ToSingle(DataMatrixSize, MyCultureInfo).ToString().Replace(',', '.');

                    // The value is prefixed with "~1", which is processed as a tilde sequence
                    // because ApplyTilde is set above. The template value itself is not changed.
                    datamatrix.DataToEncode = "~1" + barkod_degeri;
                    // Both spellings are accepted for each size: the IDAutomation style such as
                    // "Size10x10" and the CnXn style used by the other engines, such as "C10X10".
                    // The 16x48 size is written "Size16x48(Rectangular)" in the first style.
                    // Unknown text gives AutoSize.
                    switch (FileId)
                    {
                        case "AutoSize":
                        case "Auto":
                            datamatrix.PreferredFormat = IDAutomation.CF.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.AutoSize;
                            break;
                        case "Size8x18":
                        case "C8X18":
                            datamatrix.PreferredFormat = IDAutomation.CF.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.Size8x18;
                            break;
                        case "Size8x32":
                        case "C8X32":
                            datamatrix.PreferredFormat = IDAutomation.CF.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.Size8x32;
                            break;

                        case "Size10x10":
                        case "C10X10":
                            datamatrix.PreferredFormat = IDAutomation.CF.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.Size10x10;
                            break;

                        case "Size12x12":
                        case "C12X12":
                            datamatrix.PreferredFormat = IDAutomation.CF.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.Size12x12;
                            break;

                        case "Size12x26":
                        case "C12X26":
                            datamatrix.PreferredFormat = IDAutomation.CF.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.Size12x26;
                            break;

                        case "Size12x36":
                        case "C12X36":
                            datamatrix.PreferredFormat = IDAutomation.CF.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.Size12x36;
                            break;

                        case "Size14x14":
                        case "C14X14":
                            datamatrix.PreferredFormat = IDAutomation.CF.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.Size14x14;
                            break;

                        case "Size16x16":
                        case "C16X16":
                            datamatrix.PreferredFormat = IDAutomation.CF.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.Size16x16;
                            break;

                        case "Size16x36":
                        case "C16X36":
                            datamatrix.PreferredFormat = IDAutomation.CF.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.Size16x36;
                            break;

                        case "Size16x48(Rectangular)":
                        case "C16X48":
                            datamatrix.PreferredFormat = IDAutomation.CF.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.Size16x48Rectangular;
                            break;

                        case "Size18x18":
                        case "C18X18":
                            datamatrix.PreferredFormat = IDAutomation.CF.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.Size18x18;
                            break;

                        case "Size20x20":
                        case "C20X20":
                            datamatrix.PreferredFormat = IDAutomation.CF.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.Size20x20;
                            break;

                        case "Size22x22":
                        case "C22X22":
                            datamatrix.PreferredFormat = IDAutomation.CF.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.Size22x22;
                            break;

                        case "Size24x24":
                        case "C24X24":
                            datamatrix.PreferredFormat = IDAutomation.CF.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.Size24x24;
                            break;

                        case "Size26x26":
                        case "C26X26":
                            datamatrix.PreferredFormat = IDAutomation.CF.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.Size26x26;
                            break;

                        case "Size32x32":
                        case "C32X32":
                            datamatrix.PreferredFormat = IDAutomation.CF.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.Size32x32;
                            break;

                        case "Size36x36":
                        case "C36X36":
                            datamatrix.PreferredFormat = IDAutomation.CF.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.Size36x36;
                            break;

                        case "Size40x40":
                        case "C40X40":
                            datamatrix.PreferredFormat = IDAutomation.CF.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.Size40x40;
                            break;

                        case "Size44x44":
                        case "C44X44":
                            datamatrix.PreferredFormat = IDAutomation.CF.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.Size44x44;
                            break;

                        case "Size48x48":
                        case "C48X48":
                            datamatrix.PreferredFormat = IDAutomation.CF.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.Size48x48;
                            break;

                        case "Size52x52":
                        case "C52X52":
                            datamatrix.PreferredFormat = IDAutomation.CF.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.Size52x52;
                            break;

                        case "Size64x64":
                        case "C64X64":
                            datamatrix.PreferredFormat = IDAutomation.CF.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.Size64x64;
                            break;

                        case "Size72x72":
                        case "C72X72":
                            datamatrix.PreferredFormat = IDAutomation.CF.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.Size72x72;
                            break;

                        case "Size80x80":
                        case "C80X80":
                            datamatrix.PreferredFormat = IDAutomation.CF.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.Size80x80;
                            break;

                        case "Size88x88":
                        case "C88X88":
                            datamatrix.PreferredFormat = IDAutomation.CF.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.Size88x88;
                            break;

                        case "Size96x96":
                        case "C96X96":
                            datamatrix.PreferredFormat = IDAutomation.CF.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.Size96x96;
                            break;

                        case "Size104x104":
                        case "C104X104":
                            datamatrix.PreferredFormat = IDAutomation.CF.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.Size104x104;
                            break;

                        case "Size120x120":
                        case "C120X120":
                            datamatrix.PreferredFormat = IDAutomation.CF.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.Size120x120;
                            break;

                        case "Size132x132":
                        case "C132X132":
                            datamatrix.PreferredFormat = IDAutomation.CF.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.Size132x132;
                            break;

                        case "Size144x144":
                        case "C144X144":
                            datamatrix.PreferredFormat = IDAutomation.CF.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.Size144x144;
                            break;
                        default:
                            datamatrix.PreferredFormat = IDAutomation.CF.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.AutoSize;
                            break;
                    }
                    // Zero margins and FitControlToBarcode keep the image close to the symbol
                    // itself. BMPPicture at the end returns this control's image.
                    datamatrix.LeftMarginCM = "0";
                    datamatrix.TopMarginCM = "0";
                    datamatrix.FitControlToBarcode = true;
                    #endregion
                    break;
                case "Pdf417":
                    barkod.Symbology = Symbology2D.Pdf417;
                    break;
                case "Semacode":
                    barkod.Symbology = Symbology2D.Semacode;
                    break;
                case "AztecCode":
                    barkod.Symbology = Symbology2D.AztecCode;
                    break;
                case "CompactPdf417":
                    barkod.Symbology = Symbology2D.CompactPdf417;
                    break;
                case "MacroPdf417":
                    barkod.Symbology = Symbology2D.MacroPdf417;
                    break;
                case "MicroPdf417":
                    barkod.Symbology = Symbology2D.MicroPdf417;
                    break;

                // Only the Bytescout control gets the QR symbology here. The Bytescout block below
                // also sets the Neodynamic symbology to QR, but the Bytescout control draws the
                // image.
                case "QRCode":
                    barkod2.Symbology = SymbologyType.QRCode;
                    break;

                // GS1-QRCode is drawn by the Neodynamic control. Its branch below sets the
                // symbology and the error level again before drawing.
                case "GS1-QRCode":
                    barkod.Symbology = Symbology2D.QRCode;
                    break;
            }
            #endregion

            #region sembol özellikleri
            // Both types in this block are drawn by the Bytescout control, so all of its settings
            // are made here. The exact type text "GS2-Datamatrix" is tested, which is distinct
            // from the IDAutomation type "GS1-Datamatrix".
            if (barkod_tipi == "GS2-Datamatrix" || barkod_tipi == "QRCode")
            {
                // This switch has no default branch. A FileId outside these CnXn names, including
                // the IDAutomation-style "Size10x10", leaves the Bytescout DataMatrix size at the
                // control's own initial value. The size is set for the QRCode type as well,
                // because both types share this block.
                switch (FileId)
                {

                    case "Auto":
                        barkod2.Options.DataMatrixSize = Bytescout.BarCode.DataMatrixSize.Auto;
                        break;
                    case "C8X18":
                        barkod2.Options.DataMatrixSize = Bytescout.BarCode.DataMatrixSize.C8X18;
                        break;
                    case "C8X32":
                        barkod2.Options.DataMatrixSize = Bytescout.BarCode.DataMatrixSize.C8X32;
                        break;
                    case "C10X10":
                        barkod2.Options.DataMatrixSize = Bytescout.BarCode.DataMatrixSize.C10X10;
                        break;
                    case "C12X12":
                        barkod2.Options.DataMatrixSize = Bytescout.BarCode.DataMatrixSize.C12X12;
                        break;
                    case "C12X26":
                        barkod2.Options.DataMatrixSize = Bytescout.BarCode.DataMatrixSize.C12X26;
                        break;
                    case "C12X36":
                        barkod2.Options.DataMatrixSize = Bytescout.BarCode.DataMatrixSize.C12X36;
                        break;
                    case "C14X14":
                        barkod2.Options.DataMatrixSize = Bytescout.BarCode.DataMatrixSize.C14X14;
                        break;
                    case "C16X16":
                        barkod2.Options.DataMatrixSize = Bytescout.BarCode.DataMatrixSize.C16X16;
                        break;
                    case "C16X36":
                        barkod2.Options.DataMatrixSize = Bytescout.BarCode.DataMatrixSize.C16X36;
                        break;
                    case "C16X48":
                        barkod2.Options.DataMatrixSize = Bytescout.BarCode.DataMatrixSize.C16X48;
                        break;
                    case "C18X18":
                        barkod2.Options.DataMatrixSize = Bytescout.BarCode.DataMatrixSize.C18X18;
                        break;
                    case "C20X20":
                        barkod2.Options.DataMatrixSize = Bytescout.BarCode.DataMatrixSize.C20X20;
                        break;
                    case "C22X22":
                        barkod2.Options.DataMatrixSize = Bytescout.BarCode.DataMatrixSize.C22X22;
                        break;
                    case "C24X24":
                        barkod2.Options.DataMatrixSize = Bytescout.BarCode.DataMatrixSize.C24X24;
                        break;
                    case "C26X26":
                        barkod2.Options.DataMatrixSize = Bytescout.BarCode.DataMatrixSize.C26X26;
                        break;
                    case "C32X32":
                        barkod2.Options.DataMatrixSize = Bytescout.BarCode.DataMatrixSize.C32X32;
                        break;
                    case "C36X36":
                        barkod2.Options.DataMatrixSize = Bytescout.BarCode.DataMatrixSize.C36X36;
                        break;
                    case "C40X40":
                        barkod2.Options.DataMatrixSize = Bytescout.BarCode.DataMatrixSize.C40X40;
                        break;
                    case "C44X44":
                        barkod2.Options.DataMatrixSize = Bytescout.BarCode.DataMatrixSize.C44X44;
                        break;
                    case "C48X48":
                        barkod2.Options.DataMatrixSize = Bytescout.BarCode.DataMatrixSize.C48X48;
                        break;
                    case "C52X52":
                        barkod2.Options.DataMatrixSize = Bytescout.BarCode.DataMatrixSize.C52X52;
                        break;
                    case "C64X64":
                        barkod2.Options.DataMatrixSize = Bytescout.BarCode.DataMatrixSize.C64X64;
                        break;
                    case "C72X72":
                        barkod2.Options.DataMatrixSize = Bytescout.BarCode.DataMatrixSize.C72X72;
                        break;
                    case "C80X80":
                        barkod2.Options.DataMatrixSize = Bytescout.BarCode.DataMatrixSize.C80X80;
                        break;
                    case "C88X88":
                        barkod2.Options.DataMatrixSize = Bytescout.BarCode.DataMatrixSize.C88X88;
                        break;
                    case "C96X96":
                        barkod2.Options.DataMatrixSize = Bytescout.BarCode.DataMatrixSize.C96X96;
                        break;
                    case "C104X104":
                        barkod2.Options.DataMatrixSize = Bytescout.BarCode.DataMatrixSize.C104X104;
                        break;
                    case "C120X120":
                        barkod2.Options.DataMatrixSize = Bytescout.BarCode.DataMatrixSize.C120X120;
                        break;
                    case "C132X132":
                        barkod2.Options.DataMatrixSize = Bytescout.BarCode.DataMatrixSize.C132X132;
                        break;
                    case "C144X144":
                        barkod2.Options.DataMatrixSize = Bytescout.BarCode.DataMatrixSize.C144X144;
                        break;
                }
                // The value is printed as a caption below the symbol in 12-point Arial, so the
                // Bytescout image is taller than the bare symbol.
                barkod2.DrawCaption = true;

                barkod2.CaptionPosition = CaptionPosition.Bottom;
                barkod2.CaptionFont = new Font("Arial", 12, FontStyle.Regular);
                #region arka plan ve yazi rengi
                // The same inverted-print flag as the Neodynamic control chooses the colours, so
                // both engines invert in the same way for a given template.
                if (ters_baski == true)
                {
                    barkod2.BackColor = Color.Black;
                    barkod2.ForeColor = Color.White;
                }
                else
                {
                    barkod2.BackColor = Color.White;
                    barkod2.ForeColor = Color.Black;
                }
                #endregion

                #region kenar bosluğu
                // A fixed margin of 3 on each side keeps some space around the Bytescout symbol,
                // although its quiet zones are switched off below.
                barkod2.Margins = new Margins(3, 3, 3, 3);
                #endregion
                //Datamatrix ile aynı yükseklikte olsun diye
                barkod2.BarHeight = 10;

                // The module size in centimetres times 100 gives the whole-number bar width. For
                // example, "0.03" gives 3. This value covers DataMatrix, and the rendering branch
                // replaces it for QRCode using the QR module size.
                barkod2.NarrowBarWidth = Convert.ToInt32(Convert.ToSingle(DataMatrixSize, MyCultureInfo) * 100);
                // The wide-to-narrow ratio and the checksum flags are fixed. Turning off
                // AddChecksum and AddChecksumToCaption keeps the caption equal to the value.
                barkod2.WideToNarrowRatio = 3;
                barkod2.AddChecksum = false;
                barkod2.AddChecksumToCaption = false;
                barkod2.DrawQuietZones = false;

                // Only this Bytescout symbology is set for GS2-Datamatrix. The Neodynamic control
                // keeps its own symbology, which the final check does not use for this type.
                if (barkod_tipi == "GS2-Datamatrix")  //datamatrix ayarlanıyor
                {
                    barkod2.Symbology = Bytescout.BarCode.SymbologyType.GS1DataMatrix;
                }
                else if (barkod_tipi == "QRCode") //qrcode ayarlanıyor
                {
                    // The Neodynamic symbology is also set to QR.
                    barkod.Symbology = Symbology2D.QRCode;

                    // "V07" becomes "07" through Substring(1, 2) and then the number 7. A name
                    // shorter than three characters, such as "V7", throws
                    // ArgumentOutOfRangeException out of the method, because this line is outside
                    // the try below. For "Auto", the Bytescout version is left unchanged.
                    if (qr_versiyon != "Auto") barkod2.Options.QRVersion = Convert.ToInt16(qr_versiyon.Substring(1, 2));
                    // The QR text is encoded as UTF-8 with no encoding hint, so characters outside
                    // ASCII are written as multi-byte sequences.
                    barkod2.Options.QREncodeHint = Bytescout.BarCode.QREncodeHint.None;

                    barkod2.Options.Encoding = System.Text.Encoding.UTF8;

                    // The try makes sure an error-level setter that throws still leaves the
                    // Bytescout level at L, the same as the default case for unknown letters.
                    try
                    {
                        switch (qr_hata_seviyesi)
                        {
                            case "L":
                                barkod2.Options.QRErrorCorrectionLevel = QRErrorCorrectionLevel.L;
                                break;
                            case "M":
                                barkod2.Options.QRErrorCorrectionLevel = QRErrorCorrectionLevel.M;
                                break;
                            case "Q":
                                barkod2.Options.QRErrorCorrectionLevel = QRErrorCorrectionLevel.Q;
                                break;
                            case "H":
                                barkod2.Options.QRErrorCorrectionLevel = QRErrorCorrectionLevel.H;
                                break;
                            default:
                                barkod2.Options.QRErrorCorrectionLevel = QRErrorCorrectionLevel.L;
                                break;
                        }
                    }
                    catch
                    {
                        barkod2.Options.QRErrorCorrectionLevel = Bytescout.BarCode.QRErrorCorrectionLevel.L;
                    }
                }


                // The try wraps the validity check and the value assignment. Any exception they
                // raise is caught and ignored, so the Bytescout control then keeps whatever value
                // it held and rendering continues to the final check.
                try
                {
                    string _Code = barkod_degeri;
                    // A value the control rejects is replaced with this fixed GS1-form value; the
                    // check before rendering then rejects the template value.
                    if (barkod2.ValueIsValid(_Code))
                    {
                        barkod2.Value = _Code;
                    }
                    else
                    {
                        _Code = "(01)00000000000000";
                        barkod2.Value = _Code;
                    }
                }
                catch (Exception)
                {



                }
            }
            else if (barkod_tipi == "GS1-QRCode")
            {

                // GS1-QRCode is set to QR again on the Neodynamic control. The Bytescout control
                // is not configured for this type.
                barkod.Symbology = Symbology2D.QRCode;

                #region QRCodeErrorCorrectionLevel
                // The letter is mapped again, exactly as in the earlier QRCodeErrorCorrectionLevel
                // switch. If a setter throws, the catch uses L.
                try
                {
                    switch (qr_hata_seviyesi)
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

                #endregion



            }
            #endregion

            #region Resmi oluşturuma
            // The final dispatch depends on the type. In the next condition, || binds tighter than
            // ?:, so for GS2-Datamatrix or QRCode the Bytescout ValueIsValid of the original
            // template value decides, and for every other type the Neodynamic IsCodeValid decides.
            // GS1-Datamatrix skips both checks and always returns an image.
            if (barkod_tipi == "GS1-Datamatrix")
            {
                // The IDAutomation picture is returned without any validity check or warning,
                // whatever value was supplied.
                Bitmap image = datamatrix.BMPPicture;
                return image;  // Datamatrix dondururyor her defasında..                
            }
            else if (barkod_tipi == "GS2-Datamatrix" || barkod_tipi == "QRCode" ? barkod2.ValueIsValid(barkod_degeri) : barkod.IsCodeValid)
            {
                // The value is checked by the control that renders it.
                if (barkod_tipi == "GS2-Datamatrix" || barkod_tipi == "QRCode")
                {
                    // The height and the bar width are set again immediately before drawing. For
                    // QRCode, the width is recomputed from the QR module size, replacing the
                    // DataMatrix-based width set earlier. For example, "0.04" gives 4.
                    barkod2.BarHeight = 10;

                    // Only these two types reach this point, so one of the two width assignments
                    // always runs.
                    if (barkod_tipi == "GS2-Datamatrix")
                        barkod2.NarrowBarWidth = Convert.ToInt32(Convert.ToSingle(DataMatrixSize, MyCultureInfo) * 100);
                    else if (barkod_tipi == "QRCode")
                        barkod2.NarrowBarWidth = Convert.ToInt32(Convert.ToSingle(QrModuleSize, MyCultureInfo) * 100);



                    // GetImage returns an Image, and the cast to Bitmap assumes the Bytescout
                    // control returns a Bitmap. Any other image type would throw
                    // InvalidCastException.
                    Bitmap image = (Bitmap)barkod2.GetImage();
                    return image; // GS2-Datamatrix veya QRCode dondururyor

                }
                else if (barkod_tipi == "GS1-QRCode")
                {

                    // The module size and the code are assigned again right before
                    // GetBarcodeImage, so the values drawn are the template's QR module size and
                    // raw value.
                    barkod.QRCodeModuleSize = Convert.ToSingle(QrModuleSize, MyCultureInfo);

                    //gs1 için şart
                    barkod.Code = barkod_degeri;
                    // The returned object is cast to Bitmap. Other Neodynamic types, in the else
                    // below, return the Image without a cast.
                    Bitmap image = (Bitmap)barkod.GetBarcodeImage();
                    return image; // Sadece GS1-Qrcode motorunu geri döndürüyor
                }
                else return barkod.GetBarcodeImage();
            }
            else
            {
                // The warning text comes from a member of this form. Returning null after the
                // message lets the caller tell that no image was produced without catching an
                // exception.
                MessageBox.Show(uyari_barkod_uygun_degil);
                return null;
            }
            #endregion
        }
    }
}
