/*
 * Reads one label design stored as XML, turns its General size and each Object element into a flat
 * text record, and writes the joined result as a .ron file, either next to the source or in a
 * Converted subfolder. The single method parses the path to choose the output name and to set the
 * class field sablon_genisligi from a size suffix. It then walks every Object and dispatches on
 * the first four letters of its Name. Records are joined with the bell character '\a', fields
 * inside a record with 'ß', and sub-values with '~'. An object whose fields cannot be read is
 * skipped by its own catch and named in a message box after the file is written, while objects of
 * unlisted kinds are dropped without notice.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.IO;
using System.Globalization;
using System.Xml;

namespace ConvertRonRonxRox
{
    public partial class ConvertFiles : Form
    {
        //ROX - RON V4.5 format dosya dönüştür
        private void dosya_donustur_ROX_RONv4_5(string dosya_ismi, bool tum_dosyalar_donusecekmi)
        {
            // A missing path makes the method return without writing anything or showing a
            // message.
            if (System.IO.File.Exists(dosya_ismi))
            {
                // Dosya XML'ini çekiliyor.
                XmlDocument doc = new XmlDocument();
                // Load throws on malformed XML, and nothing here catches it, so the exception
                // leaves the method before any output file is created.
                doc.Load(dosya_ismi);

                // GetElementsByTagName searches the whole tree at any depth; only the first
                // General element is used below, for the panel width and height.
                XmlNodeList listmarkup = doc.GetElementsByTagName("General");
                // Every Object element in the document, nested or not, becomes one pass of the
                // loop below, in document order.
                XmlNodeList listbody = doc.GetElementsByTagName("Object");
                XmlNodeList listbasket = doc.GetElementsByTagName("Dates");

                string[] donusen_dosya_virgullu;
                // Splitting on the backslash separates the folders from the file name, and the
                // last segment is the name rewritten below. For C:\labels\lbl_32.rox the parts are
                // C:, labels and lbl_32.rox.
                donusen_dosya_virgullu = dosya_ismi.Split('\\');
                string donusen_strss = donusen_dosya_virgullu[donusen_dosya_virgullu.Length - 1];
                // Splitting the name on dots gives the base name as element 0, lbl_32 in the
                // example; a name with no dot leaves element 0 as the whole name.
                string[] donusen_dosya_noktali = donusen_strss.Split('.');

                // Only the part before the first dot is tested, so "lbl_32.v2.rox" is checked as
                // "lbl_32". The last path segment is renamed to that part plus ".ron", with or
                // without a matching suffix.
                if (donusen_dosya_noktali[0].EndsWith("_32"))
                {
                    donusen_dosya_virgullu[donusen_dosya_virgullu.Length - 1] = donusen_dosya_noktali[0] + ".ron";
                    // sablon_genisligi is a class field, so it keeps the value from an earlier
                    // call when this file's base name matches none of the four suffixes.
                    sablon_genisligi = "_32";
                }
                else if (donusen_dosya_noktali[0].EndsWith("_53"))
                {
                    donusen_dosya_virgullu[donusen_dosya_virgullu.Length - 1] = donusen_dosya_noktali[0] + ".ron";
                    sablon_genisligi = "_53";
                }
                else if (donusen_dosya_noktali[0].EndsWith("_107"))
                {
                    donusen_dosya_virgullu[donusen_dosya_virgullu.Length - 1] = donusen_dosya_noktali[0] + ".ron";
                    sablon_genisligi = "_107";
                }
                else if (donusen_dosya_noktali[0].EndsWith("_128"))
                {
                    donusen_dosya_virgullu[donusen_dosya_virgullu.Length - 1] = donusen_dosya_noktali[0] + ".ron";
                    sablon_genisligi = "_128";
                }
                else
                {
                    // Without a known suffix the name is still rewritten the same way, and
                    // sablon_genisligi is left untouched.
                    donusen_dosya_virgullu[donusen_dosya_virgullu.Length - 1] = donusen_dosya_noktali[0] + ".ron";
                }

                // The default output path drops the last three characters of the full path and
                // appends ron, so C:\labels\lbl_32.rox becomes C:\labels\lbl_32.ron in the same
                // folder. This keeps every dot of the original name, unlike the segment rebuilt
                // above: lbl_32.v2.rox becomes lbl_32.v2.ron here.
                string dosya_konumu = dosya_ismi.Trim().Remove(dosya_ismi.Length - 3);
                dosya_konumu += "ron";

                // A batch conversion rebuilds the path from the split parts, so the output goes to
                // a Converted folder beside the source and uses the renamed segment:
                // C:\labels\lbl_32.rox becomes C:\labels\Converted\lbl_32.ron. StreamWriter does
                // not create that folder, so it must already exist when the file is written.
                if (tum_dosyalar_donusecekmi)
                {
                    dosya_konumu = "";
                    for (int i = 0; i < donusen_dosya_virgullu.Length - 1; i++)
                    {
                        // Each folder part gets its trailing backslash back. The loop stops before
                        // the last part, which is the file name.
                        dosya_konumu += donusen_dosya_virgullu[i] + '\\';
                    }
                    dosya_konumu += "Converted\\" + donusen_dosya_virgullu[donusen_dosya_virgullu.Length - 1];
                }

                // Collects one label for each object that fell into a catch, such as "Date Barcode
                // ". An empty string at the end means every object of a handled kind was written.
                string ozellik_test = "";

                // String'leri birleştirmek için değişkenler
                string silindi = "yok";
                string string_bildirim = "";
                string string_anapanel = "";
                string string_yazi = "";
                string string_tarih = "";
                string string_guncel = "";
                string string_saat = "";
                string string_aciklama = "";
                // acilanTip is declared outside the loop and set only by the rotation switch. An
                // object whose Rotate value is not 0, 90, 180 or 270 therefore carries the
                // rotation text of the object before it, or yok for the first object.
                string acilanTip = "yok";
                string string_barkod = "";
                // The en-US culture is used only to parse the barcode bar height, so a dot decimal
                // separator is read the same under any machine culture. The panel record built
                // next takes the renamed segment minus its four-character .ron, so lbl_32.ron
                // gives anapanelßlbl_32ß followed by the first General element's Width and Height.
                // A file with no General element throws there, outside any catch.
                CultureInfo provider = new CultureInfo("en-US");
               
                // Dosyanın panel değerleri
                string_anapanel = "anapanel" + "ß" + donusen_dosya_virgullu[donusen_dosya_virgullu.Length-1].Substring(0, donusen_dosya_virgullu[donusen_dosya_virgullu.Length-1].Length - 4) + "ß" + listmarkup[0]["Width"].InnerText + "ß" + listmarkup[0]["Height"].InnerText;

                //Bildirim string'ine ekleniyor.
                string_bildirim += string_anapanel + '\a';

                // Objelerden gerekli olanlar string'e yazdırılıyor.
                for (int i = 0; i <= listbody.Count-1; i++)
                {
                    // Name and the four geometry values are read outside the try blocks. An Object
                    // lacking any of these children throws a NullReferenceException that ends the
                    // whole conversion instead of being listed in ozellik_test. The values are
                    // copied into the records as text, without parsing.
                    string Name = listbody[i]["Name"].InnerText;
                    string X = listbody[i]["X"].InnerText;
                    string Y = listbody[i]["Y"].InnerText;
                    string W = listbody[i]["W"].InnerText;
                    string H = listbody[i]["H"].InnerText;
                    // Rotate is required in the same way. Its angle in degrees is mapped to the
                    // rotation word stored in the records.
                    switch (listbody[i]["Rotate"].InnerText)
                    {
                        case "0":
                            acilanTip = "yok";
                            break;
                        case "90":
                            acilanTip = "saga döndür";
                            break;
                        case "180":
                            acilanTip = "ters döndür";
                            break;
                        case "270":
                            acilanTip = "sola döndür";
                            break;
                    }
                    // These defaults apply when no Content or Font child is found. An index past
                    // the child count makes XmlNodeList return null, so the later field lookups
                    // throw inside the try and the object is reported as not converted.
                    int content_id = 8;
                    int font_id = 9;
                    // ChildNodes lists comment nodes as well as elements, so the indexes found
                    // below are positions in that full list. childrent further down is a second
                    // reference to this same list.
                    XmlNodeList children = listbody[i].ChildNodes;
                    // The scan records the positions of the Content and Font children. If a name
                    // occurs twice, the later position wins because the loop keeps overwriting.
                    for (int k = 0; k < children.Count; k++)
                    {
                        if (children[k].Name == "Content")
                            content_id = k;
                        if (children[k].Name == "Font")
                            font_id = k;
                    }
                    XmlNodeList childrent = children;
                    // The font fields are read outside every try block. Each object type's record
                    // then reuses them, either at its end or never. An object with no Font child,
                    // such as a logo or a shape, takes Arial 30 Regular, the font the other
                    // converters give it.
                    XmlNode ftnode = listbody[i]["Font"] == null ? null : childrent[font_id];
                    // A Font child that lacks Name, Size or Style throws here, outside every try,
                    // and stops the conversion of the whole file.
                    string ftname = ftnode == null ? "Arial" : ftnode["Name"].InnerText;
                    string ftsize = ftnode == null ? "30" : ftnode["Size"].InnerText;
                    string ftstyle = ftnode == null ? "Regular" : ftnode["Style"].InnerText;
                    // Dispatch uses only the first four characters, so date, barc or shap select
                    // the kind. A Name shorter than four characters throws
                    // ArgumentOutOfRangeException here, outside any try. A prefix that is not
                    // listed falls to the default and is skipped silently.
                    switch (Name.Substring(0, 4))
                    {
                        case "date":
                            try
                            {
                                // Replace changes every occurrence, not only the prefix: date1
                                // becomes tarih1, and with an Actual content type tarih1guncel.
                                Name = Name.Replace("date", "tarih");
                                if (children[content_id]["Type"].InnerText == "Actual")
                                    Name += "guncel";
                                // string_aciklama is shared by all objects of the file. It holds
                                // this date's Data text until the next object overwrites it.
                                string_aciklama = children[content_id]["Data"].InnerText;
                                string format = children[content_id]["Format"].InnerText;
                                string Separator = children[content_id]["Separator"].InnerText;
                                string CountryCode = children[content_id]["CountryCode"].InnerText;
                                string DayOffset = children[content_id]["DayOffset"].InnerText;
                                string MonthOffset = children[content_id]["MonthOffset"].InnerText;
                                string YearOffset = children[content_id]["YearOffset"].InnerText;
                                // Convert.ToBoolean accepts only True or False, ignoring case and
                                // surrounding spaces. Any other UpperCase text throws a
                                // FormatException, and the date is reported rather than written.
                                // The second of the four '~' parts is always the literal False.
                                string Specialstr = Convert.ToBoolean(children[content_id]["UpperCase"].InnerText) + "~" + "False" + "~" + children[content_id]["UseSpecialMonthNames"].InnerText + "~" + children[content_id]["SpecialMonthNames"].InnerText;
                                // The date record has 19 'ß' fields: name, W, H, X, Y, data,
                                // format, separator, country code, W and H again, rotation, the
                                // three offsets, font name, size and style, then the '~' group.
                                // Position is the only key here, so inserting or reordering a
                                // field shifts every field after it.
                                string_tarih = Name + "ß" + W + "ß" + H + "ß" + X + "ß" + Y + "ß" + string_aciklama + "ß" + format + "ß" + Separator + "ß" + CountryCode + "ß" + W + "ß" + H + "ß" + acilanTip + "ß" + DayOffset + "ß" + MonthOffset + "ß" + YearOffset + "ß" + ftname + "ß" + ftsize + "ß" + ftstyle + "ß" + Specialstr;
                                //Bildirim'e eklenyior.
                                string_bildirim += string_tarih + '\a'; 
                            }
                            catch
                            {
                                // A missing Content child or any missing field lands here. The
                                // append is the last statement of the try, so no partial date
                                // record is ever added to string_bildirim.
                                ozellik_test += "Date "; //bu obje doğru aktarılmamış. Ozellik_test string'ine eklenyior.
                            }
                            break;
                        case "time":
                            try
                            {
                                // time3 becomes saat3, or saat3guncel for Actual content. The
                                // 17-field record matches the date layout, but with hour and
                                // minute offsets in place of the three date offsets and with no
                                // '~' group.
                                Name = Name.Replace("time", "saat");
                                if (children[content_id]["Type"].InnerText == "Actual")
                                    Name += "guncel";
                                string_aciklama = children[content_id]["Data"].InnerText;
                                string format = children[content_id]["Format"].InnerText;
                                string Separator = children[content_id]["Separator"].InnerText;
                                string CountryCode = children[content_id]["CountryCode"].InnerText;
                                string HourOffset = children[content_id]["HourOffset"].InnerText;
                                string MinuteOffset = children[content_id]["MinuteOffset"].InnerText;
                                string_saat = Name + "ß" + W + "ß" + H + "ß" + X + "ß" + Y + "ß" + string_aciklama + "ß" + format + "ß" + Separator + "ß" + CountryCode + "ß" + W + "ß" + H + "ß" + acilanTip + "ß" + HourOffset + "ß" + MinuteOffset + "ß" + ftname + "ß" + ftsize + "ß" + ftstyle;
                                string_bildirim += string_saat + '\a';
                            }
                            catch
                            {
                                ozellik_test += "Time "; //bu obje doğru aktarılmamış. Ozellik_test string'ine eklenyior.
                            }
                            break;
                        case "text":
                            try
                            {
                                // text2 becomes yazi2. The 13-field record ends with the
                                // MagnificationRatio text after the three font fields.
                                Name = Name.Replace("text", "yazi");
                                string_aciklama = children[content_id]["Data"].InnerText;
                                string char_maginfy_ratio = children[content_id]["MagnificationRatio"].InnerText;
                                string_yazi = Name + "ß" + W + "ß" + H + "ß" + X + "ß" + Y + "ß" + string_aciklama + "ß" + W + "ß" + H + "ß" + acilanTip + "ß" + ftname + "ß" + ftsize + "ß" + ftstyle + "ß" + char_maginfy_ratio;
                                string_bildirim += string_yazi + '\a';
                            }
                            catch
                            {
                                ozellik_test += "Text ";   //bu obje doğru aktarılmamış. Ozellik_test string'ine eklenyior.
                            }
                            break;
                        case "rich":
                            try
                            {
                                // Replace runs before the suffix is added, so richtext3 becomes
                                // logo3 and then logo32. The record has the same 10-field logo
                                // shape: the fixed path text, W and H twice, the ImageData text
                                // and the rotation, with no font.
                                Name = Name.Replace("richtext", "logo") + "2";
                                string img_data = children[content_id]["ImageData"].InnerText;
                                string_yazi = Name + "ß" + W + "ß" + H + "ß" + X + "ß" + Y + "ß" + "C:\\logo.jpg" +"ß" + W + "ß" + H + "ß" + img_data + "ß" + acilanTip;
                                string_bildirim += string_yazi + '\a';
                            }
                            catch
                            {
                                // A failing richtext object is reported under the label Text
                                // Block, not Text.
                                ozellik_test += "Text Block "; //bu obje doğru aktarılmamış. Ozellik_test string'ine eklenyior.
                            }
                            break;

                        case "barc":
                            try
                            {
                                XmlNode bar_node;
                                // Every child read below must exist. One missing element makes its
                                // InnerText access throw, and the whole barcode is reported in
                                // ozellik_test.
                                bar_node = children[content_id];
                                // barcode2 becomes bar2.
                                Name = Name.Replace("barcode", "bar");
                                string BarcodeType = bar_node["BarcodeType"].InnerText;
                                string BarcodeValue = bar_node["BarcodeValue"].InnerText;
                                string AddCheckSum = bar_node["AddCheckSum"].InnerText;
                                string BarHeight = bar_node["BarHeight"].InnerText;
                                string BarRatio = bar_node["BarRatio"].InnerText;
                                string BarWidth = bar_node["BarWidth"].InnerText;
                                string BearerBarStyle = bar_node["BearerBarStyle"].InnerText;
                                string BearerBarWidth = bar_node["BearerBarWidth"].InnerText;
                                string BorderWidth = bar_node["BorderWidth"].InnerText;
                                string CodabarStartChar = bar_node["CodabarStartChar"].InnerText;
                                string CodabarStopChar = bar_node["CodabarStopChar"].InnerText;
                                string CodeAlignment = bar_node["CodeAlignment"].InnerText;
                                string Code128Charset = bar_node["Code128Charset"].InnerText;
                                string DisplayChecksum = bar_node["DisplayChecksum"].InnerText;
                                string DisplayCode = bar_node["DisplayCode"].InnerText;
                                string DisplayLightMarginIndicator = bar_node["DisplayLightMarginIndicator"].InnerText;
                                string DisplayStartStopChar = bar_node["DisplayStartStopChar"].InnerText;
                                string EanUpcSupplementType = bar_node["EanUpcSupplementType"].InnerText;
                                string EanUpcSupplementCode = bar_node["EanUpcSupplementCode"].InnerText;
                                string EanUpcSupplementSeparation = bar_node["EanUpcSupplementSeparation"].InnerText;
                                string EanUpcSupplementMargin = bar_node["EanUpcSupplementMargin"].InnerText;
                                string DrawGuardBar = bar_node["DrawGuardBar"].InnerText;
                                // ShortBarHeight is derived, not copied. BarHeight is parsed with
                                // the en-US culture, raised by 0.1 and formatted with the current
                                // culture, then any comma becomes a dot. For BarHeight 0.5 the sum
                                // is 0.6f, written as 0.6 even where the machine culture would
                                // write 0,6. A BarHeight that cannot be parsed throws a
                                // FormatException, which is caught below.
                                string ShortBarHeight = ((Convert.ToSingle(bar_node["BarHeight"].InnerText, provider)) + 0.1f).ToString().Replace(',', '.');
                                string PharmaCodeBarSpacing = bar_node["PharmaCodeBarSpacing"].InnerText;
                                string PharmaCodeThickBarWidth = bar_node["PharmaCodeThickBarWidth"].InnerText;
                                string PharmaCodeThinBarWidth = bar_node["PharmaCodeThinBarWidth"].InnerText;
                                // q3 and q5 both take the ShortBarHeight element, and q4 and q6
                                // both take TallBarHeight, so each of those values appears twice
                                // in the '~' group.
                                string q3 = bar_node["ShortBarHeight"].InnerText;
                                string q4 = bar_node["TallBarHeight"].InnerText;
                                string q5 = bar_node["ShortBarHeight"].InnerText;
                                string q6 = bar_node["TallBarHeight"].InnerText;
                                string QuietZoneWidth = bar_node["QuietZoneWidth"].InnerText;
                                string TelepenEncoding = bar_node["TelepenEncoding"].InnerText;
                                string text = bar_node["Text"].InnerText;
                                // TextPosition, Thickness and zb are fixed texts rather than
                                // values read from the file. Thickness is written twice, as the
                                // tenth and the thirty-sixth part.
                                string TextPosition = "AboveCenter";
                                string Thickness = "0.01";
                                string UpceSystem = bar_node["UpceSystem"].InnerText;
                                string Inverted = bar_node["Inverted"].InnerText;
                                string zb = "sabit";
                                // The group has 39 '~' parts, and in places their order differs
                                // from the read order. For example, Code128Charset comes before
                                // CodeAlignment, and Thickness follows BorderWidth. The whole
                                // group forms a single 'ß' field of the barcode record.
                                string codeString = BarcodeType + "~" + BarcodeValue + "~" + AddCheckSum + "~" + BarHeight + "~" + BarRatio + "~" + BarWidth + "~" + BearerBarStyle + "~" + BearerBarWidth + "~" + BorderWidth + "~" + Thickness + "~" + CodabarStartChar + "~" + CodabarStopChar + "~" + Code128Charset + "~" + CodeAlignment + "~" + DisplayChecksum + "~" + DisplayCode + "~" + DisplayLightMarginIndicator + "~" + DisplayStartStopChar + "~" + EanUpcSupplementType + "~" + EanUpcSupplementCode + "~" + EanUpcSupplementSeparation + "~" + EanUpcSupplementMargin + "~" + DrawGuardBar + "~" + ShortBarHeight + "~" + PharmaCodeBarSpacing + "~" + PharmaCodeThickBarWidth + "~" + PharmaCodeThinBarWidth + "~" + q3 + "~" + q4 + "~" + q5 + "~" + q6 + "~" + QuietZoneWidth + "~" + TelepenEncoding + "~" + text + "~" + TextPosition + "~" + Thickness + "~" + UpceSystem + "~" + Inverted + "~" + zb;
                                // The barcode record is name, W, H, X, Y, the '~' group, rotation
                                // and the three font fields, ten fields in all.
                                string_barkod = Name + "ß" + W + "ß" + H + "ß" + X + "ß" + Y + "ß" + codeString + "ß" + acilanTip + "ß" + ftname + "ß" + ftsize + "ß" + ftstyle;
                                string_bildirim += string_barkod + '\a';
                            }
                            catch
                            {
                                ozellik_test += "Barcode ";  //bu obje doğru aktarılmamış. Ozellik_test string'ine eklenyior.
                            }                           
                            break;
                        case "2dba":
                            try
                            {   
                                // 2dbarcode1 becomes b2b1.
                                Name = Name.Replace("2dbarcode", "b2b");
                                XmlNode twoDBar_node;
                                twoDBar_node = children[content_id];
                                string twoDQR_twoDBarcodeType = twoDBar_node["TwoDBarcodeType"].InnerText;
                                string twoDQR_twoDBarcodeValue = twoDBar_node["TwoDBarcodeValue"].InnerText;
                                string twoDQR_BarWidth = twoDBar_node["BarWidth"].InnerText;
                                string twoDQR_BarHeight = twoDBar_node["BarHeight"].InnerText;
                                string twoDQR_BarRatio = twoDBar_node["BarRatio"].InnerText;
                                string twoDQR_ModuleSize = twoDBar_node["ModuleSize"].InnerText;
                                // Unlike the 1D group, these values are joined with 'ß', so they
                                // become eight top-level fields of the record, with ModuleSize
                                // repeated three times at the end. The full record then has 17
                                // fields.
                                string twoDQR_codeString = twoDQR_twoDBarcodeType + "ß" + twoDQR_twoDBarcodeValue + "ß" + twoDQR_BarWidth + "ß" + twoDQR_BarHeight + "ß" + twoDQR_BarRatio + "ß" + twoDQR_ModuleSize + "ß" + twoDQR_ModuleSize + "ß" + twoDQR_ModuleSize;
                                string_barkod = Name + "ß" + W + "ß" + H + "ß" + X + "ß" + Y + "ß" + twoDQR_codeString + "ß" + acilanTip + "ß" + ftname + "ß" + ftsize + "ß" + ftstyle;
                                string_bildirim += string_barkod + '\a';
                            }
                            catch
                            {
                                ozellik_test += "2D Barcode ";  //bu obje doğru aktarılmamış. Ozellik_test string'ine eklenyior.
                            }
                            break;
                        case "logo":
                            try
                            {
                                // A logo keeps its Name unchanged. C:\logo.jpg is a fixed text in
                                // the record, and the picture is carried only as the ImageData
                                // element's text.
                                string img_data = children[content_id]["ImageData"].InnerText;
                                string_yazi = Name + "ß" + W + "ß" + H + "ß" + X + "ß" + Y + "ß" + "C:\\logo.jpg" + "ß" + W + "ß" + H + "ß" + img_data + "ß" + acilanTip;
                                string_bildirim += string_yazi + '\a'; 
                            }
                            catch
                            {
                                ozellik_test += "Logo "; //bu obje doğru aktarılmamış. Ozellik_test string'ine eklenyior.
                            }
                            break;
                        case "shap":
                            try
                            {
                                // shape4 becomes sekil4.
                                Name = Name.Replace("shape", "sekil");
                                string loutt = "";
                                // The shape type is mapped to a Turkish label. A type that is not
                                // listed leaves loutt empty, and the record is still written with
                                // an empty sixth field.
                                switch (children[content_id]["ShapeType"].InnerText)
                                {
                                    case "Line":
                                        loutt = "Çizgi";
                                        break;
                                    case "Rectangle":
                                        loutt = "Dikdörtgen";
                                        break;
                                    case "Ellipse":
                                        loutt = "Elips";
                                        break;
                                    case "FilledRectangle":
                                        loutt = "Kapalı Dikdörtgen";
                                        break;
                                    case "FilledEllipse":
                                        loutt = "Kapalı Elips";
                                        break;
                                }

                                // LineThickness is required, so a shape without it is reported.
                                // The 8-field record has no font fields.
                                string shape_string = Name + "ß" + W + "ß" + H + "ß" + X + "ß" + Y + "ß" + loutt + "ß" + children[content_id]["LineThickness"].InnerText + "ß" + acilanTip;
                                string_bildirim += shape_string + '\a';
                            }
                            catch
                            {
                                ozellik_test += "Shape ";  //bu obje doğru aktarılmamış. Ozellik_test string'ine eklenyior.
                            }
                            break;
                        case "coun":
                            try
                            {
                                // counter1 becomes sayac1.
                                Name = Name.Replace("counter", "sayac");
                                string type_disp_str = "";
                                string disp_method = "numerik_sayac";
                                // The counter type chooses the '~' layout and the method label
                                // that lead string_aciklama. For an unlisted type the default
                                // leaves string_aciklama as the previous object set it, or empty
                                // if none did, and the record is still written.
                                switch (children[content_id]["CounterType"].InnerText)
                                {
                                    case "Numeric":
                                        // The numeric layout has seven parts: begin, end, step,
                                        // period, digit count, a fixed True and Restart. Only the
                                        // exact text Decreasing gives azalan; any other value,
                                        // including an empty one, gives artan.
                                        type_disp_str = children[content_id]["NumericBegin"].InnerText + "~" + children[content_id]["NumericEnd"].InnerText + "~" + children[content_id]["NumericStep"].InnerText + "~" + children[content_id]["NumericPeriod"].InnerText + "~" + children[content_id]["NumericDigit"].InnerText + "~" + "True" + "~" + children[content_id]["Restart"].InnerText;
                                        if (children[content_id]["IncreasingDecreasing"].InnerText == "Decreasing")
                                        {
                                            string_aciklama = "numerik_sayac" + "ß" + type_disp_str + "ß" + acilanTip + "ß" + "azalan";
                                        }
                                        else
                                            string_aciklama = "numerik_sayac" + "ß" + type_disp_str + "ß" + acilanTip + "ß" + "artan";
                                        disp_method = "numerik_sayac";
                                        break;
                                    case "AlphaNumeric":
                                        // The alphanumeric layout has fifteen parts: the five
                                        // alpha values, a fixed True, AlphaChar, the five numeric
                                        // values, another fixed True, Restart and a fixed 0. Every
                                        // one of these elements must exist for the record to be
                                        // written.
                                        type_disp_str = children[content_id]["AlphaBegin"].InnerText + "~" + children[content_id]["AlphaEnd"].InnerText + "~" + children[content_id]["AlphaStep"].InnerText + "~" + children[content_id]["AlphaPeriod"].InnerText + "~" + children[content_id]["AlphaDigit"].InnerText + "~" + "True" + "~" + children[content_id]["AlphaChar"].InnerText + "~" + children[content_id]["NumericBegin"].InnerText + "~" + children[content_id]["NumericEnd"].InnerText + "~" + children[content_id]["NumericStep"].InnerText + "~" + children[content_id]["NumericPeriod"].InnerText + "~" + children[content_id]["NumericDigit"].InnerText + "~" + "True" + "~" + children[content_id]["Restart"].InnerText + "~" + "0";
                                        if (children[content_id]["IncreasingDecreasing"].InnerText == "Decreasing")
                                        {
                                            string_aciklama = "alfanumerik_sayac" + "ß" + type_disp_str + "ß" + acilanTip + "ß" + "azalan";
                                        }
                                        else
                                            string_aciklama = "alfanumerik_sayac" + "ß" + type_disp_str + "ß" + acilanTip + "ß" + "artan";
                                        disp_method = "alfanumerik_sayac";
                                        break;
                                    case "Alphabetic":
                                        // The alphabetic layout has eight parts: the five alpha
                                        // values, a fixed True, AlphaChar and Restart.
                                        type_disp_str = children[content_id]["AlphaBegin"].InnerText + "~" + children[content_id]["AlphaEnd"].InnerText + "~" + children[content_id]["AlphaStep"].InnerText + "~" + children[content_id]["AlphaPeriod"].InnerText + "~" + children[content_id]["AlphaDigit"].InnerText + "~" + "True" + "~" + children[content_id]["AlphaChar"].InnerText + "~" + children[content_id]["Restart"].InnerText;
                                        if (children[content_id]["IncreasingDecreasing"].InnerText == "Decreasing")
                                        {
                                            string_aciklama = "alfabetik_sayac" + "ß" + type_disp_str + "ß" + acilanTip + "ß" + "azalan";
                                        }
                                        else
                                            string_aciklama = "alfabetik_sayac" + "ß" + type_disp_str + "ß" + acilanTip + "ß" + "artan";
                                        disp_method = "alfabetik_sayac";
                                        break;
                                    default:
                                        break;
                                }
                                // The counter record is name, W, H, X, Y, then the four parts
                                // inside string_aciklama (method label, '~' layout, rotation,
                                // direction), then the three font fields, twelve fields in all.
                                string q = Name + "ß" + W + "ß" + H + "ß" + X + "ß" + Y + "ß" + string_aciklama + "ß" + ftname + "ß" + ftsize + "ß" + ftstyle;
                                string_bildirim += q + '\a';
                            }
                            catch
                            {
                                ozellik_test += "Counter "; //bu obje doğru aktarılmamış. Ozellik_test string'ine eklenyior.
                            }
                            break;
                        case "tabl":
                            try
                            {
                                // table5 becomes logo5 and then logo51. The table is written as a
                                // logo-shaped record, and only its ImageData text is carried over.
                                Name = Name.Replace("table", "logo") + "1";
                                string img_data = children[content_id]["ImageData"].InnerText;
                                string_yazi = Name + "ß" + W + "ß" + H + "ß" + X + "ß" + Y + "ß" + "C:\\logo.jpg" + "ß" + W + "ß" + H + "ß" + img_data + "ß" + acilanTip;
                                string_bildirim += string_yazi + '\a'; 
                            }
                            catch
                            {
                                ozellik_test += "Table "; //bu obje doğru aktarılmamış. Ozellik_test string'ine eklenyior.
                            }
                            break;
                        default:
                            break;
                    }
                }
                // A final 'ß' follows the last record's '\a'. An empty Object list still yields
                // the panel record, its '\a' and this 'ß'.
                string_bildirim += 'ß';
                // The whole text is passed through sifrele with a fixed key string and true, and
                // only its return value is written. StreamWriter creates the target or overwrites
                // an existing file. The write happens before the message box lists the objects
                // left out, so a partly converted file is already on disk when the user sees it.
                string_bildirim = sifrele(string_bildirim, "DECRYPTION_KEY", true);

                // Dosyaya yazdırılıyor.
                using (StreamWriter sw = new StreamWriter(dosya_konumu))
                    sw.Write(string_bildirim);
                // The objects left out above are named, so the file is not taken as complete.
                if (ozellik_test != "")
                    MessageBox.Show(dosya_ismi + "\nNot converted: " + ozellik_test);
            }
        }
    }
}
