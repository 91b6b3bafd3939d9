/*
 * Converts label template files into an XML document whose root element is Template. That root
 * holds a General block, an empty DataSources element, one Object per recognised record and a
 * closing Dates element. The constructor reads a mode and a path from the command line and picks
 * one dosya_donustur_ handler. It calls that handler for each matching file of a folder with true,
 * or once for a single file with false. dosya_donustur_RON_ROX passes the file text through
 * sifre_coz, splits it into '\a'-separated records and copies fields by position into XML
 * elements. The width suffix of the file name is kept in sablon_genisligi between calls and
 * selects the MachineType value.
 */
namespace ConvertRonRonxRox
{
    using System;
    using System.Drawing;
    using System.Globalization;
    using System.Windows.Forms;
    using System.Xml;

    public partial class ConvertFiles : Form
    {
        // The width suffix (_32, _53, _107, _128) of the last converted file's name.
        private string sablon_genisligi = "";

        /// <summary>
        /// Started as "ConvertRonRonxRox MODE PATH". MODE is the suffix of one dosya_donustur_
        /// method: RON_ROX, RONX_ROX, RAN_ROX, ROX_RONX, ROX_RAN, ROX_RONv4_5 or ROX_RONv6. A file
        /// is converted beside itself. A folder converts each of its files with the mode's source
        /// extension into its Converted subfolder. The timer then closes the form.
        /// </summary>
        public ConvertFiles(string[] args)
        {
            // InitializeComponent runs before anything else so that timer1 exists when it is
            // enabled at the end of the constructor. This holds whatever happens to the arguments.
            InitializeComponent();
            // donustur stays null when the mode is unknown or when fewer than two arguments were
            // given; then no file is read or written and only the timer is started. All seven
            // handlers share the signature (path, batch flag), so the folder branch and the
            // single-file branch below can call whichever one was chosen without knowing the mode.
            Action<string, bool> donustur = null;
            // args[0] is read only when a path follows it, so a lone mode argument is treated like
            // no arguments at all. The match is exact and case-sensitive: "ron_rox" or "RON_ROX "
            // with a trailing space falls through every case and leaves donustur null.
            switch (args.Length > 1 ? args[0] : "")
            {
                case "RON_ROX": donustur = dosya_donustur_RON_ROX; break;
                case "RONX_ROX": donustur = dosya_donustur_RONX_ROX; break;
                case "RAN_ROX": donustur = dosya_donustur_RAN_ROX; break;
                case "ROX_RONX": donustur = dosya_donustur_ROX_RONX; break;
                case "ROX_RAN": donustur = dosya_donustur_ROX_RAN; break;
                case "ROX_RONv4_5": donustur = dosya_donustur_ROX_RONv4_5; break;
                case "ROX_RONv6": donustur = dosya_donustur_ROX_RONv6; break;
            }
            if (donustur != null)
            {
                // Paths keep the backslash convention of the methods, which split on '\\'.
                string yol = System.IO.Path.GetFullPath(args[1]);
                if (System.IO.Directory.Exists(yol))
                {
                    // The source extension is the part of the mode before its first underscore,
                    // lower-cased and prefixed with a dot. "RON_ROX" gives ".ron", "RONX_ROX"
                    // gives ".ronx" and "RAN_ROX" gives ".ran". "ROX_RONX", "ROX_RAN",
                    // "ROX_RONv4_5" and "ROX_RONv6" all give ".rox", because only the text before
                    // the first underscore is kept.
                    string uzanti = "." + args[0].Split(new char[] { '_' })[0].ToLowerInvariant();
                    // The Converted subfolder is created before any file is processed, because a
                    // handler called with true writes its output there and would fail on a missing
                    // folder. CreateDirectory does nothing when the folder already exists, so
                    // running twice on the same folder is allowed, and the XML writer then
                    // replaces files of the same name.
                    System.IO.Directory.CreateDirectory(yol + @"\Converted");
                    // GetFiles without a search option lists only the top level of the folder.
                    // Files in subfolders are therefore not converted, and this includes earlier
                    // results already sitting in Converted, even when their extension matches the
                    // source extension of a ROX_ mode.
                    foreach (string dosya in System.IO.Directory.GetFiles(yol))
                    {
                        // The extension test ignores case on both sides, so "LABEL.RON" and
                        // "label.ron" both qualify for RON_ROX. Every other file in the folder is
                        // skipped without a message, and a folder with no matching file produces
                        // only the empty Converted subfolder.
                        if (System.IO.Path.GetExtension(dosya).ToLowerInvariant() == uzanti)
                        {
                            // The path is rebuilt as the folder joined to the bare file name with
                            // a backslash. The handlers split on '\\', and dosya_donustur_RON_ROX
                            // needs every folder segment in that form to rebuild the Converted
                            // path. true tells the handler to write into that subfolder rather
                            // than beside the input.
                            donustur(yol + @"\" + System.IO.Path.GetFileName(dosya), true);
                        }
                    }
                }
                else
                {
                    // A path that is not an existing folder is treated as one file and passed with
                    // false, so the result is written beside it. Whether the file exists is left
                    // to the handler; dosya_donustur_RON_ROX returns without writing anything when
                    // it does not. The path is rebuilt from directory and name with a backslash
                    // for the same reason as in the folder branch.
                    donustur(System.IO.Path.GetDirectoryName(yol) + @"\" + System.IO.Path.GetFileName(yol), false);
                }
            }
            // The timer is enabled only after the conversions above have returned. They all run
            // synchronously inside the constructor, so the timer cannot fire while a file is still
            // being converted.
            timer1.Enabled = true;
        }

        /// <summary>
        /// Converts one input file into the XML template. dosya_ismi must be a full path with
        /// backslash separators. tum_dosyalar_donusecekmi chooses between writing
        /// "&lt;base&gt;.rox" beside the input (false) and writing it into the Converted subfolder
        /// of the input's folder (true). The output first holds an empty Template skeleton. That
        /// skeleton is reloaded as an XmlDocument, filled from the records and rewritten to the
        /// same path with indentation. The method also rewrites ver.txt in the application folder
        /// and may change sablon_genisligi, which later calls in the same run read.
        /// </summary>
        private void dosya_donustur_RON_ROX(string dosya_ismi, bool tum_dosyalar_donusecekmi)
        {
            // A path that does not exist is skipped silently. In that case no template is written,
            // ver.txt is left as it was and sablon_genisligi keeps its previous value.
            if (System.IO.File.Exists(dosya_ismi))
            {
                // The whole file is read into one string, and the reader is closed before any
                // output file is opened. From here on the method works only on that string and
                // never touches the input again.
                System.IO.StreamReader reader = new System.IO.StreamReader(dosya_ismi);
                string filedata = reader.ReadToEnd();
                reader.Close();
                // All parsing below works on the text returned by sifre_coz, not on the raw file
                // content. The record separator '\a', the field separator and the '~' separators
                // inside fields are all looked for in that returned text.
                filedata = sifre_coz(filedata, "DECRYPTION_KEY", true);
                // strArray holds the path segments and strArray2 the last segment split on dots.
                // Only strArray2[0], the part before the first dot, is used as the base name, so
                // "box_53.v2.ron" yields "box_53". For @"C:\labels\box_53.ron", strArray is {"C:",
                // "labels", "box_53.ron"} and strArray2[0] is "box_53".
                string[] strArray = dosya_ismi.Split(new char[] { '\\' });
                string[] strArray2 = strArray[strArray.Length - 1].Split(new char[] { '.' });
                // The width suffix on the base name decides MachineType below. The last path
                // segment is renamed to "<base>.rox", which is used as the batch-mode file name and
                // as the template Name. Without a matching suffix, sablon_genisligi keeps whatever
                // value it held before this call.
                if (strArray2[0].EndsWith("_32"))
                {
                    // Only the end of the base name is tested. "box_32" matches here, while
                    // "box_32a" or "box_320" reaches the else branch. The branches are tried in
                    // order, but the four suffixes cannot end the same string, so the order does
                    // not change which branch wins.
                    strArray[strArray.Length - 1] = strArray2[0] + ".rox";
                    sablon_genisligi = "_32";
                }
                else if (strArray2[0].EndsWith("_53"))
                {
                    strArray[strArray.Length - 1] = strArray2[0] + ".rox";
                    sablon_genisligi = "_53";
                }
                else if (strArray2[0].EndsWith("_107"))
                {
                    strArray[strArray.Length - 1] = strArray2[0] + ".rox";
                    sablon_genisligi = "_107";
                }
                else if (strArray2[0].EndsWith("_128"))
                {
                    strArray[strArray.Length - 1] = strArray2[0] + ".rox";
                    sablon_genisligi = "_128";
                }
                else
                {
                    // This branch still renames the segment, so a name without a recognised suffix
                    // converts normally. MachineType then follows the suffix of an earlier file
                    // converted in the same run, or falls back to "53C" when no earlier file had
                    // one.
                    strArray[strArray.Length - 1] = strArray2[0] + ".rox";
                }
                // For output beside the input, the last three characters of the path are dropped
                // and "rox" is appended. @"C:\labels\box_53.ron" becomes @"C:\labels\box_53.rox".
                // The count removed comes from the length of the untrimmed path.
                string str2 = dosya_ismi.Trim().Remove(dosya_ismi.Length - 3);
                str2 = str2 + "rox";
                // In batch mode the output path is rebuilt from every segment except the last,
                // each followed by a backslash, then "Converted\" and the renamed file.
                // @"C:\labels\box_53.ron" becomes @"C:\labels\Converted\box_53.rox", which lies in
                // the folder the constructor created before the loop.
                if (tum_dosyalar_donusecekmi)
                {
                    str2 = "";
                    for (int i = 0; i < (strArray.Length - 1); i++)
                    {
                        str2 = str2 + strArray[i] + @"\";
                    }
                    str2 = str2 + @"Converted\" + strArray[strArray.Length - 1];
                }
                // Sizes are parsed with the en-US culture after any comma is turned into a point.
                // "25,5" and "25.5" therefore both read as 25.5, whatever the regional settings of
                // the machine running the conversion.
                CultureInfo culture = new CultureInfo("en-US");
                // The writer produces only the XML declaration and an empty Template root;
                // WriteEndDocument closes the element left open. Writing the file this way gives
                // XmlDocument a root to append to. If a later step throws, this skeleton is what
                // stays on disk, because the full document is written only at the end.
                XmlTextWriter writer = new XmlTextWriter(str2, System.Text.Encoding.UTF8);
                writer.WriteStartDocument();
                writer.WriteStartElement("Template");
                writer.WriteEndDocument();
                writer.Close();
                // Loading the skeleton back makes document2.DocumentElement the Template element.
                // Every General, DataSources, Object and Dates node below is appended to it in the
                // order the code runs, which fixes the element order of the output.
                XmlDocument document2 = new XmlDocument();
                document2.Load(str2);
                // The decoded text is split into records on the BEL character '\a'. Record 0 is
                // the header and records 1 to Length-2 are objects. The last element is not
                // converted and is used only to find the field separator.
                string[] strArray3 = filedata.Split(new char[] { '\a' });
                // ver.txt in the application's startup folder is recreated on every call and
                // receives one marker naming the record layout that was found. In batch mode it
                // ends up describing only the last file converted.
                var ver = new System.IO.StreamWriter(Application.StartupPath + "\\ver.txt");
                char sa;
                // If the last element has at least one character, its first character becomes the
                // field separator and the marker is "ronV6". If it is empty, ToCharArray()[0]
                // throws, and the catch selects 'ß' as the separator and writes "ronV45". For
                // example, text ending in "\a;" would split every record on ';'.
                try
                {
                    sa = strArray3[strArray3.Length - 1].ToCharArray()[0];
                    ver.Write("ronV6");
                }
                catch
                {
                    sa = 'ß';
                    ver.Write("ronV45");
                }
                ver.Close();
                // The header is trimmed and split on the separator, and only its fields 2 and 3,
                // the label width and height, are read. Trimming first keeps surrounding
                // whitespace from being glued onto the first or last field.
                string[] strArray4 = strArray3[0].Trim().Split(new char[] { sa });
                // General is built completely before it is appended, so it comes first inside
                // Template. Its children follow in a fixed order: MachineType, Name, Width,
                // Height, ZIndex and DataSourcesInfo.
                XmlElement newChild = document2.CreateElement("General");
                XmlElement element3 = document2.CreateElement("MachineType");
                // MachineType is chosen from the remembered suffix. "_32" gives "32C" and "_107"
                // gives "107C". Any other value gives "53C", and that includes "_53", "_128" and
                // the initial empty string.
                element3.InnerText = (sablon_genisligi == "_32") ? "32C" : ((sablon_genisligi == "_107") ? "107C" : "53C");
                newChild.AppendChild(element3);
                XmlElement element4 = document2.CreateElement("Name");
                // Name receives the renamed last path segment with its .rox extension, for example
                // "box_53.rox", and not the full output path.
                element4.InnerText = strArray[strArray.Length - 1];
                newChild.AppendChild(element4);
                XmlElement element5 = document2.CreateElement("Width");
                // Width and Height are copied as text without parsing, so their number format,
                // decimal comma included, is kept exactly as in the header.
                element5.InnerText = strArray4[2];
                newChild.AppendChild(element5);
                XmlElement element6 = document2.CreateElement("Height");
                element6.InnerText = strArray4[3];
                newChild.AppendChild(element6);
                XmlElement element7 = document2.CreateElement("ZIndex");
                element7.InnerText = "0";
                newChild.AppendChild(element7);
                // DataSourcesInfo is written empty and DataSources is appended with no children.
                // No record type below adds anything to either of them.
                XmlElement element8 = document2.CreateElement("DataSourcesInfo");
                element8.InnerText = "";
                newChild.AppendChild(element8);
                document2.DocumentElement.AppendChild(newChild);
                XmlElement element9 = document2.CreateElement("DataSources");
                document2.DocumentElement.AppendChild(element9);
                // element10 always refers to the Object of the record being converted. Each case
                // creates a fresh one and appends it to the root before filling it, so objects
                // appear in the output in record order.
                XmlElement element10 = null;
                // The loop starts at 1 to skip the header and stops before the last element, which
                // only carried the separator. Each record is trimmed and split on sa into
                // strArray6, whose positions differ per object type. Fields 0 to 4 are shared by
                // all types: name, width, height, X and Y. Since W is field 1 and X field 3, the
                // output order X, Y, W, H reads fields 3, 4, 1 and 2.
                for (int j = 1; j < (strArray3.Length - 1); j++)
                {
                    string[] strArray6 = strArray3[j].Trim().Split(new char[] { sa });
                    string[] strArray7 = null;
                    string str4 = "";
                    // The object type is chosen from the first three characters of the untrimmed
                    // record. A record shorter than three characters makes Substring throw and
                    // ends the whole conversion. A three-letter prefix not listed below produces
                    // no Object, and the record is skipped without notice.
                    switch (strArray3[j].Substring(0, 3))
                    {
                        // Records starting "tar" become Date objects. Fields used: 5 data, 6
                        // format, 7 separator, 8 country code, 11 rotation, 12 to 14 day, month
                        // and year offsets, 15 font name, 16 size and 17 style. An optional field
                        // 18 holds '~'-separated extras. Fields 9 and 10 are not read.
                        case "tar":
                            {
                                element10 = document2.CreateElement("Object");
                                document2.DocumentElement.AppendChild(element10);
                                string str5 = "guncel";
                                // Type is "Actual" when the record name contains "guncel" and
                                // "Fixed" otherwise. The "guncel" assigned on the line before is
                                // always overwritten, and the test looks at the name before it is
                                // changed below.
                                str5 = strArray6[0].Contains("guncel") ? "Actual" : "Fixed";
                                XmlElement element13 = document2.CreateElement("ObjectType");
                                element13.InnerText = "Date";
                                element10.AppendChild(element13);
                                XmlElement element14 = document2.CreateElement("Name");
                                // The name loses every "guncel", then has "tarih" replaced by
                                // "date", and the same value is written as NameID. For example
                                // "tarihguncel2" becomes "tarih2" and then "date2". A name without
                                // "tarih" is kept apart from the removal of "guncel".
                                str4 = strArray6[0];
                                if (strArray6[0].Contains("guncel"))
                                {
                                    str4 = strArray6[0].Replace("guncel", "");
                                }
                                element14.InnerText = str4.Replace("tarih", "date");
                                element10.AppendChild(element14);
                                element14 = document2.CreateElement("NameID");
                                element14.InnerText = str4.Replace("tarih", "date");
                                element10.AppendChild(element14);
                                XmlElement element15 = document2.CreateElement("X");
                                element15.InnerText = strArray6[3];
                                element10.AppendChild(element15);
                                XmlElement element16 = document2.CreateElement("Y");
                                element16.InnerText = strArray6[4];
                                element10.AppendChild(element16);
                                XmlElement element17 = document2.CreateElement("W");
                                element17.InnerText = strArray6[1];
                                element10.AppendChild(element17);
                                XmlElement element18 = document2.CreateElement("H");
                                element18.InnerText = strArray6[2];
                                element10.AppendChild(element18);
                                XmlElement element56 = document2.CreateElement("ZIndex");
                                element56.InnerText = "0";
                                element10.AppendChild(element56);
                                XmlElement element19 = document2.CreateElement("Rotate");
                                // Rotation is decided by the first three characters of its field:
                                // "yok" gives 0, "sag" 90, "sol" 270 and "ter" 180 degrees. Any
                                // other prefix leaves Rotate empty but still appended. A field
                                // shorter than three characters throws. Every object type below
                                // repeats this mapping, each with its own field index.
                                switch (strArray6[11].Substring(0, 3))
                                {
                                    case "yok":
                                        element19.InnerText = "0";
                                        break;

                                    case "sag":
                                        element19.InnerText = "90";
                                        break;

                                    case "sol":
                                        element19.InnerText = "270";
                                        break;

                                    case "ter":
                                        element19.InnerText = "180";
                                        break;
                                }
                                element10.AppendChild(element19);
                                XmlElement element20 = document2.CreateElement("Hidden");
                                element20.InnerText = "False";
                                element10.AppendChild(element20);
                                // Content collects the type-specific settings. Data copies field 5
                                // unchanged, and Source is always "Internal". PromptMessage,
                                // UserDefinedFormat and CalculatedDate are written empty, and
                                // MagnificationRatio is fixed at 100.
                                XmlElement element21 = document2.CreateElement("Content");
                                XmlElement element64 = document2.CreateElement("Data");
                                element64.InnerText = strArray6[5];
                                element21.AppendChild(element64);
                                element64 = document2.CreateElement("Source");
                                element64.InnerText = "Internal";
                                element21.AppendChild(element64);
                                element64 = document2.CreateElement("PromptMessage");
                                element64.InnerText = "";
                                element21.AppendChild(element64);
                                element64 = document2.CreateElement("MagnificationRatio");
                                element64.InnerText = "100";
                                element21.AppendChild(element64);
                                element64 = document2.CreateElement("Format");
                                // Format takes field 6 with every occurrence of the separator from
                                // field 7 replaced by "/", while Separator keeps the original
                                // character. "dd.MM.yyyy" with separator "." therefore becomes
                                // "dd/MM/yyyy".
                                element64.InnerText = strArray6[6].Replace(strArray6[7], "/");
                                element21.AppendChild(element64);
                                element64 = document2.CreateElement("UserDefinedFormat");
                                element64.InnerText = "";
                                element21.AppendChild(element64);
                                XmlElement element43 = document2.CreateElement("Separator");
                                element43.InnerText = strArray6[7];
                                element21.AppendChild(element43);
                                element64 = document2.CreateElement("CalculatedDate");
                                element64.InnerText = "";
                                element21.AppendChild(element64);
                                XmlElement element27 = document2.CreateElement("CountryCode");
                                element27.InnerText = strArray6[8];
                                element21.AppendChild(element27);
                                // MinimumOffsetUnit, MinimumOffset and MaximumOffset are fixed to
                                // Day, 0 and 0. The record's own offsets go only into DayOffset,
                                // MonthOffset and YearOffset, which copy fields 12 to 14 as text.
                                XmlElement element28 = document2.CreateElement("MinimumOffsetUnit");
                                element28.InnerText = "Day";
                                element21.AppendChild(element28);
                                XmlElement element29 = document2.CreateElement("MinimumOffset");
                                element29.InnerText = "0";
                                element21.AppendChild(element29);
                                XmlElement element30 = document2.CreateElement("MaximumOffset");
                                element30.InnerText = "0";
                                element21.AppendChild(element30);
                                element28 = document2.CreateElement("DayOffset");
                                element28.InnerText = strArray6[12];
                                element21.AppendChild(element28);
                                element29 = document2.CreateElement("MonthOffset");
                                element29.InnerText = strArray6[13];
                                element21.AppendChild(element29);
                                element30 = document2.CreateElement("YearOffset");
                                element30.InnerText = strArray6[14];
                                element21.AppendChild(element30);
                                XmlElement element31 = document2.CreateElement("Type");
                                element31.InnerText = str5;
                                element21.AppendChild(element31);
                                // 0x12 is index 18, so the extras exist only when the record has
                                // at least 19 fields. Part 0 gives UpperCase and parts 2 and 3 the
                                // special month settings; part 1 is not read. When there are three
                                // or more parts, part 3 is also read, so such a field needs four
                                // parts or the index throws.
                                if (strArray6.Length > 0x12)
                                {
                                    strArray7 = strArray6[0x12].Split(new char[] { '~' });
                                    XmlElement element37 = document2.CreateElement("UpperCase");
                                    element37.InnerText = strArray7[0];
                                    element21.AppendChild(element37);
                                    if (strArray7.Length > 2)
                                    {
                                        XmlElement element38 = document2.CreateElement("UseSpecialMonthNames");
                                        element38.InnerText = strArray7[2];
                                        element21.AppendChild(element38);
                                        XmlElement element39 = document2.CreateElement("SpecialMonthNames");
                                        element39.InnerText = strArray7[3];
                                        element21.AppendChild(element39);
                                    }
                                    else
                                    {
                                        XmlElement element40 = document2.CreateElement("UseSpecialMonthNames");
                                        element40.InnerText = "False";
                                        element21.AppendChild(element40);
                                        XmlElement element41 = document2.CreateElement("SpecialMonthNames");
                                        element41.InnerText = "";
                                        element21.AppendChild(element41);
                                    }
                                }
                                else
                                {
                                    // Records without field 18 get UpperCase False,
                                    // UseSpecialMonthNames False and an empty SpecialMonthNames.
                                    // This matches the element set of the longer layout, so every
                                    // Date Content has the same children whichever layout the
                                    // record used.
                                    XmlElement element32 = document2.CreateElement("UpperCase");
                                    element32.InnerText = "False";
                                    element21.AppendChild(element32);
                                    XmlElement element33 = document2.CreateElement("UseSpecialMonthNames");
                                    element33.InnerText = "False";
                                    element21.AppendChild(element33);
                                    XmlElement element34 = document2.CreateElement("SpecialMonthNames");
                                    element34.InnerText = "";
                                    element21.AppendChild(element34);
                                }
                                XmlElement element35 = document2.CreateElement("Inverted");
                                element35.InnerText = "False";
                                element21.AppendChild(element35);
                                XmlElement element36 = document2.CreateElement("Mirror");
                                element36.InnerText = "False";
                                element21.AppendChild(element36);
                                element10.AppendChild(element21);
                                XmlElement element42 = document2.CreateElement("Font");
                                XmlElement element44 = document2.CreateElement("Name");
                                element44.InnerText = strArray6[15];
                                element42.AppendChild(element44);
                                XmlElement element45 = document2.CreateElement("Size");
                                element45.InnerText = strArray6[0x10];
                                element42.AppendChild(element45);
                                XmlElement element46 = document2.CreateElement("OriginalSize");
                                // OriginalSize is the font size divided by 3 and rounded by
                                // Convert.ToInt32, which rounds halves to the even integer. "24"
                                // gives 8, "27" gives 9, and "25,5" gives 8.5, which rounds to 8.
                                // Every object type with a font size field uses this formula,
                                // while Size keeps the original text.
                                element46.InnerText = (Convert.ToInt32((float)(Convert.ToSingle(strArray6[0x10].Replace(',', '.'), culture) / 3f))).ToString();
                                element42.AppendChild(element46);
                                XmlElement element47 = document2.CreateElement("Style");
                                element47.InnerText = strArray6[0x11];
                                element42.AppendChild(element47);
                                element10.AppendChild(element42);
                                break;
                            }
                        // Records starting "saa" become Time objects. Fields used: 5 data, 6
                        // format, 7 separator, 8 country code, 11 rotation, 12 hour offset, 13
                        // minute offset, 14 font name, 15 size and 16 style. Unlike dates, the
                        // format is copied without separator replacement, and no PromptMessage,
                        // CalculatedDate or month-name settings are written.
                        case "saa":
                            {
                                element10 = document2.CreateElement("Object");
                                document2.DocumentElement.AppendChild(element10);
                                string str7 = "guncel";
                                str7 = strArray6[0].Contains("guncel") ? "Actual" : "Fixed";
                                XmlElement element48 = document2.CreateElement("ObjectType");
                                element48.InnerText = "Time";
                                element10.AppendChild(element48);
                                XmlElement element49 = document2.CreateElement("Name");
                                str4 = strArray6[0];
                                if (strArray6[0].Contains("guncel"))
                                {
                                    str4 = strArray6[0].Replace("guncel", "");
                                }
                                // Name and NameID lose every "guncel" and have "saat" replaced by
                                // "time", so "saatguncel1" becomes "time1". Type follows the same
                                // "guncel" test as for dates, so the Actual or Fixed choice is
                                // made on the unchanged name.
                                element49.InnerText = str4.Replace("saat", "time");
                                element10.AppendChild(element49);
                                element49 = document2.CreateElement("NameID");
                                element49.InnerText = str4.Replace("saat", "time");
                                element10.AppendChild(element49);
                                XmlElement element50 = document2.CreateElement("X");
                                element50.InnerText = strArray6[3];
                                element10.AppendChild(element50);
                                XmlElement element51 = document2.CreateElement("Y");
                                element51.InnerText = strArray6[4];
                                element10.AppendChild(element51);
                                XmlElement element57 = document2.CreateElement("W");
                                element57.InnerText = strArray6[1];
                                element10.AppendChild(element57);
                                XmlElement element58 = document2.CreateElement("H");
                                element58.InnerText = strArray6[2];
                                element10.AppendChild(element58);
                                XmlElement element59 = document2.CreateElement("ZIndex");
                                element59.InnerText = "0";
                                element10.AppendChild(element59);
                                XmlElement element60 = document2.CreateElement("Rotate");
                                switch (strArray6[11].Substring(0, 3))
                                {
                                    case "yok":
                                        element60.InnerText = "0";
                                        break;

                                    case "sag":
                                        element60.InnerText = "90";
                                        break;

                                    case "sol":
                                        element60.InnerText = "270";
                                        break;

                                    case "ter":
                                        element60.InnerText = "180";
                                        break;
                                }
                                element10.AppendChild(element60);
                                XmlElement element52 = document2.CreateElement("Hidden");
                                element52.InnerText = "False";
                                element10.AppendChild(element52);
                                XmlElement element53 = document2.CreateElement("Content");
                                XmlElement element65 = document2.CreateElement("Data");
                                element65.InnerText = strArray6[5];
                                element53.AppendChild(element65);
                                element65 = document2.CreateElement("Source");
                                element65.InnerText = "Internal";
                                element53.AppendChild(element65);
                                element65 = document2.CreateElement("MagnificationRatio");
                                element65.InnerText = "100";
                                element53.AppendChild(element65);
                                element65 = document2.CreateElement("Format");
                                element65.InnerText = strArray6[6];
                                element53.AppendChild(element65);
                                element65 = document2.CreateElement("UserDefinedFormat");
                                element65.InnerText = "";
                                element53.AppendChild(element65);
                                XmlElement element61 = document2.CreateElement("Separator");
                                element61.InnerText = strArray6[7];
                                element53.AppendChild(element61);
                                // Separator and CountryCode are copied from fields 7 and 8 as
                                // text, the same positions as for dates. The time offsets go only
                                // into HourOffset and MinuteOffset, with no fixed minimum or
                                // maximum elements.
                                XmlElement element62 = document2.CreateElement("CountryCode");
                                element62.InnerText = strArray6[8];
                                element53.AppendChild(element62);
                                XmlElement element63 = document2.CreateElement("HourOffset");
                                element63.InnerText = strArray6[12];
                                element53.AppendChild(element63);
                                XmlElement element66 = document2.CreateElement("MinuteOffset");
                                element66.InnerText = strArray6[13];
                                element53.AppendChild(element66);
                                XmlElement element67 = document2.CreateElement("Type");
                                element67.InnerText = str7;
                                element53.AppendChild(element67);
                                XmlElement element68 = document2.CreateElement("Inverted");
                                element68.InnerText = "False";
                                element53.AppendChild(element68);
                                XmlElement element69 = document2.CreateElement("Mirror");
                                element69.InnerText = "False";
                                element53.AppendChild(element69);
                                element10.AppendChild(element53);
                                XmlElement element72 = document2.CreateElement("Font");
                                XmlElement element73 = document2.CreateElement("Name");
                                element73.InnerText = strArray6[14];
                                element72.AppendChild(element73);
                                element73 = document2.CreateElement("Size");
                                element73.InnerText = strArray6[15];
                                element72.AppendChild(element73);
                                XmlElement element74 = document2.CreateElement("OriginalSize");
                                element74.InnerText = (Convert.ToInt32((float)(Convert.ToSingle(strArray6[15].Replace(',', '.'), culture) / 3f))).ToString();
                                element72.AppendChild(element74);
                                element73 = document2.CreateElement("Style");
                                element73.InnerText = strArray6[0x10];
                                element72.AppendChild(element73);
                                element10.AppendChild(element72);
                                break;
                            }
                        // Records starting "yaz" become Text objects. Fields used: 5 data, 8
                        // rotation, 9 font name, 10 size, 11 style and an optional field 12 with
                        // the magnification ratio. "yazi" in the name becomes "text". Fields 6 and
                        // 7 are not read.
                        case "yaz":
                            {
                                element10 = document2.CreateElement("Object");
                                document2.DocumentElement.AppendChild(element10);
                                XmlElement element70 = document2.CreateElement("ObjectType");
                                element70.InnerText = "Text";
                                element10.AppendChild(element70);
                                XmlElement element71 = document2.CreateElement("Name");
                                element71.InnerText = strArray6[0].Replace("yazi", "text");
                                element10.AppendChild(element71);
                                element71 = document2.CreateElement("NameID");
                                element71.InnerText = strArray6[0].Replace("yazi", "text");
                                element10.AppendChild(element71);
                                XmlElement element75 = document2.CreateElement("X");
                                element75.InnerText = strArray6[3];
                                element10.AppendChild(element75);
                                XmlElement element76 = document2.CreateElement("Y");
                                element76.InnerText = strArray6[4];
                                element10.AppendChild(element76);
                                XmlElement element77 = document2.CreateElement("W");
                                element77.InnerText = strArray6[1];
                                element10.AppendChild(element77);
                                XmlElement element78 = document2.CreateElement("H");
                                element78.InnerText = strArray6[2];
                                element10.AppendChild(element78);
                                XmlElement element79 = document2.CreateElement("ZIndex");
                                element79.InnerText = "0";
                                element10.AppendChild(element79);
                                XmlElement element22 = document2.CreateElement("Rotate");
                                switch (strArray6[8].Substring(0, 3))
                                {
                                    case "yok":
                                        element22.InnerText = "0";
                                        break;

                                    case "sag":
                                        element22.InnerText = "90";
                                        break;

                                    case "sol":
                                        element22.InnerText = "270";
                                        break;

                                    case "ter":
                                        element22.InnerText = "180";
                                        break;
                                }
                                element10.AppendChild(element22);
                                XmlElement element23 = document2.CreateElement("Hidden");
                                element23.InnerText = "False";
                                element10.AppendChild(element23);
                                XmlElement element24 = document2.CreateElement("Content");
                                XmlElement element80 = document2.CreateElement("Data");
                                element80.InnerText = strArray6[5];
                                element24.AppendChild(element80);
                                element80 = document2.CreateElement("Source");
                                element80.InnerText = "Internal";
                                element24.AppendChild(element80);
                                element80 = document2.CreateElement("PromptMessage");
                                element80.InnerText = "";
                                element24.AppendChild(element80);
                                element80 = document2.CreateElement("UserList");
                                element80.InnerText = "";
                                element24.AppendChild(element80);
                                element80 = document2.CreateElement("MagnificationRatio");
                                // MagnificationRatio takes field 12 only when the record has 13 or
                                // more fields. With exactly 12 fields "100" is written, so both
                                // record lengths convert. A record with fewer than 12 fields fails
                                // earlier, when field 11 is read for the font style.
                                element80.InnerText = (strArray6.Length > 12) ? strArray6[12] : "100";
                                element24.AppendChild(element80);
                                XmlElement element82 = document2.CreateElement("MergeFieldFormula");
                                element82.InnerText = "";
                                element24.AppendChild(element82);
                                element82 = document2.CreateElement("MergeFieldItems");
                                element82.InnerText = "";
                                element24.AppendChild(element82);
                                XmlElement element83 = document2.CreateElement("Inverted");
                                element83.InnerText = "False";
                                element24.AppendChild(element83);
                                XmlElement element84 = document2.CreateElement("Mirror");
                                element84.InnerText = "False";
                                element24.AppendChild(element84);
                                element10.AppendChild(element24);
                                XmlElement element85 = document2.CreateElement("Font");
                                XmlElement element86 = document2.CreateElement("Name");
                                element86.InnerText = strArray6[9];
                                element85.AppendChild(element86);
                                XmlElement element87 = document2.CreateElement("Size");
                                element87.InnerText = strArray6[10];
                                element85.AppendChild(element87);
                                XmlElement element88 = document2.CreateElement("OriginalSize");
                                element88.InnerText = (Convert.ToInt32((float)(Convert.ToSingle(strArray6[10].Replace(',', '.'), culture) / 3f))).ToString();
                                element85.AppendChild(element88);
                                XmlElement element89 = document2.CreateElement("Style");
                                element89.InnerText = strArray6[11];
                                element85.AppendChild(element89);
                                element10.AppendChild(element85);
                                break;
                            }
                        // Records starting "dat" become Text objects with the same field positions
                        // as "yaz". Here field 5 is not read and Data is the literal "DATA", the
                        // magnification is fixed at 100, and "data" in the name becomes "text".
                        case "dat":
                            {
                                element10 = document2.CreateElement("Object");
                                document2.DocumentElement.AppendChild(element10);
                                XmlElement element90 = document2.CreateElement("ObjectType");
                                element90.InnerText = "Text";
                                element10.AppendChild(element90);
                                XmlElement element91 = document2.CreateElement("Name");
                                element91.InnerText = strArray6[0].Replace("data", "text");
                                element10.AppendChild(element91);
                                element91 = document2.CreateElement("NameID");
                                element91.InnerText = strArray6[0].Replace("data", "text");
                                element10.AppendChild(element91);
                                XmlElement element92 = document2.CreateElement("X");
                                element92.InnerText = strArray6[3];
                                element10.AppendChild(element92);
                                XmlElement element93 = document2.CreateElement("Y");
                                element93.InnerText = strArray6[4];
                                element10.AppendChild(element93);
                                XmlElement element94 = document2.CreateElement("W");
                                element94.InnerText = strArray6[1];
                                element10.AppendChild(element94);
                                XmlElement element95 = document2.CreateElement("H");
                                element95.InnerText = strArray6[2];
                                element10.AppendChild(element95);
                                XmlElement element96 = document2.CreateElement("ZIndex");
                                element96.InnerText = "0";
                                element10.AppendChild(element96);
                                XmlElement element97 = document2.CreateElement("Rotate");
                                switch (strArray6[8].Substring(0, 3))
                                {
                                    case "yok":
                                        element97.InnerText = "0";
                                        break;

                                    case "sag":
                                        element97.InnerText = "90";
                                        break;

                                    case "sol":
                                        element97.InnerText = "270";
                                        break;

                                    case "ter":
                                        element97.InnerText = "180";
                                        break;
                                }
                                element10.AppendChild(element97);
                                XmlElement element98 = document2.CreateElement("Hidden");
                                element98.InnerText = "False";
                                element10.AppendChild(element98);
                                XmlElement element99 = document2.CreateElement("Content");
                                XmlElement element100 = document2.CreateElement("Data");
                                element100.InnerText = "DATA";
                                element99.AppendChild(element100);
                                element100 = document2.CreateElement("Source");
                                element100.InnerText = "Internal";
                                element99.AppendChild(element100);
                                element100 = document2.CreateElement("PromptMessage");
                                element100.InnerText = "";
                                element99.AppendChild(element100);
                                element100 = document2.CreateElement("UserList");
                                element100.InnerText = "";
                                element99.AppendChild(element100);
                                element100 = document2.CreateElement("MagnificationRatio");
                                element100.InnerText = "100";
                                element99.AppendChild(element100);
                                element100 = document2.CreateElement("MergeFieldFormula");
                                element100.InnerText = "";
                                element99.AppendChild(element100);
                                element100 = document2.CreateElement("MergeFieldItems");
                                element100.InnerText = "";
                                element99.AppendChild(element100);
                                XmlElement element101 = document2.CreateElement("Inverted");
                                element101.InnerText = "False";
                                element99.AppendChild(element101);
                                XmlElement element102 = document2.CreateElement("Mirror");
                                element102.InnerText = "False";
                                element99.AppendChild(element102);
                                element10.AppendChild(element99);
                                XmlElement element103 = document2.CreateElement("Font");
                                XmlElement element104 = document2.CreateElement("Name");
                                element104.InnerText = strArray6[9];
                                element103.AppendChild(element104);
                                XmlElement element105 = document2.CreateElement("Size");
                                element105.InnerText = strArray6[10];
                                element103.AppendChild(element105);
                                XmlElement element106 = document2.CreateElement("OriginalSize");
                                element106.InnerText = (Convert.ToInt32((float)(Convert.ToSingle(strArray6[10].Replace(',', '.'), culture) / 3f))).ToString();
                                element103.AppendChild(element106);
                                XmlElement element107 = document2.CreateElement("Style");
                                element107.InnerText = strArray6[11];
                                element103.AppendChild(element107);
                                element10.AppendChild(element103);
                                break;
                            }
                        // Records starting "met" become RichText objects. Fields used: 5 text
                        // content, 8 rotation, 9 font name, 10 size, 11 style and an optional
                        // field 12 with image data. Whether field 12 exists also decides how Html
                        // is built. Field 5 is read as RTF when field 12 exists, and as
                        // '~'-separated plain lines when it does not.
                        case "met":
                            {
                                element10 = document2.CreateElement("Object");
                                document2.DocumentElement.AppendChild(element10);
                                XmlElement element108 = document2.CreateElement("ObjectType");
                                element108.InnerText = "RichText";
                                element10.AppendChild(element108);
                                XmlElement element109 = document2.CreateElement("Name");
                                element109.InnerText = strArray6[0].Replace("metin", "richtext");
                                element10.AppendChild(element109);
                                element109 = document2.CreateElement("NameID");
                                element109.InnerText = strArray6[0].Replace("metin", "richtext");
                                element10.AppendChild(element109);
                                XmlElement element110 = document2.CreateElement("X");
                                element110.InnerText = strArray6[3];
                                element10.AppendChild(element110);
                                XmlElement element111 = document2.CreateElement("Y");
                                element111.InnerText = strArray6[4];
                                element10.AppendChild(element111);
                                XmlElement element112 = document2.CreateElement("W");
                                element112.InnerText = strArray6[1];
                                element10.AppendChild(element112);
                                XmlElement element113 = document2.CreateElement("H");
                                element113.InnerText = strArray6[2];
                                element10.AppendChild(element113);
                                XmlElement element114 = document2.CreateElement("ZIndex");
                                element114.InnerText = "0";
                                element10.AppendChild(element114);
                                XmlElement element115 = document2.CreateElement("Rotate");
                                switch (strArray6[8].Substring(0, 3))
                                {
                                    case "yok":
                                        element115.InnerText = "0";
                                        break;

                                    case "sag":
                                        element115.InnerText = "90";
                                        break;

                                    case "sol":
                                        element115.InnerText = "270";
                                        break;

                                    case "ter":
                                        element115.InnerText = "180";
                                        break;
                                }
                                element10.AppendChild(element115);
                                XmlElement element116 = document2.CreateElement("Hidden");
                                element116.InnerText = "False";
                                element10.AppendChild(element116);
                                XmlElement element117 = document2.CreateElement("Content");
                                XmlElement element118 = document2.CreateElement("Source");
                                element118.InnerText = "Internal";
                                element117.AppendChild(element118);
                                element118 = document2.CreateElement("MagnificationRatio");
                                // RichText Content has no Data element. Its MagnificationRatio is
                                // fixed at "0", as for logos, while the text types use "100".
                                element118.InnerText = "0";
                                element117.AppendChild(element118);
                                XmlElement element119 = document2.CreateElement("ImageData");
                                // ImageData is empty when the record has only 12 fields, so the
                                // same test that picks the Html branch below also decides whether
                                // an image is carried over.
                                element119.InnerText = (strArray6.Length > 12) ? strArray6[12] : "";
                                element117.AppendChild(element119);
                                XmlElement element120 = document2.CreateElement("Inverted");
                                element120.InnerText = "False";
                                element117.AppendChild(element120);
                                XmlElement element121 = document2.CreateElement("Mirror");
                                element121.InnerText = "False";
                                element117.AppendChild(element121);
                                // element119 is reused for the Html element only after ImageData
                                // has been appended, so the ImageData node keeps its content.
                                element119 = document2.CreateElement("Html");
                                if (strArray6.Length > 12)
                                {
                                    // The RTF in field 5 is converted to HTML by
                                    // MarkupConverter.RtfToHtmlConverter. The loop that follows
                                    // then rewrites each "font-size:" value it can parse in the
                                    // returned text.
                                    string str8 = MarkupConverter.RtfToHtmlConverter.ConvertRtfToHtml(strArray6[5]);
                                    int startIndex = 0;
                                    int length = str8.Length;
                                    int num5 = 0;
                                    int num6 = 0;
                                    string str9 = "";
                                    int num7 = 1;
                                    int num8 = 0;
                                    // The loop searches for "font-size:" from startIndex. Each
                                    // pass either rewrites one value or skips it, and the next
                                    // search starts one character after the match, so each
                                    // occurrence is visited once. The search count is recomputed
                                    // from length every pass because a rewritten value can be
                                    // shorter or longer than the original.
                                    while ((startIndex <= length) && (num6 > -1))
                                    {
                                        num5 = length - startIndex;
                                        num6 = str8.IndexOf("font-size:", startIndex, num5);
                                        if (num6 == -1)
                                        {
                                            break;
                                        }
                                        // num9 is the length of the value: the distance from just
                                        // after "font-size:" (10 characters) to the next ';',
                                        // searched within at most 20 characters. If no ';' lies in
                                        // that window, IndexOf returns -1 and num9 becomes
                                        // negative. Substring then throws, and the catch skips
                                        // this occurrence.
                                        int num9 = str8.IndexOf(";", num6 + 10, Math.Min(20, str8.Length - num6 - 10)) - (num6 + 10);
                                        // A value that cannot be parsed is left as it is.
                                        try
                                        {
                                            // The value is parsed like the font sizes, rounded to
                                            // an integer and then divided by 4 with integer
                                            // division. For "font-size:24;", num9 is 2 and num8 is
                                            // 6, and the text becomes "font-size:6pt;".
                                            // "font-size:30;" gives 7. A value carrying a unit,
                                            // such as "24pt", fails to parse and stays as it is.
                                            num8 = Convert.ToInt32(Convert.ToSingle(str8.Substring(num6 + 10, num9).Replace(',', '.'), culture)) / 4;
                                            // num7 is set only after a successful parse, so the
                                            // Remove below deletes exactly the characters that
                                            // were parsed. A skipped occurrence never changes it.
                                            num7 = num9;
                                        }
                                        catch (Exception)
                                        {
                                            startIndex = num6 + 1;
                                            continue;
                                        }
                                        // The old value is removed and the new one, ending in
                                        // "pt", is inserted at the same position just after
                                        // "font-size:". The ';' that followed stays in place, so
                                        // the CSS declaration keeps its terminator.
                                        str9 = str8.Remove(num6 + 10, num7);
                                        str9 = str9.Insert(num6 + 10, num8.ToString() + "pt");
                                        str8 = str9;
                                        length = str8.Length;
                                        // The search resumes one character after "font-size:". The
                                        // inserted value cannot contain that text, so the same
                                        // occurrence is not found again.
                                        startIndex = num6 + 1;
                                    }
                                    // The adjusted HTML is stored through InnerText. Its markup is
                                    // therefore kept as text and escaped when the XML is written,
                                    // and no child elements are added to Html.
                                    element119.InnerText = str8;
                                }
                                else
                                {
                                    // Without field 12 the HTML is built here from fixed parts: a
                                    // head with one style rule, then a body with a fixed font
                                    // family, size and weight. Paragraphs are appended below and
                                    // the body and html tags are closed after the loop.
                                    string str10 = "<!DOCTYPE HTML PUBLIC \"-//W3C//DTD HTML 4.0//EN\" \"http://www.w3.org/TR/REC-html40/strict.dtd\"><html><head><meta name=\"qrichtext\" content=\"1\" /><style type=\"text/css\">p, li { white-space: pre-wrap; }</style></head><body style=\" font-family:'MS Shell Dlg 2'; font-size:8.25pt; font-weight:400; font-style:normal;\">";
                                    // Splitting on '~' always yields at least one part, so an
                                    // empty field 5 still produces one empty paragraph. Each part
                                    // becomes one paragraph in the order it appears.
                                    string[] strArray8 = strArray6[5].Split(new char[] { '~' });
                                    int num10 = 0;
                                    // Each paragraph uses the record's font name from field 9 and
                                    // a size derived from field 10. For "22,5" the span gets 22.5
                                    // rounded to 22, then 22 / 3 = 7, so "7pt". OriginalSize below
                                    // computes 22.5 / 3 = 7.5, which rounds to 8, so the two
                                    // values can differ by one.
                                    while (num10 < strArray8.Length)
                                    {
                                        string str11 = strArray8[num10];
                                        // The size is read like OriginalSize below, rounded to a
                                        // whole number, and then divided by 3 as an integer.
                                        str10 = str10 + "<p style=\" margin-top:0px; margin-bottom:0px; margin-left:0px; margin-right:0px; -qt-block-indent:0; text-indent:0px;\"><span style=\" font-family:'" + strArray6[9] + "'; font-size:" + (Convert.ToInt32(Convert.ToSingle(strArray6[10].Replace(',', '.'), culture)) / 3).ToString() + "pt;\">" + str11 + "</span></p>";
                                        num10++;
                                    }
                                    str10 = str10 + "</body></html>";
                                    element119.InnerText = str10;
                                }
                                element117.AppendChild(element119);
                                element10.AppendChild(element117);
                                // Font uses fields 9 to 11 like the text types, so a RichText
                                // object keeps its font settings alongside the HTML.
                                XmlElement element122 = document2.CreateElement("Font");
                                XmlElement element123 = document2.CreateElement("Name");
                                element123.InnerText = strArray6[9];
                                element122.AppendChild(element123);
                                XmlElement element124 = document2.CreateElement("Size");
                                element124.InnerText = strArray6[10];
                                element122.AppendChild(element124);
                                XmlElement element125 = document2.CreateElement("OriginalSize");
                                element125.InnerText = (Convert.ToInt32((float)(Convert.ToSingle(strArray6[10].Replace(',', '.'), culture) / 3f))).ToString();
                                element122.AppendChild(element125);
                                XmlElement element126 = document2.CreateElement("Style");
                                element126.InnerText = strArray6[11];
                                element122.AppendChild(element126);
                                element10.AppendChild(element122);
                                break;
                            }
                        // Records starting "bar" become Barcode objects. Fields used: 5 a
                        // '~'-separated settings list, 6 rotation, 7 font name, 8 size and 9
                        // style. Every "bar" in the name is replaced by "barcode", so "bar1"
                        // becomes "barcode1".
                        case "bar":
                            {
                                element10 = document2.CreateElement("Object");
                                document2.DocumentElement.AppendChild(element10);
                                XmlElement element127 = document2.CreateElement("ObjectType");
                                element127.InnerText = "Barcode";
                                element10.AppendChild(element127);
                                XmlElement element128 = document2.CreateElement("Name");
                                element128.InnerText = strArray6[0].Replace("bar", "barcode");
                                element10.AppendChild(element128);
                                element128 = document2.CreateElement("NameID");
                                element128.InnerText = strArray6[0].Replace("bar", "barcode");
                                element10.AppendChild(element128);
                                XmlElement element129 = document2.CreateElement("X");
                                element129.InnerText = strArray6[3];
                                element10.AppendChild(element129);
                                XmlElement element130 = document2.CreateElement("Y");
                                element130.InnerText = strArray6[4];
                                element10.AppendChild(element130);
                                XmlElement element131 = document2.CreateElement("W");
                                element131.InnerText = strArray6[1];
                                element10.AppendChild(element131);
                                XmlElement element132 = document2.CreateElement("H");
                                element132.InnerText = strArray6[2];
                                element10.AppendChild(element132);
                                XmlElement element133 = document2.CreateElement("ZIndex");
                                element133.InnerText = "0";
                                element10.AppendChild(element133);
                                // strArray9 holds the settings by position: 0 type, 1 value, 2
                                // checksum flag, 3 to 8 bar sizes and styles, 10 to 22 Codabar,
                                // Code128, alignment, display and supplement options, and 24 to 30
                                // PharmaCode and bar heights. The rest are 31 quiet zone, 32
                                // Telepen encoding, 33 text, 36 UPC-E system and 37 inverted flag.
                                // Parts 9, 23, 34 and 35 are not read. Every index up to 37 is
                                // read unconditionally, so the list needs at least 38 parts.
                                string[] strArray9 = strArray6[5].ToString().Split(new char[] { '~' });
                                XmlElement element134 = document2.CreateElement("Rotate");
                                switch (strArray6[6].Substring(0, 3))
                                {
                                    case "yok":
                                        element134.InnerText = "0";
                                        break;

                                    case "sag":
                                        element134.InnerText = "90";
                                        break;

                                    case "sol":
                                        element134.InnerText = "270";
                                        break;

                                    case "ter":
                                        element134.InnerText = "180";
                                        break;
                                }
                                element10.AppendChild(element134);
                                XmlElement element135 = document2.CreateElement("Hidden");
                                element135.InnerText = "False";
                                element10.AppendChild(element135);
                                XmlElement element136 = document2.CreateElement("Content");
                                XmlElement element137 = document2.CreateElement("Data");
                                // Part 1, the barcode value, is written twice: as Data and again
                                // as BarcodeValue further down.
                                element137.InnerText = strArray9[1];
                                element136.AppendChild(element137);
                                element137 = document2.CreateElement("Source");
                                element137.InnerText = "Internal";
                                element136.AppendChild(element137);
                                element137 = document2.CreateElement("MergeFieldFormula");
                                element137.InnerText = "";
                                element136.AppendChild(element137);
                                element137 = document2.CreateElement("MergeFieldItems");
                                element137.InnerText = "";
                                element136.AppendChild(element137);
                                XmlElement element138 = document2.CreateElement("BarcodeType");
                                element138.InnerText = strArray9[0];
                                element136.AppendChild(element138);
                                XmlElement element139 = document2.CreateElement("BarcodeValue");
                                element139.InnerText = strArray9[1];
                                element136.AppendChild(element139);
                                XmlElement element140 = document2.CreateElement("AddCheckSum");
                                element140.InnerText = strArray9[2];
                                element136.AppendChild(element140);
                                XmlElement element141 = document2.CreateElement("BarHeight");
                                element141.InnerText = strArray9[3];
                                element136.AppendChild(element141);
                                XmlElement element142 = document2.CreateElement("BarRatio");
                                element142.InnerText = strArray9[4];
                                element136.AppendChild(element142);
                                XmlElement element143 = document2.CreateElement("BarWidth");
                                element143.InnerText = strArray9[5];
                                element136.AppendChild(element143);
                                XmlElement element144 = document2.CreateElement("BearerBarStyle");
                                element144.InnerText = strArray9[6];
                                element136.AppendChild(element144);
                                element137 = document2.CreateElement("BearerBarWidth");
                                element137.InnerText = strArray9[7];
                                element136.AppendChild(element137);
                                XmlElement element145 = document2.CreateElement("BorderWidth");
                                element145.InnerText = strArray9[8];
                                element136.AppendChild(element145);
                                element137 = document2.CreateElement("CodabarStartChar");
                                element137.InnerText = strArray9[10];
                                element136.AppendChild(element137);
                                XmlElement element146 = document2.CreateElement("CodabarStopChar");
                                element146.InnerText = strArray9[11];
                                element136.AppendChild(element146);
                                XmlElement element147 = document2.CreateElement("Code128Charset");
                                element147.InnerText = strArray9[12];
                                element136.AppendChild(element147);
                                XmlElement element148 = document2.CreateElement("CodeAlignment");
                                element148.InnerText = strArray9[13];
                                element136.AppendChild(element148);
                                // DisplayCode reads part 15 and DisplayChecksum part 14, the
                                // reverse of the element order. DrawGuardBar reads part 22 between
                                // parts 17 and 18, so the element order does not follow the part
                                // order.
                                XmlElement element149 = document2.CreateElement("DisplayCode");
                                element149.InnerText = strArray9[15];
                                element136.AppendChild(element149);
                                XmlElement element150 = document2.CreateElement("DisplayChecksum");
                                element150.InnerText = strArray9[14];
                                element136.AppendChild(element150);
                                element137 = document2.CreateElement("DisplayLightMarginIndicator");
                                element137.InnerText = strArray9[0x10];
                                element136.AppendChild(element137);
                                element137 = document2.CreateElement("DisplayStartStopChar");
                                element137.InnerText = strArray9[0x11];
                                element136.AppendChild(element137);
                                element137 = document2.CreateElement("DrawGuardBar");
                                element137.InnerText = strArray9[0x16];
                                element136.AppendChild(element137);
                                element137 = document2.CreateElement("EanUpcSupplementType");
                                element137.InnerText = strArray9[0x12];
                                element136.AppendChild(element137);
                                element137 = document2.CreateElement("EanUpcSupplementCode");
                                element137.InnerText = strArray9[0x13];
                                element136.AppendChild(element137);
                                element137 = document2.CreateElement("EanUpcSupplementSeparation");
                                element137.InnerText = strArray9[20];
                                element136.AppendChild(element137);
                                element137 = document2.CreateElement("EanUpcSupplementMargin");
                                element137.InnerText = strArray9[0x15];
                                element136.AppendChild(element137);
                                element137 = document2.CreateElement("QuietZoneWidth");
                                element137.InnerText = strArray9[0x1f];
                                element136.AppendChild(element137);
                                element137 = document2.CreateElement("PharmaCodeBarSpacing");
                                element137.InnerText = strArray9[0x18];
                                element136.AppendChild(element137);
                                element137 = document2.CreateElement("PharmaCodeThickBarWidth");
                                element137.InnerText = strArray9[0x19];
                                element136.AppendChild(element137);
                                element137 = document2.CreateElement("PharmaCodeThinBarWidth");
                                element137.InnerText = strArray9[0x1a];
                                element136.AppendChild(element137);
                                element137 = document2.CreateElement("ShortBarHeight");
                                // For PLANET barcodes the short and tall bar heights come from
                                // parts 27 and 28, and for every other type from parts 29 and 30.
                                // The comparison is exact and case-sensitive, so "planet" uses 29
                                // and 30.
                                element137.InnerText = (strArray9[0] == "PLANET") ? strArray9[0x1b] : strArray9[0x1d];
                                element136.AppendChild(element137);
                                element137 = document2.CreateElement("TallBarHeight");
                                element137.InnerText = (strArray9[0] == "PLANET") ? strArray9[0x1c] : strArray9[30];
                                element136.AppendChild(element137);
                                element137 = document2.CreateElement("TelepenEncoding");
                                element137.InnerText = strArray9[0x20];
                                element136.AppendChild(element137);
                                element137 = document2.CreateElement("UpceSystem");
                                element137.InnerText = strArray9[0x24];
                                element136.AppendChild(element137);
                                XmlElement element151 = document2.CreateElement("Text");
                                element151.InnerText = strArray9[0x21];
                                element136.AppendChild(element151);
                                XmlElement element152 = document2.CreateElement("Inverted");
                                element152.InnerText = strArray9[0x25];
                                element136.AppendChild(element152);
                                XmlElement element153 = document2.CreateElement("Mirror");
                                element153.InnerText = "False";
                                element136.AppendChild(element153);
                                // SegmentCount is always written as 6 and is not read from the
                                // record.
                                XmlElement element154 = document2.CreateElement("SegmentCount");
                                element154.InnerText = "6";
                                element136.AppendChild(element154);
                                // 0x26 is index 38. When the list has more than 38 parts, part 38
                                // names a data mode. With "sayac", the counter settings come from
                                // parts 39 to 43. With "degisken", the file name and column come
                                // from parts 39 and 40. Any other mode, and any list of 38 or
                                // fewer parts, gets the defaults 1, 999, 1, 1, 3, "default.csv"
                                // and 0. Part 40 therefore means CounterEnd in one mode and
                                // ColumnNo in the other.
                                if (strArray9.Length > 0x26)
                                {
                                    element137 = document2.CreateElement("CounterBegin");
                                    element137.InnerText = (strArray9[0x26] == "sayac") ? strArray9[0x27] : "1";
                                    element136.AppendChild(element137);
                                    element137 = document2.CreateElement("CounterEnd");
                                    element137.InnerText = (strArray9[0x26] == "sayac") ? strArray9[40] : "999";
                                    element136.AppendChild(element137);
                                    element137 = document2.CreateElement("CounterStep");
                                    element137.InnerText = (strArray9[0x26] == "sayac") ? strArray9[0x29] : "1";
                                    element136.AppendChild(element137);
                                    element137 = document2.CreateElement("CounterPeriod");
                                    element137.InnerText = (strArray9[0x26] == "sayac") ? strArray9[0x2a] : "1";
                                    element136.AppendChild(element137);
                                    element137 = document2.CreateElement("CounterDigit");
                                    element137.InnerText = (strArray9[0x26] == "sayac") ? strArray9[0x2b] : "3";
                                    element136.AppendChild(element137);
                                    element137 = document2.CreateElement("FileName");
                                    element137.InnerText = (strArray9[0x26] == "degisken") ? strArray9[0x27] : "default.csv";
                                    element136.AppendChild(element137);
                                    element137 = document2.CreateElement("ColumnNo");
                                    element137.InnerText = (strArray9[0x26] == "degisken") ? strArray9[40] : "0";
                                    element136.AppendChild(element137);
                                }
                                else
                                {
                                    // These defaults are the same values the mode-dependent branch
                                    // writes for a mode it does not recognise, so Content always
                                    // ends with the same seven counter and file elements.
                                    element137 = document2.CreateElement("CounterBegin");
                                    element137.InnerText = "1";
                                    element136.AppendChild(element137);
                                    element137 = document2.CreateElement("CounterEnd");
                                    element137.InnerText = "999";
                                    element136.AppendChild(element137);
                                    element137 = document2.CreateElement("CounterStep");
                                    element137.InnerText = "1";
                                    element136.AppendChild(element137);
                                    element137 = document2.CreateElement("CounterPeriod");
                                    element137.InnerText = "1";
                                    element136.AppendChild(element137);
                                    element137 = document2.CreateElement("CounterDigit");
                                    element137.InnerText = "3";
                                    element136.AppendChild(element137);
                                    element137 = document2.CreateElement("FileName");
                                    element137.InnerText = "default.csv";
                                    element136.AppendChild(element137);
                                    element137 = document2.CreateElement("ColumnNo");
                                    element137.InnerText = "0";
                                    element136.AppendChild(element137);
                                }
                                element10.AppendChild(element136);
                                // The barcode font sits at fields 7 to 9 because field 5 holds the
                                // packed settings and field 6 the rotation. OriginalSize follows
                                // the usual divide-by-3 rule.
                                XmlElement element155 = document2.CreateElement("Font");
                                XmlElement element156 = document2.CreateElement("Name");
                                element156.InnerText = strArray6[7];
                                element155.AppendChild(element156);
                                XmlElement element157 = document2.CreateElement("Size");
                                element157.InnerText = strArray6[8];
                                element155.AppendChild(element157);
                                XmlElement element158 = document2.CreateElement("OriginalSize");
                                element158.InnerText = (Convert.ToInt32((float)(Convert.ToSingle(strArray6[8].Replace(',', '.'), culture) / 3f))).ToString();
                                element155.AppendChild(element158);
                                XmlElement element159 = document2.CreateElement("Style");
                                element159.InnerText = strArray6[9];
                                element155.AppendChild(element159);
                                element10.AppendChild(element155);
                                break;
                            }
                        // Records starting "b2b" become 2DBarcode objects. Every "b2b" in the name
                        // is replaced by "2dbarcode", and the shared fields 0 to 4 are written as
                        // for the other types.
                        case "b2b":
                            {
                                element10 = document2.CreateElement("Object");
                                document2.DocumentElement.AppendChild(element10);
                                XmlElement element160 = document2.CreateElement("ObjectType");
                                element160.InnerText = "2DBarcode";
                                element10.AppendChild(element160);
                                XmlElement element161 = document2.CreateElement("Name");
                                element161.InnerText = strArray6[0].Replace("b2b", "2dbarcode");
                                element10.AppendChild(element161);
                                element161 = document2.CreateElement("NameID");
                                element161.InnerText = strArray6[0].Replace("b2b", "2dbarcode");
                                element10.AppendChild(element161);
                                XmlElement element162 = document2.CreateElement("X");
                                element162.InnerText = strArray6[3];
                                element10.AppendChild(element162);
                                XmlElement element163 = document2.CreateElement("Y");
                                element163.InnerText = strArray6[4];
                                element10.AppendChild(element163);
                                XmlElement element164 = document2.CreateElement("W");
                                element164.InnerText = strArray6[1];
                                element10.AppendChild(element164);
                                XmlElement element165 = document2.CreateElement("H");
                                element165.InnerText = strArray6[2];
                                element10.AppendChild(element165);
                                XmlElement element166 = document2.CreateElement("ZIndex");
                                element166.InnerText = "0";
                                element10.AppendChild(element166);
                                // 2D barcodes come in two layouts. Records with more than 10
                                // fields keep settings as separate fields: 5=type, 6=value, 7 to
                                // 9=bar, 10–12=module sizes, 13=rotation, 14–16=font. Shorter
                                // records pack the settings into field 5, separated by '~'.
                                if (strArray6.Length > 10)
                                {
                                    XmlElement element167 = document2.CreateElement("Rotate");
                                    switch (strArray6[13].Substring(0, 3))
                                    {
                                        case "yok":
                                            element167.InnerText = "0";
                                            break;

                                        case "sag":
                                            element167.InnerText = "90";
                                            break;

                                        case "sol":
                                            element167.InnerText = "270";
                                            break;

                                        case "ter":
                                            element167.InnerText = "180";
                                            break;
                                    }
                                    element10.AppendChild(element167);
                                    XmlElement element168 = document2.CreateElement("Hidden");
                                    element168.InnerText = "False";
                                    element10.AppendChild(element168);
                                    XmlElement element169 = document2.CreateElement("Content");
                                    XmlElement element170 = document2.CreateElement("Data");
                                    element170.InnerText = strArray6[6];
                                    element169.AppendChild(element170);
                                    element170 = document2.CreateElement("Source");
                                    element170.InnerText = "Internal";
                                    element169.AppendChild(element170);
                                    element170 = document2.CreateElement("MergeFieldFormula");
                                    element170.InnerText = "";
                                    element169.AppendChild(element170);
                                    element170 = document2.CreateElement("MergeFieldItems");
                                    element170.InnerText = "";
                                    element169.AppendChild(element170);
                                    XmlElement element171 = document2.CreateElement("TwoDBarcodeType");
                                    element171.InnerText = strArray6[5];
                                    element169.AppendChild(element171);
                                    XmlElement element172 = document2.CreateElement("TwoDBarcodeValue");
                                    element172.InnerText = strArray6[6];
                                    element169.AppendChild(element172);
                                    XmlElement element173 = document2.CreateElement("ErrorCorrection");
                                    // The long layout has no error-correction field, so a fixed
                                    // value is chosen by type: "23" for AztecCode, "Level2" for
                                    // Pdf417 and "M" for any other type. CodeFormat is always
                                    // "Auto".
                                    element173.InnerText = (strArray6[5] == "AztecCode") ? "23" : ((strArray6[5] == "Pdf417") ? "Level2" : "M");
                                    element169.AppendChild(element173);
                                    XmlElement element174 = document2.CreateElement("CodeFormat");
                                    element174.InnerText = "Auto";
                                    element169.AppendChild(element174);
                                    XmlElement element175 = document2.CreateElement("ModuleSize");
                                    // ModuleSize is taken from field 10 for AztecCode, field 11
                                    // for DataMatrix and GS1-DataMatrix, and field 12 for any
                                    // other type, so a Pdf417 record uses field 12. Only the field
                                    // for the record's own type is read.
                                    element175.InnerText = (strArray6[5] == "AztecCode") ? strArray6[10] : ((!(strArray6[5] == "DataMatrix") && !(strArray6[5] == "GS1-DataMatrix")) ? strArray6[12] : strArray6[11]);
                                    element169.AppendChild(element175);
                                    // Besides type, value, bar sizes and module size, the long
                                    // layout writes only fixed values. These are Version and
                                    // Encoding "Auto", rune "1", border "0", Code16k "Mode0", the
                                    // Pdf417 defaults, Inverted and Mirror "False", and the
                                    // counter and file defaults 1, 999, 1, 1, 3, "default.csv" and
                                    // 0.
                                    XmlElement element176 = document2.CreateElement("Version");
                                    element176.InnerText = "Auto";
                                    element169.AppendChild(element176);
                                    XmlElement element190 = document2.CreateElement("Encoding");
                                    element190.InnerText = "Auto";
                                    element169.AppendChild(element190);
                                    XmlElement element177 = document2.CreateElement("AztecCodeRune");
                                    element177.InnerText = "1";
                                    element169.AppendChild(element177);
                                    XmlElement element178 = document2.CreateElement("BarHeight");
                                    element178.InnerText = strArray6[8];
                                    element169.AppendChild(element178);
                                    XmlElement element179 = document2.CreateElement("BarRatio");
                                    element179.InnerText = strArray6[9];
                                    element169.AppendChild(element179);
                                    XmlElement element180 = document2.CreateElement("BarWidth");
                                    element180.InnerText = strArray6[7];
                                    element169.AppendChild(element180);
                                    XmlElement element181 = document2.CreateElement("BorderWidth");
                                    element181.InnerText = "0";
                                    element169.AppendChild(element181);
                                    element190 = document2.CreateElement("Code16kMode");
                                    element190.InnerText = "Mode0";
                                    element169.AppendChild(element190);
                                    element190 = document2.CreateElement("Pdf417AspectRatio");
                                    element190.InnerText = "0";
                                    element169.AppendChild(element190);
                                    element190 = document2.CreateElement("Pdf417Columns");
                                    element190.InnerText = "5";
                                    element169.AppendChild(element190);
                                    element190 = document2.CreateElement("Pdf417CompactionType");
                                    element190.InnerText = "Binary";
                                    element169.AppendChild(element190);
                                    element190 = document2.CreateElement("Pdf417Rows");
                                    element190.InnerText = "0";
                                    element169.AppendChild(element190);
                                    XmlElement element182 = document2.CreateElement("Inverted");
                                    element182.InnerText = "False";
                                    element169.AppendChild(element182);
                                    element190 = document2.CreateElement("Mirror");
                                    element190.InnerText = "False";
                                    element169.AppendChild(element190);
                                    element190 = document2.CreateElement("CounterBegin");
                                    element190.InnerText = "1";
                                    element169.AppendChild(element190);
                                    element190 = document2.CreateElement("CounterEnd");
                                    element190.InnerText = "999";
                                    element169.AppendChild(element190);
                                    element177 = document2.CreateElement("CounterStep");
                                    element177.InnerText = "1";
                                    element169.AppendChild(element177);
                                    element190 = document2.CreateElement("CounterPeriod");
                                    element190.InnerText = "1";
                                    element169.AppendChild(element190);
                                    element190 = document2.CreateElement("CounterDigit");
                                    element190.InnerText = "3";
                                    element169.AppendChild(element190);
                                    element190 = document2.CreateElement("FileName");
                                    element190.InnerText = "default.csv";
                                    element169.AppendChild(element190);
                                    element190 = document2.CreateElement("ColumnNo");
                                    element190.InnerText = "0";
                                    element169.AppendChild(element190);
                                    element10.AppendChild(element169);
                                    XmlElement element183 = document2.CreateElement("Font");
                                    XmlElement element184 = document2.CreateElement("Name");
                                    // Font fields are 14 to 16 in this layout, after the rotation
                                    // in field 13. OriginalSize is derived from field 15.
                                    element184.InnerText = strArray6[14];
                                    element183.AppendChild(element184);
                                    XmlElement element185 = document2.CreateElement("Size");
                                    element185.InnerText = strArray6[15];
                                    element183.AppendChild(element185);
                                    XmlElement element186 = document2.CreateElement("OriginalSize");
                                    element186.InnerText = (Convert.ToInt32((float)(Convert.ToSingle(strArray6[15].Replace(',', '.'), culture) / 3f))).ToString();
                                    element183.AppendChild(element186);
                                    XmlElement element187 = document2.CreateElement("Style");
                                    element187.InnerText = strArray6[0x10];
                                    element183.AppendChild(element187);
                                    element10.AppendChild(element183);
                                }
                                else
                                {
                                    // strArray10 holds the packed settings: 0 type, 1 value, 2 bar
                                    // width, 3 bar height, 4 bar ratio, 5 to 7 module sizes, 8
                                    // error correction, 9 inverted flag and 10 a data mode.
                                    // Mode-specific parts start at 11. In this layout the record's
                                    // rotation is field 6 and its font fields are 7 to 9.
                                    string[] strArray10 = strArray6[5].ToString().Split(new char[] { '~' });
                                    XmlElement element188 = document2.CreateElement("Rotate");
                                    switch (strArray6[6].Substring(0, 3))
                                    {
                                        case "yok":
                                            element188.InnerText = "0";
                                            break;

                                        case "sag":
                                            element188.InnerText = "90";
                                            break;

                                        case "sol":
                                            element188.InnerText = "270";
                                            break;

                                        case "ter":
                                            element188.InnerText = "180";
                                            break;
                                    }
                                    element10.AppendChild(element188);
                                    XmlElement element189 = document2.CreateElement("Hidden");
                                    element189.InnerText = "False";
                                    element10.AppendChild(element189);
                                    XmlElement element190 = document2.CreateElement("Content");
                                    XmlElement element191 = document2.CreateElement("Data");
                                    element191.InnerText = strArray10[1];
                                    element190.AppendChild(element191);
                                    element191 = document2.CreateElement("Source");
                                    element191.InnerText = "Internal";
                                    element190.AppendChild(element191);
                                    element191 = document2.CreateElement("MergeFieldFormula");
                                    element191.InnerText = "";
                                    element190.AppendChild(element191);
                                    element191 = document2.CreateElement("MergeFieldItems");
                                    element191.InnerText = "";
                                    element190.AppendChild(element191);
                                    XmlElement element192 = document2.CreateElement("TwoDBarcodeType");
                                    element192.InnerText = strArray10[0];
                                    element190.AppendChild(element192);
                                    XmlElement element193 = document2.CreateElement("TwoDBarcodeValue");
                                    element193.InnerText = strArray10[1];
                                    element190.AppendChild(element193);
                                    XmlElement element194 = document2.CreateElement("ErrorCorrection");
                                    // ErrorCorrection keeps the fixed choice for AztecCode and
                                    // Pdf417, while other types take part 8. The three mode cases
                                    // are identical. A mode other than "sabit", "external",
                                    // "degisken" or "sayac" leaves the element empty but still
                                    // appended.
                                    switch (strArray10[10])
                                    {
                                        case "sabit":
                                        case "external":
                                            if (strArray10[0] == "AztecCode")
                                            {
                                                element194.InnerText = "23";
                                            }
                                            else if (strArray10[0] == "Pdf417")
                                            {
                                                element194.InnerText = "Level2";
                                            }
                                            else
                                            {
                                                element194.InnerText = strArray10[8];
                                            }
                                            break;

                                        case "degisken":
                                            if (strArray10[0] == "AztecCode")
                                            {
                                                element194.InnerText = "23";
                                            }
                                            else if (strArray10[0] == "Pdf417")
                                            {
                                                element194.InnerText = "Level2";
                                            }
                                            else
                                            {
                                                element194.InnerText = strArray10[8];
                                            }
                                            break;

                                        case "sayac":
                                            if (strArray10[0] == "AztecCode")
                                            {
                                                element194.InnerText = "23";
                                            }
                                            else if (strArray10[0] == "Pdf417")
                                            {
                                                element194.InnerText = "Level2";
                                            }
                                            else
                                            {
                                                element194.InnerText = strArray10[8];
                                            }
                                            break;
                                    }
                                    element190.AppendChild(element194);
                                    XmlElement element195 = document2.CreateElement("CodeFormat");
                                    // CodeFormat is "Auto" for AztecCode. For other types it comes
                                    // from part 11 in the "sabit", "external" and "degisken"
                                    // modes, and from part 16 in "sayac" mode, where parts 11 to
                                    // 15 hold counter settings. It falls back to "Auto" when the
                                    // list is too short to reach that part.
                                    switch (strArray10[10])
                                    {
                                        case "sabit":
                                        case "external":
                                        case "degisken":
                                            if (strArray10[0] == "AztecCode")
                                            {
                                                element195.InnerText = "Auto";
                                            }
                                            else
                                            {
                                                element195.InnerText = (strArray10.Length > 11) ? strArray10[11] : "Auto";
                                            }
                                            break;

                                        case "sayac":
                                            if (strArray10[0] == "AztecCode")
                                            {
                                                element195.InnerText = "Auto";
                                            }
                                            else
                                            {
                                                element195.InnerText = (strArray10.Length > 0x10) ? strArray10[0x10] : "Auto";
                                            }
                                            break;
                                    }
                                    element190.AppendChild(element195);
                                    XmlElement element196 = document2.CreateElement("ModuleSize");
                                    // ModuleSize uses part 5 for AztecCode, part 6 for DataMatrix
                                    // and GS1-DataMatrix and part 7 otherwise. This mirrors the
                                    // choice among fields 10 to 12 in the long layout.
                                    element196.InnerText = (strArray10[0] == "AztecCode") ? strArray10[5] : ((!(strArray10[0] == "DataMatrix") && !(strArray10[0] == "GS1-DataMatrix")) ? strArray10[7] : strArray10[6]);
                                    element190.AppendChild(element196);
                                    // Version and Encoding are appended inside their switches. For
                                    // an unrecognised mode these two elements are missing from
                                    // Content, whereas the elements that follow are appended
                                    // empty.
                                    XmlElement element197 = document2.CreateElement("Version");
                                    switch (strArray10[10])
                                    {
                                        case "sabit":
                                        case "external":
                                        case "degisken":
                                        case "sayac":
                                            element197.InnerText = "Auto";
                                            element190.AppendChild(element197);
                                            break;
                                    }
                                    XmlElement element198 = document2.CreateElement("Encoding");
                                    switch (strArray10[10])
                                    {
                                        case "sabit":
                                        case "external":
                                        case "degisken":
                                        case "sayac":
                                            element198.InnerText = "Auto";
                                            element190.AppendChild(element198);
                                            break;
                                    }
                                    XmlElement element199 = document2.CreateElement("AztecCodeRune");
                                    switch (strArray10[10])
                                    {
                                        case "sabit":
                                        case "external":
                                        case "degisken":
                                        case "sayac":
                                            element199.InnerText = "1";
                                            break;
                                    }
                                    element190.AppendChild(element199);
                                    XmlElement element200 = document2.CreateElement("BarHeight");
                                    element200.InnerText = strArray10[3];
                                    element190.AppendChild(element200);
                                    XmlElement element201 = document2.CreateElement("BarRatio");
                                    element201.InnerText = strArray10[4];
                                    element190.AppendChild(element201);
                                    XmlElement element202 = document2.CreateElement("BarWidth");
                                    element202.InnerText = strArray10[2];
                                    element190.AppendChild(element202);
                                    // BorderWidth, Code16kMode and the four Pdf417 elements get
                                    // the same fixed values as in the long layout for every
                                    // recognised mode. The switches only decide whether each
                                    // element is filled or left empty.
                                    XmlElement element203 = document2.CreateElement("BorderWidth");
                                    switch (strArray10[10])
                                    {
                                        case "sabit":
                                        case "external":
                                        case "degisken":
                                        case "sayac":
                                            element203.InnerText = "0";
                                            break;
                                    }
                                    element190.AppendChild(element203);
                                    XmlElement element204 = document2.CreateElement("Code16kMode");
                                    switch (strArray10[10])
                                    {
                                        case "sabit":
                                        case "external":
                                        case "degisken":
                                        case "sayac":
                                            element204.InnerText = "Mode0";
                                            break;
                                    }
                                    element190.AppendChild(element204);
                                    XmlElement element205 = document2.CreateElement("Pdf417AspectRatio");
                                    switch (strArray10[10])
                                    {
                                        case "sabit":
                                        case "external":
                                        case "degisken":
                                        case "sayac":
                                            element205.InnerText = "0";
                                            break;
                                    }
                                    element190.AppendChild(element205);
                                    XmlElement element206 = document2.CreateElement("Pdf417Columns");
                                    switch (strArray10[10])
                                    {
                                        case "sabit":
                                        case "external":
                                        case "degisken":
                                        case "sayac":
                                            element206.InnerText = "5";
                                            break;
                                    }
                                    element190.AppendChild(element206);
                                    XmlElement element207 = document2.CreateElement("Pdf417CompactionType");
                                    switch (strArray10[10])
                                    {
                                        case "sabit":
                                        case "external":
                                        case "degisken":
                                        case "sayac":
                                            element207.InnerText = "Binary";
                                            break;
                                    }
                                    element190.AppendChild(element207);
                                    XmlElement element208 = document2.CreateElement("Pdf417Rows");
                                    switch (strArray10[10])
                                    {
                                        case "sabit":
                                        case "external":
                                        case "degisken":
                                        case "sayac":
                                            element208.InnerText = "0";
                                            break;
                                    }
                                    element190.AppendChild(element208);
                                    XmlElement element209 = document2.CreateElement("Inverted");
                                    // Inverted comes from part 9 here, while the long layout
                                    // always writes "False".
                                    element209.InnerText = strArray10[9];
                                    element190.AppendChild(element209);
                                    // In "sayac" mode the counter begin, end, step, period and
                                    // digit count come from parts 11 to 15. In "degisken" mode the
                                    // file name and column come from parts 12 and 13. Any other
                                    // mode gets the defaults 1, 999, 1, 1, 3, "default.csv" and 0.
                                    element196 = document2.CreateElement("CounterBegin");
                                    element196.InnerText = (strArray10[10] == "sayac") ? strArray10[11] : "1";
                                    element190.AppendChild(element196);
                                    element196 = document2.CreateElement("CounterEnd");
                                    element196.InnerText = (strArray10[10] == "sayac") ? strArray10[12] : "999";
                                    element190.AppendChild(element196);
                                    element196 = document2.CreateElement("CounterStep");
                                    element196.InnerText = (strArray10[10] == "sayac") ? strArray10[13] : "1";
                                    element190.AppendChild(element196);
                                    element196 = document2.CreateElement("CounterPeriod");
                                    element196.InnerText = (strArray10[10] == "sayac") ? strArray10[14] : "1";
                                    element190.AppendChild(element196);
                                    element196 = document2.CreateElement("CounterDigit");
                                    element196.InnerText = (strArray10[10] == "sayac") ? strArray10[15] : "3";
                                    element190.AppendChild(element196);
                                    element196 = document2.CreateElement("FileName");
                                    element196.InnerText = (strArray10[10] == "degisken") ? strArray10[12] : "default.csv";
                                    element190.AppendChild(element196);
                                    element196 = document2.CreateElement("ColumnNo");
                                    element196.InnerText = (strArray10[10] == "degisken") ? strArray10[13] : "0";
                                    element190.AppendChild(element196);
                                    // In this layout Mirror is appended last, after the counter
                                    // and file elements, while the long layout writes it before
                                    // them. The child order of Content therefore differs between
                                    // the two layouts.
                                    element196 = document2.CreateElement("Mirror");
                                    element196.InnerText = "False";
                                    element190.AppendChild(element196);
                                    element10.AppendChild(element190);
                                    XmlElement element210 = document2.CreateElement("Font");
                                    XmlElement element211 = document2.CreateElement("Name");
                                    // The short layout takes its font from record fields 7 to 9,
                                    // not from the packed list, because field 6 holds the
                                    // rotation.
                                    element211.InnerText = strArray6[7];
                                    element210.AppendChild(element211);
                                    XmlElement element212 = document2.CreateElement("Size");
                                    element212.InnerText = strArray6[8];
                                    element210.AppendChild(element212);
                                    XmlElement element213 = document2.CreateElement("OriginalSize");
                                    element213.InnerText = (Convert.ToInt32((float)(Convert.ToSingle(strArray6[8].Replace(',', '.'), culture) / 3f))).ToString();
                                    element210.AppendChild(element213);
                                    XmlElement element214 = document2.CreateElement("Style");
                                    element214.InnerText = strArray6[9];
                                    element210.AppendChild(element214);
                                    element10.AppendChild(element210);
                                }
                                break;
                            }
                        // Records starting "sek" become Shape objects. Fields used: 5 shape name,
                        // 6 line thickness and 7 rotation, and "sekil" in the name becomes
                        // "shape". Shapes carry no font fields, so a fixed Arial 18 is written
                        // with OriginalSize 6, which matches the divide-by-3 rule used elsewhere.
                        case "sek":
                            {
                                element10 = document2.CreateElement("Object");
                                document2.DocumentElement.AppendChild(element10);
                                XmlElement element215 = document2.CreateElement("ObjectType");
                                element215.InnerText = "Shape";
                                element10.AppendChild(element215);
                                XmlElement element216 = document2.CreateElement("Name");
                                element216.InnerText = strArray6[0].Replace("sekil", "shape");
                                element10.AppendChild(element216);
                                element216 = document2.CreateElement("NameID");
                                element216.InnerText = strArray6[0].Replace("sekil", "shape");
                                element10.AppendChild(element216);
                                XmlElement element217 = document2.CreateElement("X");
                                element217.InnerText = strArray6[3];
                                element10.AppendChild(element217);
                                XmlElement element218 = document2.CreateElement("Y");
                                element218.InnerText = strArray6[4];
                                element10.AppendChild(element218);
                                XmlElement element219 = document2.CreateElement("W");
                                element219.InnerText = strArray6[1];
                                element10.AppendChild(element219);
                                XmlElement element220 = document2.CreateElement("H");
                                element220.InnerText = strArray6[2];
                                element10.AppendChild(element220);
                                XmlElement element221 = document2.CreateElement("ZIndex");
                                element221.InnerText = "0";
                                element10.AppendChild(element221);
                                XmlElement element222 = document2.CreateElement("Rotate");
                                switch (strArray6[7].Substring(0, 3))
                                {
                                    case "yok":
                                        element222.InnerText = "0";
                                        break;

                                    case "sag":
                                        element222.InnerText = "90";
                                        break;

                                    case "sol":
                                        element222.InnerText = "270";
                                        break;

                                    case "ter":
                                        element222.InnerText = "180";
                                        break;
                                }
                                element10.AppendChild(element222);
                                XmlElement element223 = document2.CreateElement("Hidden");
                                element223.InnerText = "False";
                                element10.AppendChild(element223);
                                XmlElement element224 = document2.CreateElement("Content");
                                XmlElement element225 = document2.CreateElement("Source");
                                element225.InnerText = "Internal";
                                element224.AppendChild(element225);
                                XmlElement element226 = document2.CreateElement("ShapeType");
                                // Only the five listed shape names are recognised, compared
                                // exactly with their accented and dotless letters. Any other
                                // value, including a different letter case, leaves ShapeType empty
                                // but still appended.
                                switch (strArray6[5])
                                {
                                    case "Çizgi":
                                        element226.InnerText = "Line";
                                        break;

                                    case "Dikdörtgen":
                                        element226.InnerText = "Rectangle";
                                        break;

                                    case "Elips":
                                        element226.InnerText = "Ellipse";
                                        break;

                                    case "Kapalı Dikdörtgen":
                                        element226.InnerText = "FilledRectangle";
                                        break;

                                    case "Kapalı Elips":
                                        element226.InnerText = "FilledEllipse";
                                        break;
                                }
                                element224.AppendChild(element226);
                                XmlElement element227 = document2.CreateElement("LineThickness");
                                element227.InnerText = strArray6[6];
                                element224.AppendChild(element227);
                                element10.AppendChild(element224);
                                // This fixed font block is the same as the one written for logos
                                // and for "tab" records, so each object carries a Font element
                                // even without a font in its record.
                                XmlElement element228 = document2.CreateElement("Font");
                                XmlElement element229 = document2.CreateElement("Name");
                                element229.InnerText = "Arial";
                                element228.AppendChild(element229);
                                XmlElement element230 = document2.CreateElement("Size");
                                element230.InnerText = "18";
                                element228.AppendChild(element230);
                                XmlElement element231 = document2.CreateElement("OriginalSize");
                                element231.InnerText = "6";
                                element228.AppendChild(element231);
                                XmlElement element232 = document2.CreateElement("Style");
                                element232.InnerText = "Regular";
                                element228.AppendChild(element232);
                                element10.AppendChild(element228);
                                break;
                            }
                        // Records starting "log" become Logo objects, and the name is copied
                        // unchanged to Name and NameID. Field 8 holds the image data and field 9
                        // the rotation; fields 5 to 7 are not read.
                        case "log":
                            {
                                element10 = document2.CreateElement("Object");
                                document2.DocumentElement.AppendChild(element10);
                                XmlElement element233 = document2.CreateElement("ObjectType");
                                element233.InnerText = "Logo";
                                element10.AppendChild(element233);
                                XmlElement element234 = document2.CreateElement("Name");
                                element234.InnerText = strArray6[0];
                                element10.AppendChild(element234);
                                element234 = document2.CreateElement("NameID");
                                element234.InnerText = strArray6[0];
                                element10.AppendChild(element234);
                                XmlElement element235 = document2.CreateElement("X");
                                element235.InnerText = strArray6[3];
                                element10.AppendChild(element235);
                                XmlElement element236 = document2.CreateElement("Y");
                                element236.InnerText = strArray6[4];
                                element10.AppendChild(element236);
                                XmlElement element237 = document2.CreateElement("W");
                                element237.InnerText = strArray6[1];
                                element10.AppendChild(element237);
                                XmlElement element238 = document2.CreateElement("H");
                                element238.InnerText = strArray6[2];
                                element10.AppendChild(element238);
                                XmlElement element239 = document2.CreateElement("ZIndex");
                                element239.InnerText = "0";
                                element10.AppendChild(element239);
                                XmlElement element240 = document2.CreateElement("Rotate");
                                switch (strArray6[9].Substring(0, 3))
                                {
                                    case "yok":
                                        element240.InnerText = "0";
                                        break;

                                    case "sag":
                                        element240.InnerText = "90";
                                        break;

                                    case "sol":
                                        element240.InnerText = "270";
                                        break;

                                    case "ter":
                                        element240.InnerText = "180";
                                        break;
                                }
                                element10.AppendChild(element240);
                                XmlElement element241 = document2.CreateElement("Hidden");
                                element241.InnerText = "False";
                                element10.AppendChild(element241);
                                XmlElement element242 = document2.CreateElement("Content");
                                XmlElement element243 = document2.CreateElement("Source");
                                element243.InnerText = "Internal";
                                element242.AppendChild(element243);
                                element243 = document2.CreateElement("MagnificationRatio");
                                element243.InnerText = "0";
                                element242.AppendChild(element243);
                                // The image data from field 8 is written twice, as ImageData and
                                // as OriginalImageData, with no change to either copy.
                                XmlElement element244 = document2.CreateElement("ImageData");
                                element244.InnerText = strArray6[8];
                                element242.AppendChild(element244);
                                XmlElement element245 = document2.CreateElement("OriginalImageData");
                                element245.InnerText = strArray6[8];
                                element242.AppendChild(element245);
                                XmlElement element246 = document2.CreateElement("Inverted");
                                element246.InnerText = "False";
                                element242.AppendChild(element246);
                                XmlElement element247 = document2.CreateElement("Mirror");
                                element247.InnerText = "False";
                                element242.AppendChild(element247);
                                element10.AppendChild(element242);
                                XmlElement element248 = document2.CreateElement("Font");
                                XmlElement element249 = document2.CreateElement("Name");
                                element249.InnerText = "Arial";
                                element248.AppendChild(element249);
                                XmlElement element250 = document2.CreateElement("Size");
                                element250.InnerText = "18";
                                element248.AppendChild(element250);
                                XmlElement element251 = document2.CreateElement("OriginalSize");
                                element251.InnerText = "6";
                                element248.AppendChild(element251);
                                XmlElement element252 = document2.CreateElement("Style");
                                element252.InnerText = "Regular";
                                element248.AppendChild(element252);
                                element10.AppendChild(element248);
                                break;
                            }
                        // Records starting "par" become Text objects. Fields used: 5 data, 12
                        // rotation, 13 font name, 14 size and 15 style, and "para" in the name
                        // becomes "text". Fields 6 to 11 are not read.
                        case "par":
                            {
                                element10 = document2.CreateElement("Object");
                                document2.DocumentElement.AppendChild(element10);
                                XmlElement element253 = document2.CreateElement("ObjectType");
                                element253.InnerText = "Text";
                                element10.AppendChild(element253);
                                XmlElement element254 = document2.CreateElement("Name");
                                element254.InnerText = strArray6[0].Replace("para", "text");
                                element10.AppendChild(element254);
                                element254 = document2.CreateElement("NameID");
                                element254.InnerText = strArray6[0].Replace("para", "text");
                                element10.AppendChild(element254);
                                XmlElement element255 = document2.CreateElement("X");
                                element255.InnerText = strArray6[3];
                                element10.AppendChild(element255);
                                XmlElement element256 = document2.CreateElement("Y");
                                element256.InnerText = strArray6[4];
                                element10.AppendChild(element256);
                                XmlElement element257 = document2.CreateElement("W");
                                element257.InnerText = strArray6[1];
                                element10.AppendChild(element257);
                                XmlElement element258 = document2.CreateElement("H");
                                element258.InnerText = strArray6[2];
                                element10.AppendChild(element258);
                                XmlElement element259 = document2.CreateElement("ZIndex");
                                element259.InnerText = "0";
                                element10.AppendChild(element259);
                                XmlElement element260 = document2.CreateElement("Rotate");
                                switch (strArray6[12].Substring(0, 3))
                                {
                                    case "yok":
                                        element260.InnerText = "0";
                                        break;

                                    case "sag":
                                        element260.InnerText = "90";
                                        break;

                                    case "sol":
                                        element260.InnerText = "270";
                                        break;

                                    case "ter":
                                        element260.InnerText = "180";
                                        break;
                                }
                                element10.AppendChild(element260);
                                XmlElement element261 = document2.CreateElement("Hidden");
                                element261.InnerText = "False";
                                element10.AppendChild(element261);
                                XmlElement element262 = document2.CreateElement("Content");
                                XmlElement element263 = document2.CreateElement("Data");
                                element263.InnerText = strArray6[5];
                                element262.AppendChild(element263);
                                element263 = document2.CreateElement("Source");
                                element263.InnerText = "Internal";
                                element262.AppendChild(element263);
                                element263 = document2.CreateElement("PromptMessage");
                                element263.InnerText = "";
                                element262.AppendChild(element263);
                                element263 = document2.CreateElement("UserList");
                                element263.InnerText = "";
                                element262.AppendChild(element263);
                                element263 = document2.CreateElement("MagnificationRatio");
                                element263.InnerText = "100";
                                element262.AppendChild(element263);
                                element263 = document2.CreateElement("MergeFieldFormula");
                                element263.InnerText = "";
                                element262.AppendChild(element263);
                                element263 = document2.CreateElement("MergeFieldItems");
                                element263.InnerText = "";
                                element262.AppendChild(element263);
                                XmlElement element264 = document2.CreateElement("Inverted");
                                element264.InnerText = "False";
                                element262.AppendChild(element264);
                                XmlElement element265 = document2.CreateElement("Mirror");
                                element265.InnerText = "False";
                                element262.AppendChild(element265);
                                element10.AppendChild(element262);
                                XmlElement element266 = document2.CreateElement("Font");
                                XmlElement element267 = document2.CreateElement("Name");
                                element267.InnerText = strArray6[13];
                                element266.AppendChild(element267);
                                XmlElement element268 = document2.CreateElement("Size");
                                element268.InnerText = strArray6[14];
                                element266.AppendChild(element268);
                                XmlElement element269 = document2.CreateElement("OriginalSize");
                                element269.InnerText = (Convert.ToInt32((float)(Convert.ToSingle(strArray6[14].Replace(',', '.'), culture) / 3f))).ToString();
                                element266.AppendChild(element269);
                                XmlElement element270 = document2.CreateElement("Style");
                                element270.InnerText = strArray6[15];
                                element266.AppendChild(element270);
                                element10.AppendChild(element266);
                                break;
                            }
                        // Records starting "say" become Counter objects. Fields used: 5 counter
                        // kind, 6 a '~'-separated list of counter settings, 7 rotation, 8
                        // direction and 9 to 11 font. "sayac" in the name becomes "counter".
                        case "say":
                            {
                                element10 = document2.CreateElement("Object");
                                document2.DocumentElement.AppendChild(element10);
                                XmlElement element271 = document2.CreateElement("ObjectType");
                                element271.InnerText = "Counter";
                                element10.AppendChild(element271);
                                XmlElement element272 = document2.CreateElement("Name");
                                element272.InnerText = strArray6[0].Replace("sayac", "counter");
                                element10.AppendChild(element272);
                                element272 = document2.CreateElement("NameID");
                                element272.InnerText = strArray6[0].Replace("sayac", "counter");
                                element10.AppendChild(element272);
                                XmlElement element273 = document2.CreateElement("X");
                                element273.InnerText = strArray6[3];
                                element10.AppendChild(element273);
                                XmlElement element274 = document2.CreateElement("Y");
                                element274.InnerText = strArray6[4];
                                element10.AppendChild(element274);
                                XmlElement element275 = document2.CreateElement("W");
                                element275.InnerText = strArray6[1];
                                element10.AppendChild(element275);
                                XmlElement element276 = document2.CreateElement("H");
                                element276.InnerText = strArray6[2];
                                element10.AppendChild(element276);
                                XmlElement element277 = document2.CreateElement("ZIndex");
                                element277.InnerText = "0";
                                element10.AppendChild(element277);
                                // The settings list is split once, before the kind is known. Each
                                // counter kind below reads different positions from it, so the
                                // same position can mean different things for different kinds.
                                string[] strArray11 = strArray6[6].Split(new char[] { '~' });
                                XmlElement element278 = document2.CreateElement("Rotate");
                                switch (strArray6[7].Substring(0, 3))
                                {
                                    case "yok":
                                        element278.InnerText = "0";
                                        break;

                                    case "sag":
                                        element278.InnerText = "90";
                                        break;

                                    case "sol":
                                        element278.InnerText = "270";
                                        break;

                                    case "ter":
                                        element278.InnerText = "180";
                                        break;
                                }
                                element10.AppendChild(element278);
                                XmlElement element279 = document2.CreateElement("Hidden");
                                element279.InnerText = "False";
                                element10.AppendChild(element279);
                                XmlElement element280 = document2.CreateElement("Content");
                                XmlElement element281 = document2.CreateElement("Source");
                                element281.InnerText = "Internal";
                                element280.AppendChild(element281);
                                element281 = document2.CreateElement("MagnificationRatio");
                                element281.InnerText = "100";
                                element280.AppendChild(element281);
                                // Four counter kinds are mapped to a CounterType, but only the
                                // first three have a branch below. For "numerikalfa_sayac" or an
                                // unknown kind, Content holds no Data, range, digit, character or
                                // restart elements, only CounterType, direction, Inverted and
                                // Mirror.
                                XmlElement element282 = document2.CreateElement("CounterType");
                                switch (strArray6[5])
                                {
                                    case "numerik_sayac":
                                        element282.InnerText = "Numeric";
                                        break;

                                    case "alfabetik_sayac":
                                        element282.InnerText = "Alphabetic";
                                        break;

                                    case "alfanumerik_sayac":
                                        element282.InnerText = "AlphaNumeric";
                                        break;

                                    case "numerikalfa_sayac":
                                        element282.InnerText = "NumericAlpha";
                                        break;
                                }
                                element280.AppendChild(element282);
                                XmlElement element283 = document2.CreateElement("IncreasingDecreasing");
                                // Direction "artan" gives Increasing and "azalan" gives
                                // Decreasing. Any other value leaves the element empty but still
                                // appended.
                                switch (strArray6[8])
                                {
                                    case "artan":
                                        element283.InnerText = "Increasing";
                                        break;

                                    case "azalan":
                                        element283.InnerText = "Decreasing";
                                        break;
                                }
                                element280.AppendChild(element283);
                                // Numeric counters read parts 0 to 4 as begin, end, step, period
                                // and digit count, and part 6 as the restart setting; the alpha
                                // settings get fixed defaults. Data is the begin value padded with
                                // '0' to the digit count, so begin "7" with digits "3" gives
                                // "007". A begin longer than the count is left as it is. The digit
                                // count must parse as an integer or Convert.ToInt32 throws.
                                if (strArray6[5] == "numerik_sayac")
                                {
                                    element282 = document2.CreateElement("Data");
                                    element282.InnerText = strArray11[0].PadLeft(Convert.ToInt32(strArray11[4]), '0');
                                    element280.AppendChild(element282);
                                    element282 = document2.CreateElement("NumericBegin");
                                    element282.InnerText = strArray11[0];
                                    element280.AppendChild(element282);
                                    element282 = document2.CreateElement("NumericEnd");
                                    element282.InnerText = strArray11[1];
                                    element280.AppendChild(element282);
                                    element282 = document2.CreateElement("NumericStep");
                                    element282.InnerText = strArray11[2];
                                    element280.AppendChild(element282);
                                    element282 = document2.CreateElement("NumericPeriod");
                                    element282.InnerText = strArray11[3];
                                    element280.AppendChild(element282);
                                    element282 = document2.CreateElement("NumericDigit");
                                    element282.InnerText = strArray11[4];
                                    element280.AppendChild(element282);
                                    element282 = document2.CreateElement("AlphaBegin");
                                    element282.InnerText = "A";
                                    element280.AppendChild(element282);
                                    element282 = document2.CreateElement("AlphaEnd");
                                    element282.InnerText = "ZZZ";
                                    element280.AppendChild(element282);
                                    element282 = document2.CreateElement("AlphaStep");
                                    element282.InnerText = "1";
                                    element280.AppendChild(element282);
                                    element282 = document2.CreateElement("AlphaPeriod");
                                    element282.InnerText = "1";
                                    element280.AppendChild(element282);
                                    element282 = document2.CreateElement("AlphaDigit");
                                    element282.InnerText = "3";
                                    element280.AppendChild(element282);
                                    element282 = document2.CreateElement("AlphaChar");
                                    element282.InnerText = "A";
                                    element280.AppendChild(element282);
                                    element282 = document2.CreateElement("Restart");
                                    element282.InnerText = strArray11[6];
                                    element280.AppendChild(element282);
                                }
                                else if (strArray6[5] == "alfabetik_sayac")
                                {
                                    // Alphabetic counters use parts 0 to 4 for the alpha range,
                                    // part 6 as the fill character and part 7 as restart, while
                                    // the numeric settings get defaults. Data pads the begin with
                                    // the first character of part 6, so begin "B", digits "3" and
                                    // fill "A" give "AAB".
                                    element282 = document2.CreateElement("Data");
                                    element282.InnerText = strArray11[0].PadLeft(Convert.ToInt32(strArray11[4]), strArray11[6].ToCharArray()[0]);
                                    element280.AppendChild(element282);
                                    element282 = document2.CreateElement("NumericBegin");
                                    element282.InnerText = "1";
                                    element280.AppendChild(element282);
                                    element282 = document2.CreateElement("NumericEnd");
                                    element282.InnerText = "999";
                                    element280.AppendChild(element282);
                                    element282 = document2.CreateElement("NumericStep");
                                    element282.InnerText = "1";
                                    element280.AppendChild(element282);
                                    element282 = document2.CreateElement("NumericPeriod");
                                    element282.InnerText = "1";
                                    element280.AppendChild(element282);
                                    element282 = document2.CreateElement("NumericDigit");
                                    element282.InnerText = "3";
                                    element280.AppendChild(element282);
                                    element282 = document2.CreateElement("AlphaBegin");
                                    element282.InnerText = strArray11[0];
                                    element280.AppendChild(element282);
                                    element282 = document2.CreateElement("AlphaEnd");
                                    element282.InnerText = strArray11[1];
                                    element280.AppendChild(element282);
                                    element282 = document2.CreateElement("AlphaStep");
                                    element282.InnerText = strArray11[2];
                                    element280.AppendChild(element282);
                                    element282 = document2.CreateElement("AlphaPeriod");
                                    element282.InnerText = strArray11[3];
                                    element280.AppendChild(element282);
                                    element282 = document2.CreateElement("AlphaDigit");
                                    element282.InnerText = strArray11[4];
                                    element280.AppendChild(element282);
                                    element282 = document2.CreateElement("AlphaChar");
                                    element282.InnerText = strArray11[6];
                                    element280.AppendChild(element282);
                                    element282 = document2.CreateElement("Restart");
                                    element282.InnerText = strArray11[7];
                                    element280.AppendChild(element282);
                                }
                                else if (strArray6[5] == "alfanumerik_sayac")
                                {
                                    // Alphanumeric counters combine both parts. Parts 0 to 4 and 6
                                    // describe the alpha part, parts 7 to 11 the numeric part, and
                                    // part 13 gives restart. Data joins the padded alpha begin and
                                    // the numeric begin padded with '0' to part 11. Begin "A",
                                    // alpha digits "2", fill "A", numeric begin "5" and numeric
                                    // digits "3" give "AA005".
                                    element282 = document2.CreateElement("Data");
                                    element282.InnerText = strArray11[0].PadLeft(Convert.ToInt32(strArray11[4]), strArray11[6].ToCharArray()[0]) + strArray11[7].PadLeft(Convert.ToInt32(strArray11[11]), '0');
                                    element280.AppendChild(element282);
                                    element282 = document2.CreateElement("NumericBegin");
                                    element282.InnerText = strArray11[7];
                                    element280.AppendChild(element282);
                                    element282 = document2.CreateElement("NumericEnd");
                                    element282.InnerText = strArray11[8];
                                    element280.AppendChild(element282);
                                    element282 = document2.CreateElement("NumericStep");
                                    element282.InnerText = strArray11[9];
                                    element280.AppendChild(element282);
                                    element282 = document2.CreateElement("NumericPeriod");
                                    element282.InnerText = strArray11[10];
                                    element280.AppendChild(element282);
                                    element282 = document2.CreateElement("NumericDigit");
                                    element282.InnerText = strArray11[11];
                                    element280.AppendChild(element282);
                                    element282 = document2.CreateElement("AlphaBegin");
                                    element282.InnerText = strArray11[0];
                                    element280.AppendChild(element282);
                                    element282 = document2.CreateElement("AlphaEnd");
                                    element282.InnerText = strArray11[1];
                                    element280.AppendChild(element282);
                                    element282 = document2.CreateElement("AlphaStep");
                                    element282.InnerText = strArray11[2];
                                    element280.AppendChild(element282);
                                    element282 = document2.CreateElement("AlphaPeriod");
                                    element282.InnerText = strArray11[3];
                                    element280.AppendChild(element282);
                                    element282 = document2.CreateElement("AlphaDigit");
                                    element282.InnerText = strArray11[4];
                                    element280.AppendChild(element282);
                                    element282 = document2.CreateElement("AlphaChar");
                                    element282.InnerText = strArray11[6];
                                    element280.AppendChild(element282);
                                    element282 = document2.CreateElement("Restart");
                                    element282.InnerText = strArray11[13];
                                    element280.AppendChild(element282);
                                }
                                // Inverted and Mirror are always "False" for counters and are
                                // appended after whichever counter branch ran, so they close
                                // Content for every counter kind.
                                XmlElement element284 = document2.CreateElement("Inverted");
                                element284.InnerText = "False";
                                element280.AppendChild(element284);
                                XmlElement element285 = document2.CreateElement("Mirror");
                                element285.InnerText = "False";
                                element280.AppendChild(element285);
                                element10.AppendChild(element280);
                                XmlElement element286 = document2.CreateElement("Font");
                                XmlElement element287 = document2.CreateElement("Name");
                                element287.InnerText = strArray6[9];
                                element286.AppendChild(element287);
                                XmlElement element288 = document2.CreateElement("Size");
                                element288.InnerText = strArray6[10];
                                element286.AppendChild(element288);
                                XmlElement element289 = document2.CreateElement("OriginalSize");
                                element289.InnerText = (Convert.ToInt32((float)(Convert.ToSingle(strArray6[10].Replace(',', '.'), culture) / 3f))).ToString();
                                element286.AppendChild(element289);
                                XmlElement element290 = document2.CreateElement("Style");
                                element290.InnerText = strArray6[11];
                                element286.AppendChild(element290);
                                element10.AppendChild(element286);
                                break;
                            }
                        // Records starting "var" become Text objects. Data is the third
                        // '~'-separated part of field 5, rotation is field 6 and the font fields
                        // are 7 to 9. "vardiya" in the name becomes "text". Field 5 must have at
                        // least three parts or the index throws.
                        case "var":
                            {
                                element10 = document2.CreateElement("Object");
                                document2.DocumentElement.AppendChild(element10);
                                XmlElement element291 = document2.CreateElement("ObjectType");
                                element291.InnerText = "Text";
                                element10.AppendChild(element291);
                                XmlElement element292 = document2.CreateElement("Name");
                                element292.InnerText = strArray6[0].Replace("vardiya", "text");
                                element10.AppendChild(element292);
                                element292 = document2.CreateElement("NameID");
                                element292.InnerText = strArray6[0].Replace("vardiya", "text");
                                element10.AppendChild(element292);
                                XmlElement element293 = document2.CreateElement("X");
                                element293.InnerText = strArray6[3];
                                element10.AppendChild(element293);
                                XmlElement element294 = document2.CreateElement("Y");
                                element294.InnerText = strArray6[4];
                                element10.AppendChild(element294);
                                XmlElement element295 = document2.CreateElement("W");
                                element295.InnerText = strArray6[1];
                                element10.AppendChild(element295);
                                XmlElement element296 = document2.CreateElement("H");
                                element296.InnerText = strArray6[2];
                                element10.AppendChild(element296);
                                XmlElement element297 = document2.CreateElement("ZIndex");
                                element297.InnerText = "0";
                                element10.AppendChild(element297);
                                XmlElement element298 = document2.CreateElement("Rotate");
                                switch (strArray6[6].Substring(0, 3))
                                {
                                    case "yok":
                                        element298.InnerText = "0";
                                        break;

                                    case "sag":
                                        element298.InnerText = "90";
                                        break;

                                    case "sol":
                                        element298.InnerText = "270";
                                        break;

                                    case "ter":
                                        element298.InnerText = "180";
                                        break;
                                }
                                element10.AppendChild(element298);
                                XmlElement element299 = document2.CreateElement("Hidden");
                                element299.InnerText = "False";
                                element10.AppendChild(element299);
                                XmlElement element300 = document2.CreateElement("Content");
                                XmlElement element301 = document2.CreateElement("Data");
                                element301.InnerText = strArray6[5].Split(new char[] { '~' })[2];
                                element300.AppendChild(element301);
                                element301 = document2.CreateElement("Source");
                                element301.InnerText = "Internal";
                                element300.AppendChild(element301);
                                element301 = document2.CreateElement("PromptMessage");
                                element301.InnerText = "";
                                element300.AppendChild(element301);
                                element301 = document2.CreateElement("UserList");
                                element301.InnerText = "";
                                element300.AppendChild(element301);
                                element301 = document2.CreateElement("MagnificationRatio");
                                element301.InnerText = "100";
                                element300.AppendChild(element301);
                                element301 = document2.CreateElement("MergeFieldFormula");
                                element301.InnerText = "";
                                element300.AppendChild(element301);
                                element301 = document2.CreateElement("MergeFieldItems");
                                element301.InnerText = "";
                                element300.AppendChild(element301);
                                XmlElement element302 = document2.CreateElement("Inverted");
                                element302.InnerText = "False";
                                element300.AppendChild(element302);
                                XmlElement element303 = document2.CreateElement("Mirror");
                                element303.InnerText = "False";
                                element300.AppendChild(element303);
                                element10.AppendChild(element300);
                                XmlElement element304 = document2.CreateElement("Font");
                                XmlElement element305 = document2.CreateElement("Name");
                                element305.InnerText = strArray6[7];
                                element304.AppendChild(element305);
                                XmlElement element306 = document2.CreateElement("Size");
                                element306.InnerText = strArray6[8];
                                element304.AppendChild(element306);
                                XmlElement element307 = document2.CreateElement("OriginalSize");
                                element307.InnerText = (Convert.ToInt32((float)(Convert.ToSingle(strArray6[8].Replace(',', '.'), culture) / 3f))).ToString();
                                element304.AppendChild(element307);
                                XmlElement element308 = document2.CreateElement("Style");
                                element308.InnerText = strArray6[9];
                                element304.AppendChild(element308);
                                element10.AppendChild(element304);
                                break;
                            }
                        // Records starting "tab" are converted to Logo objects. Field 12 is the
                        // rotation and field 16 the image data, written as both ImageData and
                        // OriginalImageData, with the same fixed Arial font as the other image
                        // objects. "table" in the name becomes "logo".
                        case "tab":
                            {
                                element10 = document2.CreateElement("Object");
                                document2.DocumentElement.AppendChild(element10);
                                XmlElement element309 = document2.CreateElement("ObjectType");
                                element309.InnerText = "Logo";
                                element10.AppendChild(element309);
                                XmlElement element310 = document2.CreateElement("Name");
                                element310.InnerText = strArray6[0].Replace("table", "logo");
                                element10.AppendChild(element310);
                                element310 = document2.CreateElement("NameID");
                                element310.InnerText = strArray6[0].Replace("table", "logo");
                                element10.AppendChild(element310);
                                XmlElement element311 = document2.CreateElement("X");
                                element311.InnerText = strArray6[3];
                                element10.AppendChild(element311);
                                XmlElement element312 = document2.CreateElement("Y");
                                element312.InnerText = strArray6[4];
                                element10.AppendChild(element312);
                                XmlElement element313 = document2.CreateElement("W");
                                element313.InnerText = strArray6[1];
                                element10.AppendChild(element313);
                                XmlElement element314 = document2.CreateElement("H");
                                element314.InnerText = strArray6[2];
                                element10.AppendChild(element314);
                                XmlElement element315 = document2.CreateElement("ZIndex");
                                element315.InnerText = "0";
                                element10.AppendChild(element315);
                                XmlElement element316 = document2.CreateElement("Rotate");
                                switch (strArray6[12].Substring(0, 3))
                                {
                                    case "yok":
                                        element316.InnerText = "0";
                                        break;

                                    case "sag":
                                        element316.InnerText = "90";
                                        break;

                                    case "sol":
                                        element316.InnerText = "270";
                                        break;

                                    case "ter":
                                        element316.InnerText = "180";
                                        break;
                                }
                                element10.AppendChild(element316);
                                XmlElement element317 = document2.CreateElement("Hidden");
                                element317.InnerText = "False";
                                element10.AppendChild(element317);
                                XmlElement element318 = document2.CreateElement("Content");
                                XmlElement element319 = document2.CreateElement("Source");
                                element319.InnerText = "Internal";
                                element318.AppendChild(element319);
                                element319 = document2.CreateElement("MagnificationRatio");
                                element319.InnerText = "0";
                                element318.AppendChild(element319);
                                XmlElement element320 = document2.CreateElement("ImageData");
                                // 0x10 is index 16, so a "tab" record needs at least 17 fields.
                                // Fields 5 to 11 and 13 to 15 are not read.
                                element320.InnerText = strArray6[0x10];
                                element318.AppendChild(element320);
                                XmlElement element321 = document2.CreateElement("OriginalImageData");
                                element321.InnerText = strArray6[0x10];
                                element318.AppendChild(element321);
                                XmlElement element322 = document2.CreateElement("Inverted");
                                element322.InnerText = "False";
                                element318.AppendChild(element322);
                                XmlElement element323 = document2.CreateElement("Mirror");
                                element323.InnerText = "False";
                                element318.AppendChild(element323);
                                element10.AppendChild(element318);
                                XmlElement element324 = document2.CreateElement("Font");
                                XmlElement element325 = document2.CreateElement("Name");
                                element325.InnerText = "Arial";
                                element324.AppendChild(element325);
                                XmlElement element326 = document2.CreateElement("Size");
                                element326.InnerText = "18";
                                element324.AppendChild(element326);
                                XmlElement element327 = document2.CreateElement("OriginalSize");
                                element327.InnerText = "6";
                                element324.AppendChild(element327);
                                XmlElement element328 = document2.CreateElement("Style");
                                element328.InnerText = "Regular";
                                element324.AppendChild(element328);
                                element10.AppendChild(element324);
                                break;
                            }
                    }
                }
                // An empty Dates element closes the template after all objects. It is appended
                // even when no record was converted.
                XmlElement datesElement = document2.CreateElement("Dates");
                document2.DocumentElement.AppendChild(datesElement);
                // The filled document replaces the skeleton at the same path. With a null encoding
                // XmlTextWriter writes UTF-8, and the declaration loaded from the skeleton is
                // written as part of the content. Indented formatting puts each element on its own
                // line.
                XmlTextWriter w = new XmlTextWriter(str2, null);
                w.Formatting = Formatting.Indented;
                // WriteContentTo writes the declaration and the Template tree. Closing the writer
                // flushes the file; until then the file on disk still holds the empty skeleton.
                document2.WriteContentTo(w);
                w.Close();
            }
        }
    }
}
