/*
 * Converts one XML label layout into a text record stream and writes it beside the source file, or
 * into a Converted subfolder in batch mode. The panel size comes from the first General element.
 * Each Object element is then read, and the first four characters of its Name pick a record
 * layout; each record's fields are joined by 'ß' and the record is closed by a BEL character.
 * Failures inside an object's layout are caught and reported by type, while missing shared fields
 * propagate out of the method. The finished text, closed by a final 'ß', is passed through sifrele
 * before it is written, and the file name suffix may also set the form member sablon_genisligi.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.Globalization;
using System.Security.Cryptography;

namespace ConvertRonRonxRox
{
	public partial class ConvertFiles : System.Windows.Forms.Form
	{
        /// <summary>
        /// dosya_ismi is a full path whose folders are separated by '\\'. When
        /// tum_dosyalar_donusecekmi is true, the output goes into a Converted folder under the
        /// source folder instead of replacing the extension in place.
        /// </summary>
        private void dosya_donustur_ROX_RONv6(String dosya_ismi, Boolean tum_dosyalar_donusecekmi)
        {
            // A path that does not exist returns at once, with no output file and no message.
            if (File.Exists(dosya_ismi) == true)
            {
                XmlDocument xmlDoc_uygulama = new XmlDocument();
                // Load throws on malformed XML, outside any catch in this method, so such a file
                // ends the call before anything is written.
                xmlDoc_uygulama.Load(dosya_ismi);
                // GetElementsByTagName matches at any depth in document order, so nested Object
                // elements are converted too, and only the first General element is used.
                XmlNodeList xmlNode_anapanels_general = xmlDoc_uygulama.GetElementsByTagName("General");
                XmlNodeList xmlNode_anapanels_object = xmlDoc_uygulama.GetElementsByTagName("Object");
                string guncel_dosya_ismi = dosya_ismi;
                // Only '\\' splits the path. With '/' separators the whole path is one part, and
                // in batch mode the result becomes "Converted\\" plus that part.
                string[] splited_dosya_ismi = guncel_dosya_ismi.Split('\\');
                string[] splited_son_parca = splited_dosya_ismi[splited_dosya_ismi.Length - 1].Split('.');
                // Only these four suffixes set sablon_genisligi. For any other name it keeps
                // whatever value it already had. Every name has its last part renamed to ".ron".
                // Only the text before the first dot is tested, so "lbl_53.v2.rox" matches "_53".
                if (splited_son_parca[0].EndsWith("_32"))
                {
                    splited_dosya_ismi[splited_dosya_ismi.Length - 1] = splited_son_parca[0] + ".ron";
                    // sablon_genisligi is a member of the form, not a local, so the value chosen
                    // here outlives the call; in a batch, a file with none of these suffixes
                    // inherits the previous file's value.
                    sablon_genisligi = "_32";
                }
                else if (splited_son_parca[0].EndsWith("_53"))
                {
                    splited_dosya_ismi[splited_dosya_ismi.Length - 1] = splited_son_parca[0] + ".ron";
                    sablon_genisligi = "_53";
                }
                else if (splited_son_parca[0].EndsWith("_107"))
                {
                    splited_dosya_ismi[splited_dosya_ismi.Length - 1] = splited_son_parca[0] + ".ron";
                    sablon_genisligi = "_107";
                }
                else if (splited_son_parca[0].EndsWith("_128"))
                {
                    splited_dosya_ismi[splited_dosya_ismi.Length - 1] = splited_son_parca[0] + ".ron";
                    sablon_genisligi = "_128";
                }
                else
                {
                    splited_dosya_ismi[splited_dosya_ismi.Length - 1] = splited_son_parca[0] + ".ron";
                }
                // The non-batch name drops the last three characters of the original path and adds
                // "ron", which relies on a three-letter extension. "C:\\t\\lbl_53.v2.rox" becomes
                // "C:\\t\\lbl_53.v2.ron", while the header name and the batch file name use
                // "lbl_53".
                string sonuc_dosyaismi = dosya_ismi.Trim().Remove(dosya_ismi.Length - 3);
                sonuc_dosyaismi += "ron";
                // In batch mode the folder parts are rejoined with '\\' and "Converted\\" is added
                // before the file name. For example, "C:\\t\\lbl_53.rox" becomes
                // "C:\\t\\Converted\\lbl_53.ron".
                if (tum_dosyalar_donusecekmi == true)
                {
                    sonuc_dosyaismi = "";
                    for (int i = 0; i < splited_dosya_ismi.Length - 1; i++)
                    {
                        // The drive part such as "C:" is rejoined like any folder, giving
                        // "C:\\t\\" before "Converted\\".
                        sonuc_dosyaismi = sonuc_dosyaismi + splited_dosya_ismi[i] + '\\';
                    }
                    sonuc_dosyaismi = sonuc_dosyaismi + "Converted\\" + splited_dosya_ismi[splited_dosya_ismi.Length - 1];
                }
                string tum_komutlar = "";
                // This fixed literal is placed in every date record between the UpperCase value
                // and the UseSpecialMonthNames value.
                string kullanici_string = "~False~";
                CultureInfo usCulture = new CultureInfo("en-US");
                string format_string = "";
                string guncel_metin = "";
                // The value is replaced from each object's Rotate text and is written into every
                // record kind, inside the counter text for counters.
                string yazdirirken_hizala = "yok";
                // Collects the type name of every object whose conversion threw. Those objects are
                // left out of the output, the rest of the file is still converted, and the names
                // are shown once the file is written.
                string convert_hata = "";
                string nokta_ondalik = "ß";
                // The last path part already ends in ".ron", so removing four characters leaves
                // the base name. For "C:\\t\\lbl_53.rox" with Width 100 and Height 50, the header
                // is "anapanelßlbl_53ß100ß50". A missing General, Width or Height element throws
                // here and stops the whole file.
                tum_komutlar = tum_komutlar + "anapanelß" + splited_dosya_ismi[splited_dosya_ismi.Length - 1].Substring(0, splited_dosya_ismi[splited_dosya_ismi.Length - 1].Length - 4) + "ß" + xmlNode_anapanels_general[0]["Width"].InnerText + "ß" + xmlNode_anapanels_general[0]["Height"].InnerText;
                tum_komutlar = tum_komutlar + '\u0007';
                for (int xml_node_counter = 0; xml_node_counter <= xmlNode_anapanels_object.Count - 1; xml_node_counter++)
                {
                    // Name, X, Y, W, H and Rotate are read outside the per-type try blocks, so a
                    // missing one throws a NullReferenceException that ends the method. The values
                    // are copied as text without parsing.
                    string object_name = xmlNode_anapanels_object[xml_node_counter]["Name"].InnerText;
                    string object_x = xmlNode_anapanels_object[xml_node_counter]["X"].InnerText;
                    string object_y = xmlNode_anapanels_object[xml_node_counter]["Y"].InnerText;
                    string object_w = xmlNode_anapanels_object[xml_node_counter]["W"].InnerText;
                    string object_h = xmlNode_anapanels_object[xml_node_counter]["H"].InnerText;
                    // Each of the four right angles maps to a rotation label that the target
                    // format reads from the record.
                    switch (xmlNode_anapanels_object[xml_node_counter]["Rotate"].InnerText)
                    {
                        case "0":
                            yazdirirken_hizala = "yok";
                            break;
                        case "90":
                            yazdirirken_hizala = "saga döndür";
                            break;
                        case "180":
                            yazdirirken_hizala = "ters döndür";
                            break;
                        case "270":
                            yazdirirken_hizala = "sola döndür";
                            break;
                    }
                    // Positions 8 and 9 are used only when no child is named Content or Font. If
                    // several children share one of those names, the loop keeps the last one.
                    int index_content = 8;
                    int index_font = 9;
                    // ChildNodes counts every child node, including comments, so these indexes are
                    // positions among all children, not just among elements.
                    XmlNodeList xmlNode_children = xmlNode_anapanels_object[xml_node_counter].ChildNodes;
                    for (int i = 0; i < xmlNode_children.Count; i++)
                    {
                        if (xmlNode_children[i].Name == "Content") index_content = i;
                        if (xmlNode_children[i].Name == "Font") index_font = i;
                    }
                    XmlNodeList xmlNode_anapanels_object_child = xmlNode_children;
                    // Font lookup happens before the per-type try blocks. A missing Name, Size or
                    // Style element throws outside them and stops the whole conversion. An object
                    // with no Font child, such as a logo or a shape, takes Arial 30 Regular, the
                    // font the other converters give it.
                    XmlNode object_font_node = xmlNode_anapanels_object[xml_node_counter]["Font"] == null ? null : xmlNode_anapanels_object_child[index_font];
                    string object_font = object_font_node == null ? "Arial" : object_font_node["Name"].InnerText;
                    string object_size = object_font_node == null ? "30" : object_font_node["Size"].InnerText;
                    string object_style = object_font_node == null ? "Regular" : object_font_node["Style"].InnerText;
                    // The match is case-sensitive, so "Date1" matches no case. A name shorter than
                    // four characters throws outside the try blocks and stops the file. A name
                    // with any other prefix matches no case and is dropped without being added to
                    // convert_hata.
                    switch (object_name.Substring(0, 4))
                    {
                        case "date":
                            {
                                try
                                {
                                    // Replace changes every occurrence, not only the prefix. An
                                    // Actual date named "date1" becomes "tarih1guncel".
                                    object_name = object_name.Replace("date", "tarih");
                                    if (xmlNode_anapanels_object_child[index_content]["Type"].InnerText == "Actual") object_name = object_name + "guncel";
                                    guncel_metin = xmlNode_anapanels_object_child[index_content]["Data"].InnerText;
                                    string FormatTypeIndex = xmlNode_anapanels_object_child[index_content]["Format"].InnerText;
                                    string SelectedDateSeparatorIndex = xmlNode_anapanels_object_child[index_content]["Separator"].InnerText;
                                    string SelectedFormatTypeIndex = xmlNode_anapanels_object_child[index_content]["CountryCode"].InnerText;
                                    // Record layout: name, W, H, X, Y, Data, Format, Separator,
                                    // CountryCode, then W and H again, rotation, the three
                                    // offsets, font, size, style, and one '~' field.
                                    // Convert.ToBoolean accepts "true" or "false" in any case and
                                    // writes "True" or "False"; any other text throws and the
                                    // object is reported as Date. With UpperCase "true",
                                    // UseSpecialMonthNames "False" and empty SpecialMonthNames,
                                    // the last field is "True~False~False~".
                                    string[] komut5_2 = { object_name, nokta_ondalik, object_w, nokta_ondalik, object_h, nokta_ondalik, object_x, nokta_ondalik, object_y, nokta_ondalik, guncel_metin, nokta_ondalik, FormatTypeIndex, nokta_ondalik, SelectedDateSeparatorIndex, nokta_ondalik, SelectedFormatTypeIndex, nokta_ondalik, object_w, nokta_ondalik, object_h, nokta_ondalik, yazdirirken_hizala, nokta_ondalik, xmlNode_anapanels_object_child[index_content]["DayOffset"].InnerText, nokta_ondalik, xmlNode_anapanels_object_child[index_content]["MonthOffset"].InnerText, nokta_ondalik, xmlNode_anapanels_object_child[index_content]["YearOffset"].InnerText, nokta_ondalik, object_font, nokta_ondalik, object_size, nokta_ondalik, object_style, nokta_ondalik, (Convert.ToBoolean(xmlNode_anapanels_object_child[index_content]["UpperCase"].InnerText) + kullanici_string + xmlNode_anapanels_object_child[index_content]["UseSpecialMonthNames"].InnerText + "~" + xmlNode_anapanels_object_child[index_content]["SpecialMonthNames"].InnerText) };
                                    format_string = string.Concat(komut5_2);
                                    tum_komutlar = tum_komutlar + format_string;
                                    tum_komutlar = tum_komutlar + '\u0007';
                                }
                                catch
                                {
                                    convert_hata = convert_hata + "Date ";
                                }
                                break;
                            }
                        case "time":
                            {
                                try
                                {
                                    object_name = object_name.Replace("time", "saat");
                                    if (xmlNode_anapanels_object_child[index_content]["Type"].InnerText == "Actual") object_name = object_name + "guncel";
                                    guncel_metin = xmlNode_anapanels_object_child[index_content]["Data"].InnerText;
                                    string FormatTypeIndex = xmlNode_anapanels_object_child[index_content]["Format"].InnerText;
                                    string SelectedDateSeparatorIndex = xmlNode_anapanels_object_child[index_content]["Separator"].InnerText;
                                    string SelectedFormatTypeIndex = xmlNode_anapanels_object_child[index_content]["CountryCode"].InnerText;
                                    // This layout matches the date record up to the rotation. Hour
                                    // and minute offsets follow, and the record ends with the
                                    // style field, with no '~' field after it.
                                    string[] komut5_2 = { object_name, nokta_ondalik, object_w, nokta_ondalik, object_h, nokta_ondalik, object_x, nokta_ondalik, object_y, nokta_ondalik, guncel_metin, nokta_ondalik, FormatTypeIndex, nokta_ondalik, SelectedDateSeparatorIndex, nokta_ondalik, SelectedFormatTypeIndex, nokta_ondalik, object_w, nokta_ondalik, object_h, nokta_ondalik, yazdirirken_hizala, nokta_ondalik, xmlNode_anapanels_object_child[index_content]["HourOffset"].InnerText, nokta_ondalik, xmlNode_anapanels_object_child[index_content]["MinuteOffset"].InnerText, nokta_ondalik, object_font, nokta_ondalik, object_size, nokta_ondalik, object_style };
                                    format_string = string.Concat(komut5_2);
                                    tum_komutlar = tum_komutlar + format_string;
                                    tum_komutlar = tum_komutlar + '\u0007';
                                }
                                catch
                                {
                                    convert_hata = convert_hata + "Time ";
                                }
                                break;
                            }
                        case "text":
                            {
                                try
                                {
                                    object_name = object_name.Replace("text", "yazi");
                                    guncel_metin = xmlNode_anapanels_object_child[index_content]["Data"].InnerText;
                                    string font_buyutme = xmlNode_anapanels_object_child[index_content]["MagnificationRatio"].InnerText;
                                    // MagnificationRatio is the last field here; text records have
                                    // no offsets or format fields.
                                    string[] komut5_2 = { object_name, nokta_ondalik, object_w, nokta_ondalik, object_h, nokta_ondalik, object_x, nokta_ondalik, object_y, nokta_ondalik, guncel_metin, nokta_ondalik, object_w, nokta_ondalik, object_h, nokta_ondalik, yazdirirken_hizala, nokta_ondalik, object_font, nokta_ondalik, object_size, nokta_ondalik, object_style, nokta_ondalik, font_buyutme };
                                    format_string = string.Concat(komut5_2);
                                    tum_komutlar = tum_komutlar + format_string;
                                    tum_komutlar = tum_komutlar + '\u0007';
                                }
                                catch
                                {
                                    convert_hata = convert_hata + "Text ";
                                }
                                break;
                            }
                        case "rich":
                            {
                                try
                                {
                                    // The switch matched only "rich", but the replacement needs
                                    // the whole "richtext". "richtext1" becomes "metin1", while a
                                    // name such as "richA" is written unchanged.
                                    object_name = object_name.Replace("richtext", "metin");
                                    string richtext_metin = xmlNode_anapanels_object_child[index_content]["Html"].InnerText;
                                    int TempCounter = 0;
                                    int TempLength = richtext_metin.Length;
                                    int TempRemain = 0;
                                    int TempIndex = 0;
                                    string Temp1 = "";
                                    int SelectCount = 1;
                                    int TempValueInt = 0;
                                    // The loop multiplies every numeric font-size in the HTML by 3
                                    // before RTF conversion. The loop ends when no further
                                    // "font-size:" is found.
                                    while ((TempCounter <= TempLength) && (TempIndex > -1))
                                    {
                                        TempRemain = TempLength - TempCounter;
                                        // The search covers only the text from TempCounter to the
                                        // current end. TempLength is refreshed after each edit
                                        // because the tripled number can be longer than the
                                        // original.
                                        TempIndex = richtext_metin.IndexOf("font-size:", TempCounter, TempRemain);
                                        if (TempIndex == -1) break;
                                        try
                                        {
                                            // Three characters are tried first so that "100" is
                                            // not read as "10". A non-numeric slice such as "12p"
                                            // fails to parse, and Substring throws when fewer than
                                            // three characters remain; both are caught, so two
                                            // characters and then one are tried. Convert.ToInt32
                                            // also accepts surrounding spaces, so " 12" counts as
                                            // three characters.
                                            TempValueInt = Convert.ToInt32(richtext_metin.Substring(TempIndex + 10, 3)) * 3;
                                            SelectCount = 3;
                                        }
                                        catch
                                        {
                                            try
                                            {
                                                TempValueInt = Convert.ToInt32(richtext_metin.Substring(TempIndex + 10, 2)) * 3;
                                                SelectCount = 2;
                                            }
                                            catch
                                            {
                                                // A size that starts with no digit, such as
                                                // "medium", is left as it is.
                                                if (!int.TryParse(richtext_metin.Substring(TempIndex + 10, 1), out TempValueInt))
                                                {
                                                    // Moving the search past this match keeps the same
                                                    // non-numeric "font-size:" from being found again.
                                                    // If "font-size:" ends the text, the one-character
                                                    // Substring throws inside this catch, and the object
                                                    // is dropped as Text Block.
                                                    TempCounter = TempIndex + 1;
                                                    continue;
                                                }
                                                TempValueInt *= 3;
                                                SelectCount = 1;
                                            }
                                        }
                                        // Exactly the SelectCount characters that were parsed are
                                        // replaced. "font-size:9px" becomes "font-size:27px", and
                                        // "font-size:12px" becomes "font-size:36px".
                                        Temp1 = richtext_metin.Remove(TempIndex + 10, SelectCount);
                                        Temp1 = Temp1.Insert(TempIndex + 10, TempValueInt.ToString());
                                        richtext_metin = Temp1;
                                        TempLength = richtext_metin.Length;
                                        // The next search starts one character past this match.
                                        // The inserted digits cannot form "font-size:", so each
                                        // occurrence is scaled once.
                                        TempCounter = TempIndex + 1;
                                    }
                                    // Any exception from the HTML-to-RTF conversion is caught
                                    // below and reported as Text Block. The RTF goes in the text
                                    // field, and the raw ImageData becomes the last field.
                                    guncel_metin = MarkupConverter.HtmlToRtfConverter.ConvertHtmlToRtf(richtext_metin);
                                    string guncel_metin_Base64 = xmlNode_anapanels_object_child[index_content]["ImageData"].InnerText;
                                    string[] komut5_2 = { object_name, nokta_ondalik, object_w, nokta_ondalik, object_h, nokta_ondalik, object_x, nokta_ondalik, object_y, nokta_ondalik, guncel_metin, nokta_ondalik, object_w, nokta_ondalik, object_h, nokta_ondalik, yazdirirken_hizala, nokta_ondalik, object_font, nokta_ondalik, object_size, nokta_ondalik, object_style, nokta_ondalik, guncel_metin_Base64 };
                                    format_string = string.Concat(komut5_2);
                                    tum_komutlar = tum_komutlar + format_string;
                                    tum_komutlar = tum_komutlar + '\u0007';
                                }
                                catch
                                {
                                    convert_hata = convert_hata + "Text Block ";
                                }
                                break;
                            }
                        case "barc":
                            {
                                try
                                {
                                    object_name = object_name.Replace("barcode", "bar");
                                    XmlNode xmlNode_anapanels_object_barcode = xmlNode_anapanels_object_child[index_content];
                                    // All barcode settings are packed into one '~'-joined field,
                                    // with fixed "0.01" values after BorderWidth and after
                                    // "AboveCenter", and "sabit" at the end. ShortBarHeight and
                                    // TallBarHeight are written twice. BarHeight is parsed with
                                    // en-US so that '.' is the decimal point, and 0.1 is added.
                                    // The result is printed in the current culture with commas
                                    // turned into dots, so "1.5" becomes "1.6" even where the
                                    // culture prints "1,6". A missing element or unparsable height
                                    // drops the object as Barcode.
                                    string[] komut5_3 = { xmlNode_anapanels_object_barcode["BarcodeType"].InnerText, "~", xmlNode_anapanels_object_barcode["BarcodeValue"].InnerText, "~", xmlNode_anapanels_object_barcode["AddCheckSum"].InnerText, "~", xmlNode_anapanels_object_barcode["BarHeight"].InnerText, "~", xmlNode_anapanels_object_barcode["BarRatio"].InnerText, "~", xmlNode_anapanels_object_barcode["BarWidth"].InnerText, "~", xmlNode_anapanels_object_barcode["BearerBarStyle"].InnerText, "~", xmlNode_anapanels_object_barcode["BearerBarWidth"].InnerText, "~", xmlNode_anapanels_object_barcode["BorderWidth"].InnerText, "~0.01~", xmlNode_anapanels_object_barcode["CodabarStartChar"].InnerText, "~", xmlNode_anapanels_object_barcode["CodabarStopChar"].InnerText, "~", xmlNode_anapanels_object_barcode["Code128Charset"].InnerText, "~", xmlNode_anapanels_object_barcode["CodeAlignment"].InnerText, "~", xmlNode_anapanels_object_barcode["DisplayChecksum"].InnerText, "~", xmlNode_anapanels_object_barcode["DisplayCode"].InnerText, "~", xmlNode_anapanels_object_barcode["DisplayLightMarginIndicator"].InnerText, "~", xmlNode_anapanels_object_barcode["DisplayStartStopChar"].InnerText, "~", xmlNode_anapanels_object_barcode["EanUpcSupplementType"].InnerText, "~", xmlNode_anapanels_object_barcode["EanUpcSupplementCode"].InnerText, "~", xmlNode_anapanels_object_barcode["EanUpcSupplementSeparation"].InnerText, "~", xmlNode_anapanels_object_barcode["EanUpcSupplementMargin"].InnerText, "~", xmlNode_anapanels_object_barcode["DrawGuardBar"].InnerText, "~", (Convert.ToSingle(xmlNode_anapanels_object_barcode["BarHeight"].InnerText, usCulture) + 0.1f).ToString().Replace(',', '.'), "~", xmlNode_anapanels_object_barcode["PharmaCodeBarSpacing"].InnerText, "~", xmlNode_anapanels_object_barcode["PharmaCodeThickBarWidth"].InnerText, "~", xmlNode_anapanels_object_barcode["PharmaCodeThinBarWidth"].InnerText, "~", xmlNode_anapanels_object_barcode["ShortBarHeight"].InnerText, "~", xmlNode_anapanels_object_barcode["TallBarHeight"].InnerText, "~", xmlNode_anapanels_object_barcode["ShortBarHeight"].InnerText, "~", xmlNode_anapanels_object_barcode["TallBarHeight"].InnerText, "~", xmlNode_anapanels_object_barcode["QuietZoneWidth"].InnerText, "~", xmlNode_anapanels_object_barcode["TelepenEncoding"].InnerText, "~", xmlNode_anapanels_object_barcode["Text"].InnerText, "~AboveCenter~0.01~", xmlNode_anapanels_object_barcode["UpceSystem"].InnerText, "~", xmlNode_anapanels_object_barcode["Inverted"].InnerText, "~sabit" };
                                    string barcode_type = string.Concat(komut5_3);
                                    // The barcode list fills the single field after the position
                                    // fields; font, size and style follow the rotation.
                                    string[] komut5_2 = { object_name, nokta_ondalik, object_w, nokta_ondalik, object_h, nokta_ondalik, object_x, nokta_ondalik, object_y, nokta_ondalik, barcode_type, nokta_ondalik, yazdirirken_hizala, nokta_ondalik, object_font, nokta_ondalik, object_size, nokta_ondalik, object_style };
                                    format_string = string.Concat(komut5_2);
                                    tum_komutlar = tum_komutlar + format_string;
                                    tum_komutlar = tum_komutlar + '\u0007';
                                }
                                catch
                                {
                                    convert_hata = convert_hata + "Barcode ";
                                }
                                break;
                            }
                        case "2dba":
                            {
                                try
                                {
                                    // Names start with "2dba", so "2dbarcode1" becomes "b2b1".
                                    object_name = object_name.Replace("2dbarcode", "b2b");
                                    XmlNode xmlNode_anapanels_object_barcode = xmlNode_anapanels_object_child[index_content];
                                    // ModuleSize fills three consecutive sub-fields, and
                                    // CodeFormat follows the fixed "sabit".
                                    string[] komut5_3 = { xmlNode_anapanels_object_barcode["TwoDBarcodeType"].InnerText, "~", xmlNode_anapanels_object_barcode["TwoDBarcodeValue"].InnerText, "~", xmlNode_anapanels_object_barcode["BarWidth"].InnerText, "~", xmlNode_anapanels_object_barcode["BarHeight"].InnerText, "~", xmlNode_anapanels_object_barcode["BarRatio"].InnerText, "~", xmlNode_anapanels_object_barcode["ModuleSize"].InnerText, "~", xmlNode_anapanels_object_barcode["ModuleSize"].InnerText, "~", xmlNode_anapanels_object_barcode["ModuleSize"].InnerText, "~", xmlNode_anapanels_object_barcode["ErrorCorrection"].InnerText, "~", xmlNode_anapanels_object_barcode["Inverted"].InnerText, "~sabit~", xmlNode_anapanels_object_barcode["CodeFormat"].InnerText };
                                    string ABS_barcode_type = string.Concat(komut5_3);
                                    string[] komut5_2 = { object_name, nokta_ondalik, object_w, nokta_ondalik, object_h, nokta_ondalik, object_x, nokta_ondalik, object_y, nokta_ondalik, ABS_barcode_type, nokta_ondalik, yazdirirken_hizala, nokta_ondalik, object_font, nokta_ondalik, object_size, nokta_ondalik, object_style };
                                    format_string = string.Concat(komut5_2);
                                    tum_komutlar = tum_komutlar + format_string;
                                    tum_komutlar = tum_komutlar + '\u0007';
                                }
                                catch
                                {
                                    convert_hata = convert_hata + "2D Barcode ";
                                }
                                break;
                            }
                        case "logo":
                            {
                                try
                                {
                                    // Logo names are kept as they are. The fixed path text is
                                    // written as its own field, W and H repeat, and the image data
                                    // comes before the rotation. Logo records have no font fields.
                                    string guncel_resim = xmlNode_anapanels_object_child[index_content]["ImageData"].InnerText;
                                    string[] komut5_2 = { object_name, nokta_ondalik, object_w, nokta_ondalik, object_h, nokta_ondalik, object_x, nokta_ondalik, object_y, nokta_ondalik, "C:\\logo.jpg", nokta_ondalik, object_w, nokta_ondalik, object_h, nokta_ondalik, guncel_resim, nokta_ondalik, yazdirirken_hizala };
                                    format_string = string.Concat(komut5_2);
                                    tum_komutlar = tum_komutlar + format_string;
                                    tum_komutlar = tum_komutlar + '\u0007';
                                }
                                catch
                                {
                                    convert_hata = convert_hata + "Logo ";
                                }
                                break;
                            }
                        case "shap":
                            {
                                try
                                {
                                    // "shape1" becomes "sekil1". A ShapeType not listed leaves the
                                    // shape field empty, but the record is still written, with
                                    // LineThickness and the rotation and no font fields.
                                    object_name = object_name.Replace("shape", "sekil");
                                    string guncel_logo = "";
                                    switch (xmlNode_anapanels_object_child[index_content]["ShapeType"].InnerText)
                                    {
                                        case "Line":
                                            guncel_logo = "Çizgi";
                                            break;
                                        case "Rectangle":
                                            guncel_logo = "Dikdörtgen";
                                            break;
                                        case "Ellipse":
                                            guncel_logo = "Elips";
                                            break;
                                        case "FilledRectangle":
                                            guncel_logo = "Kapalı Dikdörtgen";
                                            break;
                                        case "FilledEllipse":
                                            guncel_logo = "Kapalı Elips";
                                            break;
                                    }
                                    string[] komut5_2 = { object_name, nokta_ondalik, object_w, nokta_ondalik, object_h, nokta_ondalik, object_x, nokta_ondalik, object_y, nokta_ondalik, guncel_logo, nokta_ondalik, xmlNode_anapanels_object_child[index_content]["LineThickness"].InnerText, nokta_ondalik, yazdirirken_hizala };
                                    format_string = string.Concat(komut5_2);
                                    tum_komutlar = tum_komutlar + format_string;
                                    tum_komutlar = tum_komutlar + '\u0007';
                                }
                                catch
                                {
                                    convert_hata = convert_hata + "Shape ";
                                }
                                break;
                            }
                        case "coun":
                            {
                                try
                                {
                                    // "counter1" becomes "sayac1". Any IncreasingDecreasing value
                                    // other than "Decreasing" is written as "artan".
                                    object_name = object_name.Replace("counter", "sayac");
                                    string guncel_sayac = "";
                                    switch (xmlNode_anapanels_object_child[index_content]["CounterType"].InnerText)
                                    {
                                        case "Numeric":
                                            // A numeric counter with begin 1, end 999, step 1,
                                            // period 1, digit 3 and Restart False packs to
                                            // "1~999~1~1~3~True~False".
                                            string[] komut5_2a = { xmlNode_anapanels_object_child[index_content]["NumericBegin"].InnerText, "~", xmlNode_anapanels_object_child[index_content]["NumericEnd"].InnerText, "~", xmlNode_anapanels_object_child[index_content]["NumericStep"].InnerText, "~", xmlNode_anapanels_object_child[index_content]["NumericPeriod"].InnerText, "~", xmlNode_anapanels_object_child[index_content]["NumericDigit"].InnerText, "~True~", xmlNode_anapanels_object_child[index_content]["Restart"].InnerText };
                                            guncel_sayac = string.Concat(komut5_2a);
                                            if (xmlNode_anapanels_object_child[index_content]["IncreasingDecreasing"].InnerText == "Decreasing")
                                            {
                                                string[] temp_array2 = { "numerik_sayac", nokta_ondalik, guncel_sayac, nokta_ondalik, yazdirirken_hizala, nokta_ondalik, "azalan" };
                                                guncel_metin = String.Concat(temp_array2);
                                            }
                                            else
                                            {
                                                string[] temp_array2 = { "numerik_sayac", nokta_ondalik, guncel_sayac, nokta_ondalik, yazdirirken_hizala, nokta_ondalik, "artan" };
                                                guncel_metin = String.Concat(temp_array2);
                                            }
                                            break;
                                        case "AlphaNumeric":
                                            // Alphanumeric counters carry the alpha settings, then
                                            // the numeric settings, then Restart and a fixed "0".
                                            string[] komut5_2b = { xmlNode_anapanels_object_child[index_content]["AlphaBegin"].InnerText, "~", xmlNode_anapanels_object_child[index_content]["AlphaEnd"].InnerText, "~", xmlNode_anapanels_object_child[index_content]["AlphaStep"].InnerText, "~", xmlNode_anapanels_object_child[index_content]["AlphaPeriod"].InnerText, "~", xmlNode_anapanels_object_child[index_content]["AlphaDigit"].InnerText, "~True~", xmlNode_anapanels_object_child[index_content]["AlphaChar"].InnerText, "~", xmlNode_anapanels_object_child[index_content]["NumericBegin"].InnerText, "~", xmlNode_anapanels_object_child[index_content]["NumericEnd"].InnerText, "~", xmlNode_anapanels_object_child[index_content]["NumericStep"].InnerText, "~", xmlNode_anapanels_object_child[index_content]["NumericPeriod"].InnerText, "~", xmlNode_anapanels_object_child[index_content]["NumericDigit"].InnerText, "~True~", xmlNode_anapanels_object_child[index_content]["Restart"].InnerText, "~0" };
                                            guncel_sayac = string.Concat(komut5_2b);
                                            if (xmlNode_anapanels_object_child[index_content]["IncreasingDecreasing"].InnerText == "Decreasing")
                                            {
                                                string[] temp_array2 = { "alfanumerik_sayac", nokta_ondalik, guncel_sayac, nokta_ondalik, yazdirirken_hizala, nokta_ondalik, "azalan" };
                                                guncel_metin = String.Concat(temp_array2);
                                            }
                                            else
                                            {
                                                string[] temp_array2 = { "alfanumerik_sayac", nokta_ondalik, guncel_sayac, nokta_ondalik, yazdirirken_hizala, nokta_ondalik, "artan" };
                                                guncel_metin = String.Concat(temp_array2);
                                            }
                                            break;
                                        case "Alphabetic":
                                            string[] komut5_2c = { xmlNode_anapanels_object_child[index_content]["AlphaBegin"].InnerText, "~", xmlNode_anapanels_object_child[index_content]["AlphaEnd"].InnerText, "~", xmlNode_anapanels_object_child[index_content]["AlphaStep"].InnerText, "~", xmlNode_anapanels_object_child[index_content]["AlphaPeriod"].InnerText, "~", xmlNode_anapanels_object_child[index_content]["AlphaDigit"].InnerText, "~True~", xmlNode_anapanels_object_child[index_content]["AlphaChar"].InnerText, "~", xmlNode_anapanels_object_child[index_content]["Restart"].InnerText };
                                            guncel_sayac = string.Concat(komut5_2c);
                                            if (xmlNode_anapanels_object_child[index_content]["IncreasingDecreasing"].InnerText == "Decreasing")
                                            {
                                                string[] temp_array2 = { "alfabetik_sayac", nokta_ondalik, guncel_sayac, nokta_ondalik, yazdirirken_hizala, nokta_ondalik, "azalan" };
                                                guncel_metin = String.Concat(temp_array2);
                                            }
                                            else
                                            {
                                                string[] temp_array2 = { "alfabetik_sayac", nokta_ondalik, guncel_sayac, nokta_ondalik, yazdirirken_hizala, nokta_ondalik, "artan" };
                                                guncel_metin = String.Concat(temp_array2);
                                            }
                                            break;
                                    }
                                    // guncel_metin already holds its own 'ß' separators, so a
                                    // counter record has more 'ß' fields than this array suggests.
                                    string[] komut5_2 = { object_name, nokta_ondalik, object_w, nokta_ondalik, object_h, nokta_ondalik, object_x, nokta_ondalik, object_y, nokta_ondalik, guncel_metin, nokta_ondalik, object_font, nokta_ondalik, object_size, nokta_ondalik, object_style };
                                    format_string = string.Concat(komut5_2);
                                    tum_komutlar = tum_komutlar + format_string;
                                    tum_komutlar = tum_komutlar + '\u0007';
                                }
                                catch
                                {
                                    convert_hata = convert_hata + "Counter ";
                                }
                                break;
                            }
                        case "tabl":
                            {
                                try
                                {
                                    // Tables are written in the logo layout using their ImageData.
                                    // "table1" becomes "logo" plus "1", giving "logo11".
                                    object_name = object_name.Replace("table", "logo") + "1";
                                    string guncel_resim = xmlNode_anapanels_object_child[index_content]["ImageData"].InnerText;
                                    string[] komut5_2 = { object_name, nokta_ondalik, object_w, nokta_ondalik, object_h, nokta_ondalik, object_x, nokta_ondalik, object_y, nokta_ondalik, "C:\\logo.jpg", nokta_ondalik, object_w, nokta_ondalik, object_h, nokta_ondalik, guncel_resim, nokta_ondalik, yazdirirken_hizala };
                                    format_string = string.Concat(komut5_2);
                                    tum_komutlar = tum_komutlar + format_string;
                                    tum_komutlar = tum_komutlar + '\u0007';
                                }
                                catch
                                {
                                    convert_hata = convert_hata + "Table ";
                                }
                                break;
                            }
                    }
                }
                // The trailing 'ß' follows the BEL character of the last record, or the header's
                // BEL when no object was converted.
                tum_komutlar = tum_komutlar + "ß";
                // The whole text, header included, goes to sifrele with this literal key and true,
                // and only its return value is written.
                tum_komutlar = sifrele(tum_komutlar, "DECRYPTION_KEY", true);
                // StreamWriter creates the file or overwrites an existing one. The Converted
                // folder is not created here, so in batch mode a missing folder throws
                // DirectoryNotFoundException and nothing is written.
                using (StreamWriter w = new StreamWriter(sonuc_dosyaismi))
                    w.Write(tum_komutlar);
                // The objects left out above are named, so the file is not taken as complete.
                if (convert_hata != "")
                    MessageBox.Show(dosya_ismi + "\nNot converted: " + convert_hata);
            }
        }
	}
}
