/*
 * Runs a one-shot barcode tool driven by a Parameters.xml file in the folder given as the only
 * argument. Main reads the file, picks a mode from its Type field, and writes its result back over
 * the same Parameters.xml. Types 1 and 2 open the barkodoz_1B or barkodoz_2B form modally, either
 * empty or preloaded from saved attributes, and on confirm store the drawn image as base64 BMP
 * together with every setting in one Parameter element. Types 3 and 4 draw an image with no
 * window; type 4 keeps rewriting numeric fields of the '~'-separated BarkodText and redrawing
 * until the image reaches a requested size. The convert helpers swap control characters and
 * {[NAME]} tokens so text can pass through the XML, and any exception ends in a message box.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.Text;
using System.Data;
using System.Globalization;
using System.Threading;
using System.Drawing;
using System.Drawing.Imaging;

namespace BarkodApp
{
    /// <summary>
    /// Main does the whole job in one pass, and the helpers below keep no state. The only state
    /// Main shares with later code is the culture it sets on the current thread, which every later
    /// int.Parse, float.Parse and ToString call without an explicit culture picks up.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // filePath is used as a plain prefix rather than joined with Path.Combine, so a folder
            // argument must end with a separator: "out\" gives "out\Parameters.xml", while "out"
            // would give "outParameters.xml". With zero, two or more arguments it stays empty, and
            // the files are looked up in the working directory.
            string filePath = "";
            if (args.Length == 1)
            {
                filePath = args[0];
            }

            // Every failure below is caught by the single handler at the end and shown as a
            // message box. That includes a missing file, a missing column, a bad number, a
            // repeated ID or an unknown culture name. Parameters.xml is only replaced by the Save
            // at the end of each branch, so an earlier failure leaves it as it was.
            try
            {
                // This call has to run before any form is created, and the dialogs below create
                // forms. Windows Forms throws if the text rendering default is changed after a
                // window exists.
                Application.SetCompatibleTextRenderingDefault(false);

                // ReadXml below infers the tables from the element structure. Table 0 row 0
                // supplies every setting read in this method, and a second table, if the file has
                // one, supplies the ID/Text pairs.
                DataSet veriSeti = new DataSet();
                // Filled from table 1 with control characters restored, and handed to the dialog
                // constructors.
                Dictionary<string, string> sozlukParams = new Dictionary<string, string>();
                // Stays empty for new designs. The edit branches fill it from MergeFieldItems, and
                // the same list object is both passed to the form constructor and assigned to the
                // form's mergeFieldItems.
                List<string> listeParams = new List<string>();

                #region Read Parameters

                // The file is read as UTF-8 text first, so raw control characters in it can be
                // turned into {[NAME]} tokens before any XML parser sees the text.
                StreamReader streamR = new StreamReader(filePath + "Parameters.xml", Encoding.UTF8);
                string xmlString = streamR.ReadToEnd();
                // Only the twelve characters handled by convertLimitedFromAsciiCharacter are
                // replaced; tab, LF and CR stay as they are. Values that need real control
                // characters get them back later through convertToAsciiCharacter.
                xmlString = convertLimitedFromAsciiCharacter(xmlString);
                streamR.Close();

                // The converted text goes to ParametersTest.xml, which ReadXml then loads, and
                // that file stays next to Parameters.xml afterwards. StreamWriter writes UTF-8 by
                // default, matching the encoding used by the reader above.
                StreamWriter streamWR = new StreamWriter(filePath + "ParametersTest.xml");
                streamWR.Write(xmlString);
                streamWR.Close();

                // DataSet.ReadXml infers a schema from the file and maps the attributes or simple
                // child elements of each element to string columns. That is why every value below
                // goes through ToString and then a parse.
                veriSeti.ReadXml(filePath + "ParametersTest.xml");
                // Type selects the mode and is compared as a string against "1" to "4". Language
                // is a culture name, and TemplateType is only passed on to the dialog
                // constructors. Any other Type value matches no branch, so the method ends without
                // writing anything.
                string type = veriSeti.Tables[0].Rows[0]["Type"].ToString();
                string language = veriSeti.Tables[0].Rows[0]["Language"].ToString();
                string templateType = veriSeti.Tables[0].Rows[0]["TemplateType"].ToString();

                // Setting both cultures on this thread makes every later parse or ToString without
                // an explicit culture follow Language. For example, "8,25" is read as a font size
                // under a comma-decimal culture. An unknown culture name throws and ends in the
                // message box.
                CultureInfo ci = new CultureInfo(language);
                Thread.CurrentThread.CurrentUICulture = ci;
                Thread.CurrentThread.CurrentCulture = ci;

                // Positions are parsed and written with this fixed culture, so "12.5" means twelve
                // and a half whatever Language is.
                CultureInfo ci2 = new CultureInfo("en-US");

                if (veriSeti.Tables.Count > 1)
                {
                    // Each row's ID and Text have their tokens turned back into control
                    // characters. Dictionary.Add throws on a repeated ID, which stops the whole
                    // run.
                    for (int i = 0; i < veriSeti.Tables[1].Rows.Count; i++)
                    {
                        string key = convertToAsciiCharacter(veriSeti.Tables[1].Rows[i]["ID"].ToString());
                        string value = convertToAsciiCharacter(veriSeti.Tables[1].Rows[i]["Text"].ToString());
                        sozlukParams.Add(key, value);
                    }
                }

                #endregion

                #region 1B

                // Type 1 is the interactive editor built on barkodoz_1B. Every value comes from
                // row 0, and a missing column throws from the DataRow indexer even when the branch
                // that needs it is not taken.
                if (type == "1")
                {
                    // Read decides between an empty designer and one loaded from the saved
                    // attributes.
                    string read = veriSeti.Tables[0].Rows[0]["Read"].ToString();
                    int dwidth = int.Parse(veriSeti.Tables[0].Rows[0]["DesignAreaWidth"].ToString());
                    int dheight = int.Parse(veriSeti.Tables[0].Rows[0]["DesignAreaHeight"].ToString());
                    // PositionX and PositionY must be present even for a new design, because both
                    // constructors receive them and the form's values are saved again afterwards.
                    double positionX = double.Parse(veriSeti.Tables[0].Rows[0]["PositionX"].ToString(), ci2);
                    double positionY = double.Parse(veriSeti.Tables[0].Rows[0]["PositionY"].ToString(), ci2);
                    string fieldName = veriSeti.Tables[0].Rows[0]["FieldName"].ToString();
                    string promptMessage = veriSeti.Tables[0].Rows[0]["PromptMessage"].ToString();
                    // ItemList, FieldName and PromptMessage are all passed to the form, but only
                    // FieldName and PromptMessage are read back from it and saved.
                    string itemList = veriSeti.Tables[0].Rows[0]["ItemList"].ToString();

                    // Read is compared case-sensitively, so only the exact text "false" opens an
                    // empty designer. Any other value, including "False" or an empty string, takes
                    // the edit branch, which needs the saved attributes.
                    if (read == "false")
                    {
                        // Design area values are multiplied by 480 on the way in and divided by 10
                        // on the way out. For example, a DesignAreaWidth of 2 becomes 960 here and
                        // is saved as 96.
                        int DesignAreaWidth = dwidth * 480;
                        int DesignAreaHeight = dheight * 480;

                        //Parametre:1-ekran boyutu genisligi
                        //Parametre:2-ekran boyutu yuksekligi
                        //Parametre:3-dil
                        //Parametre:4-parametreler
                        //Parametre:5-merge field verileri
                        barkodoz_1B barkod_oluştur = new barkodoz_1B(DesignAreaWidth, DesignAreaHeight, language, sozlukParams, listeParams, positionX, positionY, itemList, fieldName, 
                            promptMessage,templateType);
                        // ShowDialog blocks until the form closes, and only then are its result
                        // members read. When isCancelTrue is set the user backed out, and
                        // Parameters.xml is not rewritten.
                        barkod_oluştur.ShowDialog();
                        if (!barkod_oluştur.isCancelTrue)
                        {
                            // Barkodimg is the image the form drew, and it is what the Barkod
                            // attribute stores.
                            Bitmap image = barkod_oluştur.Barkodimg;
                            // Control characters in the edited text are stored as {[NAME]} tokens,
                            // so the saved attribute holds only printable text. The edit branch
                            // turns them back on the next load.
                            string Barkod_text = convertFromAsciiCharacter(barkod_oluştur.Barkod_text);
                            Font font = barkod_oluştur.Barkod_font;
                            // Position, size, rotation, hidden state and field settings are read
                            // back from the form, so the values saved are the ones left after the
                            // dialog, not the ones loaded.
                            positionX = barkod_oluştur.positionX;
                            positionY = barkod_oluştur.positionY;
                            int Yuksekligi = barkod_oluştur.Yuksekligi;
                            int Genisligi = barkod_oluştur.Genisligi;
                            string Dondurme = barkod_oluştur.Dondurme;
                            bool Hidden = barkod_oluştur.Hidden;
                            fieldName = barkod_oluştur.fieldName;
                            promptMessage = barkod_oluştur.promptMessage;

                            // The bitmap is saved as uncompressed BMP and its bytes are
                            // base64-encoded into the Barkod attribute, so the XML carries the
                            // picture itself.
                            MemoryStream ms = new MemoryStream();
                            image.Save(ms, ImageFormat.Bmp);
                            byte[] imageBytes = ms.ToArray();
                            string base64String = Convert.ToBase64String(imageBytes);

                            // bool.ToString gives "True" or "False". Those are the exact strings
                            // the edit branch compares with when it rebuilds the font style.
                            string FontBold = font.Bold.ToString();
                            string FontItalic = font.Italic.ToString();
                            string FontSize = font.Size.ToString();
                            string FontFamily = font.FontFamily.Name;
                            
                            // A new document replaces the input. It has one Parameters root and
                            // one Parameter element whose attributes hold every saved value.
                            XmlDocument xmlDoc = new XmlDocument();
                            XmlNode rootNode = xmlDoc.CreateElement("Parameters");
                            xmlDoc.AppendChild(rootNode);

                            XmlNode node = xmlDoc.CreateElement("Parameter");
                            XmlAttribute attr = xmlDoc.CreateAttribute("Barkod");
                            attr.Value = base64String;
                            node.Attributes.Append(attr);

                            XmlAttribute attr2 = xmlDoc.CreateAttribute("FieldName");
                            attr2.Value = fieldName;
                            node.Attributes.Append(attr2);

                            XmlAttribute attr25 = xmlDoc.CreateAttribute("PromptMessage");
                            attr25.Value = promptMessage;
                            node.Attributes.Append(attr25);

                            XmlAttribute attr3 = xmlDoc.CreateAttribute("BarkodText");
                            attr3.Value = Barkod_text;
                            node.Attributes.Append(attr3);

                            // The five flags are written as "True" or "False" from the form's
                            // members. The edit branch sets a flag only when its attribute equals
                            // "True" exactly.
                            XmlAttribute attr4 = xmlDoc.CreateAttribute("IsMergeField");
                            if (barkod_oluştur.isMergeField)
                            {
                                attr4.Value = "True";
                            }
                            else
                            {
                                attr4.Value = "False";
                            }
                            node.Attributes.Append(attr4);

                            XmlAttribute attr5 = xmlDoc.CreateAttribute("IsHidden");
                            if (barkod_oluştur.isHidden)
                            {
                                attr5.Value = "True";
                            }
                            else
                            {
                                attr5.Value = "False";
                            }
                            node.Attributes.Append(attr5);

                            XmlAttribute attr6 = xmlDoc.CreateAttribute("IsInvert");
                            if (barkod_oluştur.isInvert)
                            {
                                attr6.Value = "True";
                            }
                            else
                            {
                                attr6.Value = "False";
                            }
                            node.Attributes.Append(attr6);

                            XmlAttribute attr7 = xmlDoc.CreateAttribute("IsMirror");
                            if (barkod_oluştur.isMirror)
                            {
                                attr7.Value = "True";
                            }
                            else
                            {
                                attr7.Value = "False";
                            }
                            node.Attributes.Append(attr7);

                            XmlAttribute attr8 = xmlDoc.CreateAttribute("IsUserEntered");
                            if (barkod_oluştur.IsUserEntered)
                            {
                                attr8.Value = "True";
                            }
                            else
                            {
                                attr8.Value = "False";
                            }
                            node.Attributes.Append(attr8);

                            // The loop joins the items with '~' and no trailing separator, like
                            // string.Join: ["a","b","c"] gives "a~b~c". The edit branch splits on
                            // '~' again, so an item that itself contains '~' comes back as two
                            // items.
                            XmlAttribute attr9 = xmlDoc.CreateAttribute("MergeFieldItems");
                            string itemList2 = "";
                            // The Count check only skips the loop; an empty list gives "" either
                            // way.
                            if (barkod_oluştur.mergeFieldItems.Count > 0)
                            {
                                for (int i = 0; i < barkod_oluştur.mergeFieldItems.Count; i++)
                                {
                                    if ((barkod_oluştur.mergeFieldItems.Count - 1) == i)
                                    {
                                        itemList2 += barkod_oluştur.mergeFieldItems[i];
                                    }
                                    else
                                    {
                                        itemList2 = itemList2 + barkod_oluştur.mergeFieldItems[i] + "~";
                                    }
                                }
                            }
                            attr9.Value = itemList2;
                            node.Attributes.Append(attr9);

                            XmlAttribute attr10 = xmlDoc.CreateAttribute("FontFamily");
                            attr10.Value = FontFamily;
                            node.Attributes.Append(attr10);
                            XmlAttribute attr11 = xmlDoc.CreateAttribute("FontBold");
                            attr11.Value = FontBold;
                            node.Attributes.Append(attr11);
                            XmlAttribute attr12 = xmlDoc.CreateAttribute("FontItalic");
                            attr12.Value = FontItalic;
                            node.Attributes.Append(attr12);
                            XmlAttribute attr13 = xmlDoc.CreateAttribute("FontSize");
                            attr13.Value = FontSize;
                            node.Attributes.Append(attr13);
                            XmlAttribute attr14 = xmlDoc.CreateAttribute("PositionX");
                            // Positions are written with en-US, the culture the read side parses
                            // them with.
                            attr14.Value = positionX.ToString(ci2);
                            node.Attributes.Append(attr14);
                            XmlAttribute attr15 = xmlDoc.CreateAttribute("PositionY");
                            attr15.Value = positionY.ToString(ci2);
                            node.Attributes.Append(attr15);
                            // Height and width are stored as a third of the form's values, using
                            // integer division: 301 is saved as "100". The edit branch passes the
                            // saved numbers back to the constructor unchanged.
                            XmlAttribute attr16 = xmlDoc.CreateAttribute("Height");
                            attr16.Value = (Yuksekligi / 3).ToString();
                            node.Attributes.Append(attr16);
                            XmlAttribute attr17 = xmlDoc.CreateAttribute("Width");
                            attr17.Value = (Genisligi / 3).ToString();
                            node.Attributes.Append(attr17);
                            XmlAttribute attr18 = xmlDoc.CreateAttribute("Rotate");
                            attr18.Value = Dondurme;
                            node.Attributes.Append(attr18);
                            // Hidden and isHidden are separate members of the form. Both are
                            // saved, under Hidden and IsHidden respectively.
                            XmlAttribute attr19 = xmlDoc.CreateAttribute("Hidden");
                            attr19.Value = Hidden.ToString();
                            node.Attributes.Append(attr19);
                            // Type is written as a literal, so a saved type 1 design reopens
                            // through this same branch.
                            XmlAttribute attr20 = xmlDoc.CreateAttribute("Type");
                            attr20.Value = "1";
                            node.Attributes.Append(attr20);
                            XmlAttribute attr21 = xmlDoc.CreateAttribute("DesignAreaWidth");
                            // DesignAreaWidth still holds the scaled value computed above, not
                            // anything the form returned.
                            attr21.Value = (DesignAreaWidth / 10).ToString();
                            node.Attributes.Append(attr21);
                            XmlAttribute attr22 = xmlDoc.CreateAttribute("DesignAreaHeight");
                            attr22.Value = (DesignAreaHeight / 10).ToString();
                            node.Attributes.Append(attr22);

                            rootNode.AppendChild(node);
                            // Save overwrites the Parameters.xml that was read, at the same
                            // prefixed path.
                            xmlDoc.Save(filePath + "Parameters.xml");
                        }
                    }
                    else
                    {
                        // In the edit branch, the saved attributes rebuild the font, size, flags
                        // and merge items. These are handed to the form's longer constructor and
                        // member fields before it is shown.
                        int DesignAreaWidth = dwidth * 480;
                        int DesignAreaHeight = dheight * 480;

                        string Barkod = veriSeti.Tables[0].Rows[0]["Barkod"].ToString();

                        // Saved tokens become real control characters again before the text
                        // reaches the form. On confirm, convertFromAsciiCharacter turns them back
                        // into tokens.
                        string Barkod_text = convertToAsciiCharacter(veriSeti.Tables[0].Rows[0]["BarkodText"].ToString());
                        string FontFamily = veriSeti.Tables[0].Rows[0]["FontFamily"].ToString();
                        string FontBold = veriSeti.Tables[0].Rows[0]["FontBold"].ToString();
                        string FontItalic = veriSeti.Tables[0].Rows[0]["FontItalic"].ToString();
                        float FontSize = float.Parse(veriSeti.Tables[0].Rows[0]["FontSize"].ToString());
                        // Height and Width are the divided-by-3 values written on save, and they
                        // are passed to the form unchanged.
                        int Height = int.Parse(veriSeti.Tables[0].Rows[0]["Height"].ToString());
                        int Width = int.Parse(veriSeti.Tables[0].Rows[0]["Width"].ToString());
                        string Rotate = veriSeti.Tables[0].Rows[0]["Rotate"].ToString();
                        bool isMergeField = false;
                        // Only the exact string "True" sets a flag; "true", "1" or an empty
                        // attribute leave it false.
                        if (veriSeti.Tables[0].Rows[0]["IsMergeField"].ToString() == "True")
                        {
                            isMergeField = true;
                        }
                        bool isInvert = false;
                        if (veriSeti.Tables[0].Rows[0]["IsInvert"].ToString() == "True")
                        {
                            isInvert = true;
                        }
                        bool isMirror = false;
                        if (veriSeti.Tables[0].Rows[0]["IsMirror"].ToString() == "True")
                        {
                            isMirror = true;
                        }
                        bool isHidden = false;
                        if (veriSeti.Tables[0].Rows[0]["IsHidden"].ToString() == "True")
                        {
                            isHidden = true;
                        }
                        bool IsUserEntered = false;
                        if (veriSeti.Tables[0].Rows[0]["IsUserEntered"].ToString() == "True")
                        {
                            IsUserEntered = true;
                        }
                        // A non-empty MergeFieldItems is split on '~' into listeParams, one entry
                        // per piece. An empty attribute adds nothing, so the list stays empty.
                        if (veriSeti.Tables[0].Rows[0]["MergeFieldItems"].ToString() != "")
                        {
                            string MergeFieldItems = veriSeti.Tables[0].Rows[0]["MergeFieldItems"].ToString();
                            // Split keeps empty pieces. "a~~b" yields three items with an empty
                            // one in the middle, and "a~" yields "a" plus an empty string.
                            string[] array = MergeFieldItems.Split('~');
                            foreach (var item in array)
                            {
                                listeParams.Add(item);
                            }
                        }
                        // FontSize is read with the current culture, as the new-barcode branch
                        // writes it and types 3 and 4 read it, so a fractional size such as 8.25
                        // is kept.
                        Font font = new Font(FontFamily, FontSize);
                        // Bold and Italic are checked together first so that a font with both gets
                        // the combined style. The Font(Font, FontStyle) constructor keeps family
                        // and size and replaces only the style.
                        if (FontBold == "True" && FontItalic == "True")
                            font = new Font(font, FontStyle.Bold | FontStyle.Italic);
                        else if (FontItalic == "True")
                            font = new Font(font, FontStyle.Italic);
                        else if (FontBold == "True")
                            font = new Font(font, FontStyle.Bold);

                        // The separator is placed between the text and the Rotate value. Text
                        // "ABC" with Rotate "90" reaches the form as "ABC|90", and the same char
                        // is also passed on to the constructor.
                        char isHodOrWhichSelection = '|';
                        Barkod_text = Barkod_text + isHodOrWhichSelection.ToString() + Rotate;

                        //Parametre:1-barkod text
                        //Parametre:2-barkod font
                        //Parametre:3-barkod width
                        //Parametre:4-barkod height
                        //Parametre:5-ekran boyutu genisligi
                        //Parametre:6-ekran boyutu yuksekligi
                        //Parametre:7-dil
                        //Parametre:8-kadın koyumu secimi
                        //Parametre:9-gizli miyim
                        //Parametre:10-parametreler
                        //Parametre:11-merge field verileri
                        barkodoz_1B barkod_oluştur = new barkodoz_1B(Barkod_text, font, Width, Height, DesignAreaWidth, DesignAreaHeight, language, isHodOrWhichSelection, isHidden, sozlukParams, listeParams,
                            positionX, positionY, itemList, fieldName,promptMessage,templateType);
                        // These members are set after construction but before ShowDialog. While
                        // the modal dialog runs, this thread cannot change them.
                        barkod_oluştur.Dondurme = Rotate;
                        barkod_oluştur.isMergeField = isMergeField;
                        barkod_oluştur.isInvert = isInvert;
                        barkod_oluştur.isHidden = isHidden;
                        barkod_oluştur.isMirror = isMirror;
                        barkod_oluştur.IsUserEntered = IsUserEntered;
                        barkod_oluştur.mergeFieldItems = listeParams;
                        barkod_oluştur.ShowDialog();
                        if (!barkod_oluştur.isCancelTrue)
                        {
                            Bitmap image = barkod_oluştur.Barkodimg;
                            // Every value written below is taken from the form, so edits made in
                            // the dialog replace the loaded ones.
                            Barkod_text = convertFromAsciiCharacter(barkod_oluştur.Barkod_text);
                            font = barkod_oluştur.Barkod_font;
                            positionX = barkod_oluştur.positionX;
                            positionY = barkod_oluştur.positionY;
                            Height = barkod_oluştur.Yuksekligi;
                            Width = barkod_oluştur.Genisligi;
                            Rotate = barkod_oluştur.Dondurme;
                            fieldName = barkod_oluştur.fieldName;
                            promptMessage = barkod_oluştur.promptMessage;
                            bool Hidden = barkod_oluştur.Hidden;

                            MemoryStream ms = new MemoryStream();
                            image.Save(ms, ImageFormat.Bmp);
                            byte[] imageBytes = ms.ToArray();
                            Barkod = Convert.ToBase64String(imageBytes);

                            // FontBold and FontItalic are reused for the returned font's flags.
                            // FontSize keeps its float type but is given a whole number by the
                            // cast below.
                            FontBold = font.Bold.ToString();
                            FontItalic = font.Italic.ToString();
                            // The cast truncates the font size. For example, 10.5 is saved as 10.
                            FontSize = (int)font.Size;
                            FontFamily = font.FontFamily.Name;

                            // This branch writes the same set of attributes as the new-design
                            // branch, with Type "1" again.
                            XmlDocument xmlDoc = new XmlDocument();
                            XmlNode rootNode = xmlDoc.CreateElement("Parameters");
                            xmlDoc.AppendChild(rootNode);

                            XmlNode node = xmlDoc.CreateElement("Parameter");
                            XmlAttribute attr = xmlDoc.CreateAttribute("Barkod");
                            attr.Value = Barkod;
                            node.Attributes.Append(attr);

                            XmlAttribute attr2 = xmlDoc.CreateAttribute("FieldName");
                            attr2.Value = fieldName;
                            node.Attributes.Append(attr2);

                            XmlAttribute attr25 = xmlDoc.CreateAttribute("PromptMessage");
                            attr25.Value = promptMessage;
                            node.Attributes.Append(attr25);

                            XmlAttribute attr3 = xmlDoc.CreateAttribute("BarkodText");
                            attr3.Value = Barkod_text;
                            node.Attributes.Append(attr3);

                            XmlAttribute attr4 = xmlDoc.CreateAttribute("IsMergeField");
                            if (barkod_oluştur.isMergeField)
                            {
                                attr4.Value = "True";
                            }
                            else
                            {
                                attr4.Value = "False";
                            }
                            node.Attributes.Append(attr4);

                            XmlAttribute attr5 = xmlDoc.CreateAttribute("IsHidden");
                            if (barkod_oluştur.isHidden)
                            {
                                attr5.Value = "True";
                            }
                            else
                            {
                                attr5.Value = "False";
                            }
                            node.Attributes.Append(attr5);

                            XmlAttribute attr6 = xmlDoc.CreateAttribute("IsInvert");
                            if (barkod_oluştur.isInvert)
                            {
                                attr6.Value = "True";
                            }
                            else
                            {
                                attr6.Value = "False";
                            }
                            node.Attributes.Append(attr6);

                            XmlAttribute attr7 = xmlDoc.CreateAttribute("IsMirror");
                            if (barkod_oluştur.isMirror)
                            {
                                attr7.Value = "True";
                            }
                            else
                            {
                                attr7.Value = "False";
                            }
                            node.Attributes.Append(attr7);

                            XmlAttribute attr8 = xmlDoc.CreateAttribute("IsUserEntered");
                            if (barkod_oluştur.IsUserEntered)
                            {
                                attr8.Value = "True";
                            }
                            else
                            {
                                attr8.Value = "False";
                            }
                            node.Attributes.Append(attr8);

                            XmlAttribute attr9 = xmlDoc.CreateAttribute("MergeFieldItems");
                            string itemList2 = "";
                            if (barkod_oluştur.mergeFieldItems.Count > 0)
                            {
                                for (int i = 0; i < barkod_oluştur.mergeFieldItems.Count; i++)
                                {
                                    if ((barkod_oluştur.mergeFieldItems.Count - 1) == i)
                                    {
                                        itemList2 += barkod_oluştur.mergeFieldItems[i];
                                    }
                                    else
                                    {
                                        itemList2 = itemList2 + barkod_oluştur.mergeFieldItems[i] + "~";
                                    }
                                }
                            }
                            attr9.Value = itemList2;
                            node.Attributes.Append(attr9);

                            XmlAttribute attr10 = xmlDoc.CreateAttribute("FontFamily");
                            attr10.Value = FontFamily;
                            node.Attributes.Append(attr10);
                            XmlAttribute attr11 = xmlDoc.CreateAttribute("FontBold");
                            attr11.Value = FontBold;
                            node.Attributes.Append(attr11);
                            XmlAttribute attr12 = xmlDoc.CreateAttribute("FontItalic");
                            attr12.Value = FontItalic;
                            node.Attributes.Append(attr12);
                            XmlAttribute attr13 = xmlDoc.CreateAttribute("FontSize");
                            attr13.Value = FontSize.ToString();
                            node.Attributes.Append(attr13);
                            XmlAttribute attr14 = xmlDoc.CreateAttribute("PositionX");
                            attr14.Value = positionX.ToString(ci2);
                            node.Attributes.Append(attr14);
                            XmlAttribute attr15 = xmlDoc.CreateAttribute("PositionY");
                            attr15.Value = positionY.ToString(ci2);
                            node.Attributes.Append(attr15);
                            XmlAttribute attr16 = xmlDoc.CreateAttribute("Height");
                            // Height and Width here are the form's values, divided by 3 again
                            // before saving, in the same way as the saved values that came in.
                            attr16.Value = (Height / 3).ToString();
                            node.Attributes.Append(attr16);
                            XmlAttribute attr17 = xmlDoc.CreateAttribute("Width");
                            attr17.Value = (Width / 3).ToString();
                            node.Attributes.Append(attr17);
                            XmlAttribute attr18 = xmlDoc.CreateAttribute("Rotate");
                            attr18.Value = Rotate;
                            node.Attributes.Append(attr18);
                            XmlAttribute attr19 = xmlDoc.CreateAttribute("Hidden");
                            attr19.Value = Hidden.ToString();
                            node.Attributes.Append(attr19);
                            XmlAttribute attr20 = xmlDoc.CreateAttribute("Type");
                            attr20.Value = "1";
                            node.Attributes.Append(attr20);
                            XmlAttribute attr21 = xmlDoc.CreateAttribute("DesignAreaWidth");
                            attr21.Value = (DesignAreaWidth / 10).ToString();
                            node.Attributes.Append(attr21);
                            XmlAttribute attr22 = xmlDoc.CreateAttribute("DesignAreaHeight");
                            attr22.Value = (DesignAreaHeight / 10).ToString();
                            node.Attributes.Append(attr22);

                            rootNode.AppendChild(node);
                            // Same target file as the new-design branch; cancelling leaves the
                            // loaded file untouched.
                            xmlDoc.Save(filePath + "Parameters.xml");
                        }
                    }
                }

                #endregion

                #region 2B

                else if (type == "2")
                {
                    // Type 2 drives barkodoz_2B the same way, with the same row fields, the same
                    // Read rule and the same design-area scaling. Its saved element has BarkodTip
                    // and BarkodDeger in place of the font attributes.
                    string read = veriSeti.Tables[0].Rows[0]["Read"].ToString();
                    int dwidth = int.Parse(veriSeti.Tables[0].Rows[0]["DesignAreaWidth"].ToString());
                    int dheight = int.Parse(veriSeti.Tables[0].Rows[0]["DesignAreaHeight"].ToString());
                    // Parsed with en-US as in type 1, so positions round-trip through the
                    // PositionX and PositionY attributes.
                    double positionX = double.Parse(veriSeti.Tables[0].Rows[0]["PositionX"].ToString(), ci2);
                    double positionY = double.Parse(veriSeti.Tables[0].Rows[0]["PositionY"].ToString(), ci2);
                    string fieldName = veriSeti.Tables[0].Rows[0]["FieldName"].ToString();
                    string promptMessage = veriSeti.Tables[0].Rows[0]["PromptMessage"].ToString();
                    string itemList = veriSeti.Tables[0].Rows[0]["ItemList"].ToString();

                    if (read == "false")
                    {
                        int DesignAreaWidth = dwidth * 480;
                        int DesignAreaHeight = dheight * 480;

                        //Parametre:1-ekran boyutu genisligi
                        //Parametre:2-ekran boyutu yuksekligi
                        //Parametre:3-dil
                        //Parametre:4-parametreler
                        //Parametre:5-merge field verileri
                        barkodoz_2B barkod_oluştur = new barkodoz_2B(DesignAreaWidth, DesignAreaHeight, language, sozlukParams, listeParams, positionX, positionY, itemList, fieldName,
                            promptMessage,templateType);
                        // As in type 1, the file is rewritten only when the dialog was not
                        // cancelled.
                        barkod_oluştur.ShowDialog();
                        if (!barkod_oluştur.isCancelTrue)
                        {
                            Bitmap image = barkod_oluştur.Barkodimg;
                            // Barkod_tip and Barkod_deger come straight from the form and are
                            // written as the BarkodTip and BarkodDeger attributes.
                            string Barkod_tip = barkod_oluştur.Barkod_tip;
                            string Barkod_deger = barkod_oluştur.Barkod_deger;
                            // Text from the form is stored with tokens in place of control
                            // characters, as in type 1.
                            string Barkod_text = convertFromAsciiCharacter(barkod_oluştur.Barkod_text);
                            positionX = barkod_oluştur.positionX;
                            positionY = barkod_oluştur.positionY;
                            int Yuksekligi = barkod_oluştur.Yuksekligi;
                            int Genisligi = barkod_oluştur.Genisligi;
                            string Dondurme = barkod_oluştur.Dondurme;
                            bool Hidden = barkod_oluştur.Hidden;
                            fieldName = barkod_oluştur.fieldName;
                            promptMessage = barkod_oluştur.promptMessage;

                            MemoryStream ms = new MemoryStream();
                            image.Save(ms, ImageFormat.Bmp);
                            byte[] imageBytes = ms.ToArray();
                            string base64String = Convert.ToBase64String(imageBytes);

                            XmlDocument xmlDoc = new XmlDocument();
                            XmlNode rootNode = xmlDoc.CreateElement("Parameters");
                            xmlDoc.AppendChild(rootNode);

                            XmlNode node = xmlDoc.CreateElement("Parameter");
                            XmlAttribute attr = xmlDoc.CreateAttribute("Barkod");
                            attr.Value = base64String;
                            node.Attributes.Append(attr);

                            XmlAttribute attr2 = xmlDoc.CreateAttribute("FieldName");
                            attr2.Value = fieldName;
                            node.Attributes.Append(attr2);

                            XmlAttribute attr25 = xmlDoc.CreateAttribute("PromptMessage");
                            attr25.Value = promptMessage;
                            node.Attributes.Append(attr25);

                            XmlAttribute attr3 = xmlDoc.CreateAttribute("BarkodText");
                            attr3.Value = Barkod_text;
                            node.Attributes.Append(attr3);

                            XmlAttribute attr4 = xmlDoc.CreateAttribute("IsMergeField");
                            if (barkod_oluştur.isMergeField)
                            {
                                attr4.Value = "True";
                            }
                            else
                            {
                                attr4.Value = "False";
                            }
                            node.Attributes.Append(attr4);

                            XmlAttribute attr5 = xmlDoc.CreateAttribute("IsHidden");
                            if (barkod_oluştur.isHidden)
                            {
                                attr5.Value = "True";
                            }
                            else
                            {
                                attr5.Value = "False";
                            }
                            node.Attributes.Append(attr5);

                            XmlAttribute attr6 = xmlDoc.CreateAttribute("IsInvert");
                            if (barkod_oluştur.isInvert)
                            {
                                attr6.Value = "True";
                            }
                            else
                            {
                                attr6.Value = "False";
                            }
                            node.Attributes.Append(attr6);

                            XmlAttribute attr7 = xmlDoc.CreateAttribute("IsMirror");
                            if (barkod_oluştur.isMirror)
                            {
                                attr7.Value = "True";
                            }
                            else
                            {
                                attr7.Value = "False";
                            }
                            node.Attributes.Append(attr7);

                            XmlAttribute attr8 = xmlDoc.CreateAttribute("IsUserEntered");
                            if (barkod_oluştur.IsUserEntered)
                            {
                                attr8.Value = "True";
                            }
                            else
                            {
                                attr8.Value = "False";
                            }
                            node.Attributes.Append(attr8);

                            XmlAttribute attr9 = xmlDoc.CreateAttribute("MergeFieldItems");
                            string itemList2 = "";
                            if (barkod_oluştur.mergeFieldItems.Count > 0)
                            {
                                for (int i = 0; i < barkod_oluştur.mergeFieldItems.Count; i++)
                                {
                                    if ((barkod_oluştur.mergeFieldItems.Count - 1) == i)
                                    {
                                        itemList2 += barkod_oluştur.mergeFieldItems[i];
                                    }
                                    else
                                    {
                                        itemList2 = itemList2 + barkod_oluştur.mergeFieldItems[i] + "~";
                                    }
                                }
                            }
                            attr9.Value = itemList2;
                            node.Attributes.Append(attr9);

                            XmlAttribute attr10 = xmlDoc.CreateAttribute("BarkodTip");
                            attr10.Value = Barkod_tip;
                            node.Attributes.Append(attr10);
                            XmlAttribute attr11 = xmlDoc.CreateAttribute("BarkodDeger");
                            attr11.Value = Barkod_deger;
                            node.Attributes.Append(attr11);
                            XmlAttribute attr14 = xmlDoc.CreateAttribute("PositionX");
                            attr14.Value = positionX.ToString(ci2);
                            node.Attributes.Append(attr14);
                            XmlAttribute attr15 = xmlDoc.CreateAttribute("PositionY");
                            attr15.Value = positionY.ToString(ci2);
                            node.Attributes.Append(attr15);
                            XmlAttribute attr16 = xmlDoc.CreateAttribute("Height");
                            // Sizes are divided by 3 on save here too: 450 becomes "150".
                            attr16.Value = (Yuksekligi / 3).ToString();
                            node.Attributes.Append(attr16);
                            XmlAttribute attr17 = xmlDoc.CreateAttribute("Width");
                            attr17.Value = (Genisligi / 3).ToString();
                            node.Attributes.Append(attr17);
                            XmlAttribute attr18 = xmlDoc.CreateAttribute("Rotate");
                            attr18.Value = Dondurme;
                            node.Attributes.Append(attr18);
                            XmlAttribute attr19 = xmlDoc.CreateAttribute("Hidden");
                            attr19.Value = Hidden.ToString();
                            node.Attributes.Append(attr19);
                            XmlAttribute attr20 = xmlDoc.CreateAttribute("Type");
                            // Type "2" keeps a saved design on this branch when the file is read
                            // again.
                            attr20.Value = "2";
                            node.Attributes.Append(attr20);
                            XmlAttribute attr21 = xmlDoc.CreateAttribute("DesignAreaWidth");
                            attr21.Value = (DesignAreaWidth / 10).ToString();
                            node.Attributes.Append(attr21);
                            XmlAttribute attr22 = xmlDoc.CreateAttribute("DesignAreaHeight");
                            attr22.Value = (DesignAreaHeight / 10).ToString();
                            node.Attributes.Append(attr22);

                            rootNode.AppendChild(node);
                            xmlDoc.Save(filePath + "Parameters.xml");
                        }
                    }
                    else
                    {
                        // In the edit branch for type 2, no font is rebuilt. The text, the size,
                        // the flags and the merge items go to the form's longer constructor and
                        // member fields.
                        int DesignAreaWidth = dwidth * 480;
                        int DesignAreaHeight = dheight * 480;
                        string Barkod = veriSeti.Tables[0].Rows[0]["Barkod"].ToString();

                        string Barkod_text = convertToAsciiCharacter(veriSeti.Tables[0].Rows[0]["BarkodText"].ToString());
                        int Height = int.Parse(veriSeti.Tables[0].Rows[0]["Height"].ToString());
                        int Width = int.Parse(veriSeti.Tables[0].Rows[0]["Width"].ToString());
                        string Rotate = veriSeti.Tables[0].Rows[0]["Rotate"].ToString();
                        bool isMergeField = false;
                        if (veriSeti.Tables[0].Rows[0]["IsMergeField"].ToString() == "True")
                        {
                            isMergeField = true;
                        }
                        bool isInvert = false;
                        if (veriSeti.Tables[0].Rows[0]["IsInvert"].ToString() == "True")
                        {
                            isInvert = true;
                        }
                        bool isMirror = false;
                        if (veriSeti.Tables[0].Rows[0]["IsMirror"].ToString() == "True")
                        {
                            isMirror = true;
                        }
                        bool isHidden = false;
                        if (veriSeti.Tables[0].Rows[0]["IsHidden"].ToString() == "True")
                        {
                            isHidden = true;
                        }
                        bool IsUserEntered = false;
                        if (veriSeti.Tables[0].Rows[0]["IsUserEntered"].ToString() == "True")
                        {
                            IsUserEntered = true;
                        }
                        // Merge items come back from the '~'-joined string exactly as in type 1,
                        // empty pieces included.
                        if (veriSeti.Tables[0].Rows[0]["MergeFieldItems"].ToString() != "")
                        {
                            string MergeFieldItems = veriSeti.Tables[0].Rows[0]["MergeFieldItems"].ToString();
                            string[] array = MergeFieldItems.Split('~');
                            foreach (var item in array)
                            {
                                listeParams.Add(item);
                            }
                        }

                        char isHodOrWhichSelection = '|';
                        // Same "|" suffix as type 1: "XYZ" with Rotate "0" becomes "XYZ|0".
                        Barkod_text = Barkod_text + isHodOrWhichSelection.ToString() + Rotate;

                        // Width and Height passed here are the saved values, a third of the form's
                        // sizes at the time they were saved.
                        barkodoz_2B barkod_oluştur = new barkodoz_2B(Barkod_text, 0, 0, Width, Height, DesignAreaWidth, DesignAreaHeight, language, isHodOrWhichSelection, isHidden, sozlukParams, 
                            listeParams, positionX, positionY, itemList, fieldName,promptMessage,templateType);
                        barkod_oluştur.Dondurme = Rotate;
                        barkod_oluştur.isMergeField = isMergeField;
                        barkod_oluştur.isInvert = isInvert;
                        barkod_oluştur.isHidden = isHidden;
                        barkod_oluştur.isMirror = isMirror;
                        barkod_oluştur.IsUserEntered = IsUserEntered;
                        barkod_oluştur.mergeFieldItems = listeParams;
                        barkod_oluştur.ShowDialog();
                        // The read-back and save follow type 1's edit branch, with the type 2
                        // fields in place of the font.
                        if (!barkod_oluştur.isCancelTrue)
                        {
                            Bitmap image = barkod_oluştur.Barkodimg;
                            Barkod_text = convertFromAsciiCharacter(barkod_oluştur.Barkod_text);
                            string Barkod_tip = barkod_oluştur.Barkod_tip;
                            // Barkod_deger is passed through convertFromAsciiCharacter here, so
                            // any control characters in it are stored as tokens.
                            string Barkod_deger = convertFromAsciiCharacter(barkod_oluştur.Barkod_deger);
                            positionX = barkod_oluştur.positionX;
                            positionY = barkod_oluştur.positionY;
                            Height = barkod_oluştur.Yuksekligi;
                            Width = barkod_oluştur.Genisligi;
                            Rotate = barkod_oluştur.Dondurme;
                            bool Hidden = barkod_oluştur.Hidden;
                            fieldName = barkod_oluştur.fieldName;
                            promptMessage = barkod_oluştur.promptMessage;

                            MemoryStream ms = new MemoryStream();
                            image.Save(ms, ImageFormat.Bmp);
                            byte[] imageBytes = ms.ToArray();
                            Barkod = Convert.ToBase64String(imageBytes);

                            XmlDocument xmlDoc = new XmlDocument();
                            XmlNode rootNode = xmlDoc.CreateElement("Parameters");
                            xmlDoc.AppendChild(rootNode);

                            XmlNode node = xmlDoc.CreateElement("Parameter");
                            XmlAttribute attr = xmlDoc.CreateAttribute("Barkod");
                            attr.Value = Barkod;
                            node.Attributes.Append(attr);

                            XmlAttribute attr2 = xmlDoc.CreateAttribute("FieldName");
                            attr2.Value = fieldName;
                            node.Attributes.Append(attr2);

                            XmlAttribute attr25 = xmlDoc.CreateAttribute("PromptMessage");
                            attr25.Value = promptMessage;
                            node.Attributes.Append(attr25);

                            XmlAttribute attr3 = xmlDoc.CreateAttribute("BarkodText");
                            attr3.Value = Barkod_text;
                            node.Attributes.Append(attr3);

                            // Attribute order does not matter when the file is loaded again,
                            // because ReadXml maps attributes to columns by name.
                            XmlAttribute attr10 = xmlDoc.CreateAttribute("BarkodTip");
                            attr10.Value = Barkod_tip;
                            node.Attributes.Append(attr10);
                            XmlAttribute attr11 = xmlDoc.CreateAttribute("BarkodDeger");
                            attr11.Value = Barkod_deger;
                            node.Attributes.Append(attr11);

                            XmlAttribute attr4 = xmlDoc.CreateAttribute("IsMergeField");
                            if (barkod_oluştur.isMergeField)
                            {
                                attr4.Value = "True";
                            }
                            else
                            {
                                attr4.Value = "False";
                            }
                            node.Attributes.Append(attr4);

                            XmlAttribute attr5 = xmlDoc.CreateAttribute("IsHidden");
                            if (barkod_oluştur.isHidden)
                            {
                                attr5.Value = "True";
                            }
                            else
                            {
                                attr5.Value = "False";
                            }
                            node.Attributes.Append(attr5);

                            XmlAttribute attr6 = xmlDoc.CreateAttribute("IsInvert");
                            if (barkod_oluştur.isInvert)
                            {
                                attr6.Value = "True";
                            }
                            else
                            {
                                attr6.Value = "False";
                            }
                            node.Attributes.Append(attr6);

                            XmlAttribute attr7 = xmlDoc.CreateAttribute("IsMirror");
                            if (barkod_oluştur.isMirror)
                            {
                                attr7.Value = "True";
                            }
                            else
                            {
                                attr7.Value = "False";
                            }
                            node.Attributes.Append(attr7);

                            XmlAttribute attr8 = xmlDoc.CreateAttribute("IsUserEntered");
                            if (barkod_oluştur.IsUserEntered)
                            {
                                attr8.Value = "True";
                            }
                            else
                            {
                                attr8.Value = "False";
                            }
                            node.Attributes.Append(attr8);

                            XmlAttribute attr9 = xmlDoc.CreateAttribute("MergeFieldItems");
                            string itemList2 = "";
                            if (barkod_oluştur.mergeFieldItems.Count > 0)
                            {
                                for (int i = 0; i < barkod_oluştur.mergeFieldItems.Count; i++)
                                {
                                    if ((barkod_oluştur.mergeFieldItems.Count - 1) == i)
                                    {
                                        itemList2 += barkod_oluştur.mergeFieldItems[i];
                                    }
                                    else
                                    {
                                        itemList2 = itemList2 + barkod_oluştur.mergeFieldItems[i] + "~";
                                    }
                                }
                            }
                            attr9.Value = itemList2;
                            node.Attributes.Append(attr9);

                            XmlAttribute attr14 = xmlDoc.CreateAttribute("PositionX");
                            attr14.Value = positionX.ToString(ci2);
                            node.Attributes.Append(attr14);
                            XmlAttribute attr15 = xmlDoc.CreateAttribute("PositionY");
                            attr15.Value = positionY.ToString(ci2);
                            node.Attributes.Append(attr15);
                            XmlAttribute attr16 = xmlDoc.CreateAttribute("Height");
                            attr16.Value = (Height / 3).ToString();
                            node.Attributes.Append(attr16);
                            XmlAttribute attr17 = xmlDoc.CreateAttribute("Width");
                            attr17.Value = (Width / 3).ToString();
                            node.Attributes.Append(attr17);
                            XmlAttribute attr18 = xmlDoc.CreateAttribute("Rotate");
                            attr18.Value = Rotate;
                            node.Attributes.Append(attr18);
                            XmlAttribute attr19 = xmlDoc.CreateAttribute("Hidden");
                            attr19.Value = Hidden.ToString();
                            node.Attributes.Append(attr19);
                            XmlAttribute attr20 = xmlDoc.CreateAttribute("Type");
                            attr20.Value = "2";
                            node.Attributes.Append(attr20);
                            XmlAttribute attr21 = xmlDoc.CreateAttribute("DesignAreaWidth");
                            attr21.Value = (DesignAreaWidth / 10).ToString();
                            node.Attributes.Append(attr21);
                            XmlAttribute attr22 = xmlDoc.CreateAttribute("DesignAreaHeight");
                            attr22.Value = (DesignAreaHeight / 10).ToString();
                            node.Attributes.Append(attr22);

                            rootNode.AppendChild(node);
                            xmlDoc.Save(filePath + "Parameters.xml");
                        }
                    }
                }

                #endregion

                #region Only creation

                else if (type == "3")
                {
                    // Type 3 draws one image without a window. BarkodText is the '~'-separated
                    // parameter string the drawing methods take, and oneOrtwo picks barkodoz_1B
                    // ("one") or barkodoz_2B ("two").
                    string Barkod_text = convertToAsciiCharacter(veriSeti.Tables[0].Rows[0]["BarkodText"].ToString());
                    string Rotate = veriSeti.Tables[0].Rows[0]["Rotate"].ToString();

                    // If oneOrtwo is neither "one" nor "two", image stays null and image.Save
                    // below throws, which ends in the message box.
                    Image image = null;
                    if (veriSeti.Tables[0].Rows[0]["oneOrtwo"].ToString() == "one")
                    {
                        string FontFamily = veriSeti.Tables[0].Rows[0]["FontFamily"].ToString();
                        // FontStyle is checked by substring, so "Bold, Italic", "BoldItalic" and
                        // "Italic Bold" all give both styles, and a value with neither word gives
                        // Regular. The four arms cover every combination of the two words.
                        string FontStyle = veriSeti.Tables[0].Rows[0]["FontStyle"].ToString();
                        // FontSize is parsed with the thread culture set from Language, not with
                        // en-US.
                        float FontSize = float.Parse(veriSeti.Tables[0].Rows[0]["FontSize"].ToString());
                        Font font = new Font(FontFamily, FontSize);
                        if (FontStyle.Contains("Bold") && FontStyle.Contains("Italic"))
                            font = new Font(font, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
                        else if (FontStyle.Contains("Bold") && !FontStyle.Contains("Italic"))
                            font = new Font(font, System.Drawing.FontStyle.Bold);
                        else if (!FontStyle.Contains("Bold") && FontStyle.Contains("Italic"))
                            font = new Font(font, System.Drawing.FontStyle.Italic);
                        else if (!FontStyle.Contains("Bold") && !FontStyle.Contains("Italic"))
                            font = new Font(font, System.Drawing.FontStyle.Regular);
                        // The parameterless constructors are used only to call
                        // barkod_resmi_olustur; no dialog is shown.
                        barkodoz_1B barkod_oluştur = new barkodoz_1B();
                        // For 1B the drawing takes the parameter text, the rebuilt font and
                        // Rotate; the 2B version below takes no font argument.
                        image = barkod_oluştur.barkod_resmi_olustur(Barkod_text, font, Rotate);
                    }
                    else if (veriSeti.Tables[0].Rows[0]["oneOrtwo"].ToString() == "two")
                    {
                        barkodoz_2B barkod_oluştur = new barkodoz_2B();
                        image = barkod_oluştur.barkod_resmi_olustur(Barkod_text, Rotate);
                    }
                    
                    // The result file holds a single Img attribute with the base64 BMP.
                    MemoryStream ms = new MemoryStream();
                    image.Save(ms, ImageFormat.Bmp);
                    byte[] imageBytes = ms.ToArray();
                    string base64String = Convert.ToBase64String(imageBytes);

                    XmlDocument xmlDoc = new XmlDocument();
                    XmlNode rootNode = xmlDoc.CreateElement("Parameters");
                    xmlDoc.AppendChild(rootNode);

                    XmlNode node = xmlDoc.CreateElement("Parameter");
                    XmlAttribute attr = xmlDoc.CreateAttribute("Img");
                    attr.Value = base64String;
                    node.Attributes.Append(attr);

                    rootNode.AppendChild(node);
                    // As with the dialog types, the result replaces Parameters.xml, and none of
                    // the input settings are kept in it.
                    xmlDoc.Save(filePath + "Parameters.xml");
                }

                #endregion

                #region Auto size creation

                else if (type == "4")
                {
                    // Type 4 draws like type 3, then keeps changing numeric fields of the
                    // '~'-separated BarkodText and redrawing until the image reaches the requested
                    // Width and Height. The tuned text is saved with the image.
                    string Barkod_text = convertToAsciiCharacter(veriSeti.Tables[0].Rows[0]["BarkodText"].ToString());
                    string Rotate = veriSeti.Tables[0].Rows[0]["Rotate"].ToString();

                    Image image = null;

                    if (veriSeti.Tables[0].Rows[0]["oneOrtwo"].ToString() == "one")
                    {
                        string FontFamily = veriSeti.Tables[0].Rows[0]["FontFamily"].ToString();
                        string FontStyle = veriSeti.Tables[0].Rows[0]["FontStyle"].ToString();
                        float FontSize = float.Parse(veriSeti.Tables[0].Rows[0]["FontSize"].ToString());
                        // Width and Height are the target size in image pixels and are compared
                        // directly with Image.Width and Image.Height.
                        int Width = int.Parse(veriSeti.Tables[0].Rows[0]["Width"].ToString());
                        int Height = int.Parse(veriSeti.Tables[0].Rows[0]["Height"].ToString());
                        Font font = new Font(FontFamily, FontSize);
                        if (FontStyle.Contains("Bold") && FontStyle.Contains("Italic"))
                            font = new Font(font, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
                        else if (FontStyle.Contains("Bold") && !FontStyle.Contains("Italic"))
                            font = new Font(font, System.Drawing.FontStyle.Bold);
                        else if (!FontStyle.Contains("Bold") && FontStyle.Contains("Italic"))
                            font = new Font(font, System.Drawing.FontStyle.Italic);
                        else if (!FontStyle.Contains("Bold") && !FontStyle.Contains("Italic"))
                            font = new Font(font, System.Drawing.FontStyle.Regular);

                        barkodoz_1B barkod_oluştur = new barkodoz_1B();
                        // increaseOrDecreaceq holds the direction chosen on the first pass:
                        // "buyuk" when the target is larger than the drawn image, "kucuk"
                        // otherwise. The direction never changes afterwards, so each loop moves
                        // only one way.
                        string increaseOrDecreaceq = "";
                        int resultWidth = 0;
                        int resultHeight = 0;
                        // ciDot is the current culture with "." as its decimal separator, so a
                        // field such as "0.5" parses the same under comma-decimal cultures.
                        System.Globalization.CultureInfo ciDot = (System.Globalization.CultureInfo)System.Globalization.CultureInfo.CurrentCulture.Clone();
                        ciDot.NumberFormat.NumberDecimalSeparator = ".";
                        while (true)
                        {
                            // resultWidth is 0 only on the first pass. The image is drawn once and
                            // its size recorded before any field is changed.
                            if (resultWidth == 0)
                            {
                                image = barkod_oluştur.barkod_resmi_olustur(Barkod_text, font, Rotate);
                                resultWidth = image.Width;
                                resultHeight = image.Height;
                                // Equal sizes choose "kucuk", but the test below is then false and
                                // the loop exits without changing the text.
                                if (Width > resultWidth)
                                    increaseOrDecreaceq = "buyuk";
                                else
                                    increaseOrDecreaceq = "kucuk";
                            }
                            // While the width differs from the target, one step is applied per
                            // pass and the image is redrawn.
                            if (resultWidth != Width)
                            {
                                if (increaseOrDecreaceq == "buyuk")
                                {
                                    if (Width > resultWidth)
                                    {
                                        // Field 5, the value read into splitLineWidth, goes up by
                                        // 0.01 per pass, and the whole text is rejoined with '~'.
                                        // The text must have at least six fields, or the index
                                        // throws. Example: target 300, first width 280, so field 5
                                        // steps 0.50, 0.51, 0.52 and so on until a drawing is 300
                                        // or wider.
                                        string[] splitArray = Barkod_text.Split('~');

                                        string splitLineWidth = splitArray[5];
                                        // The new value is formatted with the current culture, and
                                        // any comma is then replaced by a dot. Under a comma
                                        // culture, 0.5 + 0.01 prints "0,51" and is stored as
                                        // "0.51".
                                        splitLineWidth = (float.Parse(splitLineWidth, ciDot) + 0.01f).ToString().Replace(",", ".");
                                        splitArray[5] = splitLineWidth;

                                        Barkod_text = string.Join(@"~", splitArray);

                                        image = barkod_oluştur.barkod_resmi_olustur(Barkod_text, font, Rotate);
                                        resultWidth = image.Width;
                                    }
                                    // The loop stops at the first width that reaches or passes the
                                    // target. The result can therefore be wider than asked by
                                    // whatever one 0.01 step adds.
                                    if (resultWidth == Width || resultWidth > Width)
                                    {
                                        break;
                                    }
                                }
                                else
                                {
                                    // Shrinking mirrors growing: field 5 drops by 0.01 per pass
                                    // until the drawn width is at or below the target.
                                    if (Width < resultWidth)
                                    {
                                        string[] splitArray = Barkod_text.Split('~');

                                        string splitLineWidth = splitArray[5];
                                        splitLineWidth = (float.Parse(splitLineWidth, ciDot) - 0.01f).ToString().Replace(",", ".");
                                        splitArray[5] = splitLineWidth;

                                        Barkod_text = string.Join(@"~", splitArray);

                                        image = barkod_oluştur.barkod_resmi_olustur(Barkod_text, font, Rotate);
                                        resultWidth = image.Width;
                                    }
                                    if (resultWidth == Width || resultWidth < Width)
                                    {
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                break;
                            }
                        }

                        //height
                        int height = 0;
                        // When this loop starts, resultHeight still holds the height of the first
                        // drawing. The height flag marks that the direction has been chosen, in
                        // the same way resultWidth == 0 did for width.
                        while (true)
                        {
                            if (resultHeight != Height)
                            {
                                // height = 1 makes the direction choice happen once. Later passes
                                // keep that first direction.
                                if (height == 0)
                                {
                                    if (Height > resultHeight)
                                        increaseOrDecreaceq = "buyuk";
                                    else
                                        increaseOrDecreaceq = "kucuk";
                                    height = 1;
                                }
                                if (increaseOrDecreaceq == "buyuk")
                                {
                                    if (Height > resultHeight)
                                    {
                                        // Fields 3 and 23, read into splitHeight and
                                        // splitCircleHeight, move together by 0.1 per pass, ten
                                        // times the width step. The text needs at least 24 fields.
                                        // Example: 20.0 and 20.0 become 20.1 and 20.1, then 20.2,
                                        // until the drawn height reaches the target.
                                        string[] splitArray = Barkod_text.Split('~');

                                        string splitHeight = splitArray[3];
                                        string splitCircleHeight = splitArray[23];
                                        splitCircleHeight = (float.Parse(splitCircleHeight, ciDot) + 0.1f).ToString().Replace(",", ".");
                                        splitHeight = (float.Parse(splitHeight, ciDot) + 0.1f).ToString().Replace(",", ".");
                                        splitArray[23] = splitCircleHeight;
                                        splitArray[3] = splitHeight;

                                        Barkod_text = string.Join(@"~", splitArray);

                                        image = barkod_oluştur.barkod_resmi_olustur(Barkod_text, font, Rotate);
                                        resultHeight = image.Height;
                                    }
                                    // As with width, the first height at or past the target ends
                                    // the loop.
                                    if (resultHeight == Height || resultHeight > Height)
                                    {
                                        break;
                                    }
                                }
                                else
                                {
                                    if (Height < resultHeight)
                                    {
                                        string[] splitArray = Barkod_text.Split('~');

                                        string splitHeight = splitArray[3];
                                        string splitCircleHeight = splitArray[23];
                                        splitCircleHeight = (float.Parse(splitCircleHeight, ciDot) - 0.1f).ToString().Replace(",", ".");
                                        splitHeight = (float.Parse(splitHeight, ciDot) - 0.1f).ToString().Replace(",", ".");
                                        splitArray[23] = splitCircleHeight;
                                        splitArray[3] = splitHeight;

                                        Barkod_text = string.Join(@"~", splitArray);

                                        image = barkod_oluştur.barkod_resmi_olustur(Barkod_text, font, Rotate);
                                        resultHeight = image.Height;
                                    }
                                    if (resultHeight == Height || resultHeight < Height)
                                    {
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                break;
                            }
                        }
                    }
                    else if (veriSeti.Tables[0].Rows[0]["oneOrtwo"].ToString() == "two")
                    {
                        // For "two", the first drawing sets the starting size. Which field gets
                        // adjusted depends on the barcode type named in field 0.
                        barkodoz_2B barkod_oluştur = new barkodoz_2B();
                        image = barkod_oluştur.barkod_resmi_olustur(Barkod_text, Rotate);
                        // Width and Height are parsed only in this branch, after the first
                        // drawing; both are needed for the tolerance checks.
                        int Width = int.Parse(veriSeti.Tables[0].Rows[0]["Width"].ToString());
                        int Height = int.Parse(veriSeti.Tables[0].Rows[0]["Height"].ToString());
                        string increaseOrDecreaceq = "";

                        image = barkod_oluştur.barkod_resmi_olustur(Barkod_text, Rotate);
                        int resultWidth = image.Width;
                        int resultHeight = image.Height;

                        System.Globalization.CultureInfo ciDot = (System.Globalization.CultureInfo)System.Globalization.CultureInfo.CurrentCulture.Clone();
                        ciDot.NumberFormat.NumberDecimalSeparator = ".";

                        // splitArray keeps the original fields, and only its field 0, the barcode
                        // type name, is read below. Each pass splits the current text again into
                        // splitArray1.
                        string[] splitArray = Barkod_text.Split('~');

                        //wide
                        int wide = 0;
                        // The seven listed types get the single combined loop in the else branch,
                        // where one value drives both sides. Every other type gets separate width
                        // and height loops.
                        if (splitArray[0] != "DataMatrix" && splitArray[0] != "QRCode" && splitArray[0] != "Semacode" && splitArray[0] != "AztecCode" && splitArray[0] != "GS1-Datamatrix" && splitArray[0] != "GS2-Datamatrix" && splitArray[0] != "GS1-QRCode")
                        {
                            while (true)
                            {
                                // Example: for a target of 300, any width from 295 to 305 counts
                                // as a match, and the loop exits at once.
                                if (resultWidth - Width > 5 || resultWidth - Width < -5) //5px farkinda kadar fiziksel olarak girilen degerden farkli cikabilir
                                {
                                    if (wide == 0)
                                    {
                                        if (Width > resultWidth)
                                            increaseOrDecreaceq = "buyuk";
                                        else
                                            increaseOrDecreaceq = "kucuk";
                                        wide = 1;
                                    }

                                    if (increaseOrDecreaceq == "buyuk")
                                    {
                                        if (Width > resultWidth)
                                        {
                                            string[] splitArray1 = Barkod_text.Split('~');

                                            // Field 2, the value read into splitWide, steps by
                                            // 0.01 per pass. Each redraw also refreshes
                                            // resultHeight, so the height loop starts from the
                                            // current drawing.
                                            string splitWide = splitArray1[2];
                                            splitWide = (float.Parse(splitWide, ciDot) + 0.01f).ToString().Replace(",", ".");
                                            splitArray1[2] = splitWide;

                                            Barkod_text = string.Join(@"~", splitArray1);

                                            image = barkod_oluştur.barkod_resmi_olustur(Barkod_text, Rotate);
                                            resultWidth = image.Width;
                                            resultHeight = image.Height;
                                        }
                                        // The first width at or past the target ends growing, even
                                        // if it lands outside the 5-pixel band on the far side.
                                        if (resultWidth == Width || resultWidth > Width)
                                        {
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        if (Width < resultWidth)
                                        {
                                            string[] splitArray1 = Barkod_text.Split('~');

                                            string splitWide = splitArray1[2];
                                            splitWide = (float.Parse(splitWide, ciDot) - 0.01f).ToString().Replace(",", ".");
                                            // A result printed as "0", "0.0" or "0.00" is replaced
                                            // with "0.01", so 0.01 − 0.01 stays at 0.01.
                                            if (splitWide == "0.00" || splitWide == "0.0" || splitWide == "0")
                                                splitWide = "0.01";
                                            splitArray1[2] = splitWide;

                                            Barkod_text = string.Join(@"~", splitArray1);

                                            image = barkod_oluştur.barkod_resmi_olustur(Barkod_text, Rotate);
                                            resultWidth = image.Width;
                                            resultHeight = image.Height;
                                        }
                                        if (resultWidth == Width || resultWidth < Width)
                                        {
                                            break;
                                        }
                                    }
                                }
                                else
                                {
                                    break;
                                }
                            }
                            
                            //height
                            wide = 0;
                            // wide is reset, so the height loop chooses its own direction at its
                            // first mismatch.
                            while (true)
                            {
                                // The height loop uses the same ±5 pixel band as the width loop.
                                if (resultHeight - Height > 5 || resultHeight - Height < -5)
                                {
                                    if (wide == 0)
                                    {
                                        if (Height > resultHeight)
                                            increaseOrDecreaceq = "buyuk";
                                        else
                                            increaseOrDecreaceq = "kucuk";
                                        wide = 1;
                                    }
                                    if (increaseOrDecreaceq == "buyuk")
                                    {
                                        if (Height > resultHeight)
                                        {
                                            string[] splitArray1 = Barkod_text.Split('~');

                                            // Code16k stores its height as a decimal in field 3
                                            // and moves it by 0.1. Every other type uses field 4
                                            // as a whole number and moves it by 1.
                                            if (splitArray[0] == "Code16k")
                                            {
                                                string splitHeight = splitArray1[3];
                                                splitHeight = (float.Parse(splitHeight, ciDot) + 0.1f).ToString().Replace(",", ".");
                                                splitArray1[3] = splitHeight;

                                                Barkod_text = string.Join(@"~", splitArray1);

                                                image = barkod_oluştur.barkod_resmi_olustur(Barkod_text, Rotate);
                                                resultHeight = image.Height;
                                            }
                                            else
                                            {
                                                string splitHeight = splitArray1[4];
                                                // Field 4 is parsed with int.Parse, so it must hold
                                                // a whole number: "40" becomes "41".
                                                splitHeight = (int.Parse(splitHeight) + 1).ToString().Replace(",", ".");
                                                splitArray1[4] = splitHeight;

                                                Barkod_text = string.Join(@"~", splitArray1);

                                                image = barkod_oluştur.barkod_resmi_olustur(Barkod_text, Rotate);
                                                resultHeight = image.Height;
                                            }
                                        }
                                        if (resultHeight == Height || resultHeight > Height)
                                        {
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        string[] splitArray1 = Barkod_text.Split('~');
                                        if (Height < resultHeight)
                                        {
                                            if (splitArray[0] == "Code16k")
                                            {
                                                string splitHeight = splitArray1[3];
                                                splitHeight = (float.Parse(splitHeight, ciDot) - 0.1f).ToString().Replace(",", ".");
                                                // The decimal field of Code16k gets the same "0.01"
                                                // floor as the width field.
                                                if (splitHeight == "0.00" || splitHeight == "0.0" || splitHeight == "0")
                                                    splitHeight = "0.01";
                                                splitArray1[3] = splitHeight;

                                                Barkod_text = string.Join(@"~", splitArray1);

                                                image = barkod_oluştur.barkod_resmi_olustur(Barkod_text, Rotate);
                                                resultHeight = image.Height;
                                            }
                                            else
                                            {
                                                string splitHeight = splitArray1[4];
                                                splitHeight = (int.Parse(splitHeight) - 1).ToString().Replace(",", ".");
                                                // Field 4 never goes below 1, because a result of 0
                                                // is replaced with "1".
                                                if (splitHeight == "0")
                                                    splitHeight = "1";
                                                splitArray1[4] = splitHeight;

                                                Barkod_text = string.Join(@"~", splitArray1);

                                                image = barkod_oluştur.barkod_resmi_olustur(Barkod_text, Rotate);
                                                resultHeight = image.Height;
                                            }
                                        }
                                        // Once a non-Code16k type is down to 1 in field 4, the
                                        // loop ends even if the image is still taller than the
                                        // target, since no smaller value is tried.
                                        if (splitArray[0] != "Code16k" && splitArray1[4] == "1")
                                            break;
                                        if (resultHeight == Height || resultHeight < Height)
                                        {
                                            break;
                                        }
                                    }
                                }
                                else
                                {
                                    break;
                                }
                            }
                        }
                        else //DataMatrix ve QR Code barkodlarinda yukseklik ve genislik beraberce artiyor
                        {
                            // For these types one value drives both sides, so the target is the
                            // smaller of Width and Height: Width 200 and Height 150 give 150. The
                            // first pass redraws, records both sides, and picks the direction by
                            // comparing the target with the width.
                            int widthOrHeight = 0;
                            wide = 0;
                            while (true)
                            {
                                if (wide == 0)
                                {
                                    image = barkod_oluştur.barkod_resmi_olustur(Barkod_text, Rotate);
                                    resultWidth = image.Width;
                                    resultHeight = image.Height;
                                    if (Width > Height)
                                        widthOrHeight = Height;
                                    else
                                        widthOrHeight = Width;
                                    if (widthOrHeight > resultWidth)
                                        increaseOrDecreaceq = "buyuk";
                                    else
                                        increaseOrDecreaceq = "kucuk";
                                    wide = 1;
                                }

                                // The loop runs while the target differs from both sides. It stops
                                // as soon as the drawn width or the drawn height equals the
                                // target, or the step crosses it.
                                if (widthOrHeight != resultWidth && widthOrHeight != resultHeight)
                                {
                                    if (increaseOrDecreaceq == "buyuk")
                                    {
                                        if (widthOrHeight > resultWidth)
                                        {
                                            string[] splitArray1 = Barkod_text.Split('~');
                                            string splitWide = "";
                                            string splitWideGet = splitArray1[5];
                                            string splitDataMatrixHeight = splitArray1[6];

                                            string splitQrEdge = splitArray1[7];

                                            // Fields 5, 6 and 7 are brought to one value: the
                                            // largest of the three, moved by 0.01. Example: 0.20,
                                            // 0.30 and 0.25 give 0.30, so all three become 0.31
                                            // when growing.
                                            if (float.Parse(splitWideGet, ciDot) > float.Parse(splitDataMatrixHeight, ciDot))
                                                splitWide = splitWideGet;
                                            else
                                                splitWide = splitDataMatrixHeight;

                                            if (float.Parse(splitWide, ciDot) < float.Parse(splitQrEdge, ciDot))
                                                splitWide = splitQrEdge;

                                            // The shared value is formatted like the other fields,
                                            // with any comma turned into a dot.
                                            splitWide = (float.Parse(splitWide, ciDot) + 0.01f).ToString().Replace(",", ".");

                                            splitArray1[5] = splitWide;
                                            splitArray1[6] = splitWide;
                                            splitArray1[7] = splitWide;

                                            Barkod_text = string.Join(@"~", splitArray1);

                                            image = barkod_oluştur.barkod_resmi_olustur(Barkod_text, Rotate);
                                            // Only resultWidth is refreshed here, and the grow
                                            // test compares that width with the target.
                                            resultWidth = image.Width;
                                        }
                                        if (resultWidth == widthOrHeight || resultWidth > widthOrHeight)
                                        {
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        if (widthOrHeight < resultWidth)
                                        {
                                            string[] splitArray1 = Barkod_text.Split('~');

                                            string splitWide = "";
                                            string splitWideGet = splitArray1[5];
                                            string splitDataMatrixHeight = splitArray1[6];

                                            string splitQrEdge = splitArray1[7];

                                            if (float.Parse(splitWideGet, ciDot) > float.Parse(splitDataMatrixHeight, ciDot))
                                                splitWide = splitWideGet;
                                            else
                                                splitWide = splitDataMatrixHeight;

                                            if (float.Parse(splitWide, ciDot) < float.Parse(splitQrEdge, ciDot))
                                                splitWide = splitQrEdge;

                                            splitWide = (float.Parse(splitWide, ciDot) - 0.01f).ToString().Replace(",", ".");
                                            // The same "0.01" floor as above keeps the shared
                                            // value from printing as zero.
                                            if (splitWide == "0.00" || splitWide == "0.0" || splitWide == "0")
                                                splitWide = "0.01";

                                            splitArray1[5] = splitWide;
                                            splitArray1[6] = splitWide;
                                            splitArray1[7] = splitWide;

                                            Barkod_text = string.Join(@"~", splitArray1);

                                            image = barkod_oluştur.barkod_resmi_olustur(Barkod_text, Rotate);
                                            resultWidth = image.Width;
                                        }
                                        if (resultWidth == widthOrHeight || resultWidth < widthOrHeight)
                                        {
                                            break;
                                        }
                                    }
                                }
                                else
                                {
                                    break;
                                }
                            }
                        }
                    }
                    
                    // Whichever kind was drawn, the last image made in the loops is the one saved.
                    MemoryStream ms = new MemoryStream();
                    image.Save(ms, ImageFormat.Bmp);
                    byte[] imageBytes = ms.ToArray();
                    string base64String = Convert.ToBase64String(imageBytes);

                    XmlDocument xmlDoc = new XmlDocument();
                    XmlNode rootNode = xmlDoc.CreateElement("Parameters");
                    xmlDoc.AppendChild(rootNode);

                    XmlNode node = xmlDoc.CreateElement("Parameter");
                    XmlAttribute attr = xmlDoc.CreateAttribute("Img");
                    attr.Value = base64String;
                    node.Attributes.Append(attr);

                    // BarkodText holds the adjusted field values, so the caller gets both the
                    // image and the parameter string that produced it.
                    XmlAttribute attr4 = xmlDoc.CreateAttribute("BarkodText");
                    attr4.Value = Barkod_text;
                    node.Attributes.Append(attr4);

                    rootNode.AppendChild(node);
                    xmlDoc.Save(filePath + "Parameters.xml");
                }

                #endregion
            }
            catch (Exception ex)
            {
                // Only the exception message is shown. Main is void and returns normally, so the
                // process exits the same way after a failure.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Turns each of the 32 tokens from {[NUL]} to {[US]} into the control character 0x00 to
        /// 0x1F of the same name. Tokens are matched exactly and case-sensitively, and an unknown
        /// name such as {[XYZ]} is left alone. The replacements are control characters that cannot
        /// form a new token, so the order of the calls does not change the result: "A{[GS]}B" gives
        /// A, 0x1D, B. A null argument throws on the first Replace.
        /// </summary>
        public static string convertToAsciiCharacter(string strData)
        {
            string temp = strData;
            temp = temp.Replace("{[NUL]}", "\0");
            temp = temp.Replace("{[SOH]}", "\x0001");
            temp = temp.Replace("{[STX]}", "\x0002");
            temp = temp.Replace("{[ETX]}", "\x0003");
            temp = temp.Replace("{[EOT]}", "\x0004");
            temp = temp.Replace("{[ENQ]}", "\x0005");
            temp = temp.Replace("{[ACK]}", "\x0006");
            temp = temp.Replace("{[BEL]}", "\x0007");
            temp = temp.Replace("{[BS]}", "\x0008");
            temp = temp.Replace("{[TAB]}", "\x0009");
            temp = temp.Replace("{[LF]}", "\x000a");
            temp = temp.Replace("{[VT]}", "\x000b");
            temp = temp.Replace("{[FF]}", "\x000c");
            temp = temp.Replace("{[CR]}", "\x000d");
            temp = temp.Replace("{[SO]}", "\x000e");
            temp = temp.Replace("{[SI]}", "\x000f");
            temp = temp.Replace("{[DLE]}", "\x0010");
            temp = temp.Replace("{[DC1]}", "\x0011");
            temp = temp.Replace("{[DC2]}", "\x0012");
            temp = temp.Replace("{[DC3]}", "\x0013");
            temp = temp.Replace("{[DC4]}", "\x0014");
            temp = temp.Replace("{[NAK]}", "\x0015");
            temp = temp.Replace("{[SYN]}", "\x0016");
            temp = temp.Replace("{[ETB]}", "\x0017");
            temp = temp.Replace("{[CAN]}", "\x0018");
            temp = temp.Replace("{[EM]}", "\x0019");
            temp = temp.Replace("{[SUB]}", "\x001a");
            temp = temp.Replace("{[ESC]}", "\x001b");
            temp = temp.Replace("{[FS]}", "\x001c");
            temp = temp.Replace("{[GS]}", "\x001d");
            temp = temp.Replace("{[RS]}", "\x001e");
            temp = temp.Replace("{[US]}", "\x001f");
            return temp;
        }

        /// <summary>
        /// This is the inverse of convertToAsciiCharacter for all 32 characters 0x00 to 0x1F, and
        /// is used before text is written to an attribute. Text that goes through this method and
        /// then convertToAsciiCharacter comes back unchanged. Literal token text such as "{[CR]}"
        /// already typed into a value is read as a real CR on the next load.
        /// </summary>
        public static string convertFromAsciiCharacter(string strData)
        {
            string temp = strData;
            temp = temp.Replace("\0", "{[NUL]}");
            temp = temp.Replace("\x0001", "{[SOH]}");
            temp = temp.Replace("\x0002", "{[STX]}");
            temp = temp.Replace("\x0003", "{[ETX]}");
            temp = temp.Replace("\x0004", "{[EOT]}");
            temp = temp.Replace("\x0005", "{[ENQ]}");
            temp = temp.Replace("\x0006", "{[ACK]}");
            temp = temp.Replace("\x0007", "{[BEL]}");
            temp = temp.Replace("\x0008", "{[BS]}");
            temp = temp.Replace("\x0009", "{[TAB]}");
            temp = temp.Replace("\x000a", "{[LF]}");
            temp = temp.Replace("\x000b", "{[VT]}");
            temp = temp.Replace("\x000c", "{[FF]}");
            temp = temp.Replace("\x000d", "{[CR]}");
            temp = temp.Replace("\x000e", "{[SO]}");
            temp = temp.Replace("\x000f", "{[SI]}");
            temp = temp.Replace("\x0010", "{[DLE]}");
            temp = temp.Replace("\x0011", "{[DC1]}");
            temp = temp.Replace("\x0012", "{[DC2]}");
            temp = temp.Replace("\x0013", "{[DC3]}");
            temp = temp.Replace("\x0014", "{[DC4]}");
            temp = temp.Replace("\x0015", "{[NAK]}");
            temp = temp.Replace("\x0016", "{[SYN]}");
            temp = temp.Replace("\x0017", "{[ETB]}");
            temp = temp.Replace("\x0018", "{[CAN]}");
            temp = temp.Replace("\x0019", "{[EM]}");
            temp = temp.Replace("\x001a", "{[SUB]}");
            temp = temp.Replace("\x001b", "{[ESC]}");
            temp = temp.Replace("\x001c", "{[FS]}");
            temp = temp.Replace("\x001d", "{[GS]}");
            temp = temp.Replace("\x001e", "{[RS]}");
            temp = temp.Replace("\x001f", "{[US]}");
            return temp;
        }
        /// <summary>
        /// Works like convertFromAsciiCharacter but writes XML hexadecimal character references
        /// with two upper-case digits: 0x1D becomes "&amp;#x1D;" and LF becomes "&amp;#x0A;".
        /// </summary>
        public static string convertFromAsciiCharacter2(string strData)
        {
            string temp = strData;
            temp = temp.Replace("\0", "&#x00;");
            temp = temp.Replace("\x0001", "&#x01;");
            temp = temp.Replace("\x0002", "&#x02;");
            temp = temp.Replace("\x0003", "&#x03;");
            temp = temp.Replace("\x0004", "&#x04;");
            temp = temp.Replace("\x0005", "&#x05;");
            temp = temp.Replace("\x0006", "&#x06;");
            temp = temp.Replace("\x0007", "&#x07;");
            temp = temp.Replace("\x0008", "&#x08;");
            temp = temp.Replace("\x0009", "&#x09;");
            temp = temp.Replace("\x000a", "&#x0A;");
            temp = temp.Replace("\x000b", "&#x0B;");
            temp = temp.Replace("\x000c", "&#x0C;");
            temp = temp.Replace("\x000d", "&#x0D;");
            temp = temp.Replace("\x000e", "&#x0E;");
            temp = temp.Replace("\x000f", "&#x0F;");
            temp = temp.Replace("\x0010", "&#x10;");
            temp = temp.Replace("\x0011", "&#x11;");
            temp = temp.Replace("\x0012", "&#x12;");
            temp = temp.Replace("\x0013", "&#x13;");
            temp = temp.Replace("\x0014", "&#x14;");
            temp = temp.Replace("\x0015", "&#x15;");
            temp = temp.Replace("\x0016", "&#x16;");
            temp = temp.Replace("\x0017", "&#x17;");
            temp = temp.Replace("\x0018", "&#x18;");
            temp = temp.Replace("\x0019", "&#x19;");
            temp = temp.Replace("\x001a", "&#x1A;");
            temp = temp.Replace("\x001b", "&#x1B;");
            temp = temp.Replace("\x001c", "&#x1C;");
            temp = temp.Replace("\x001d", "&#x1D;");
            temp = temp.Replace("\x001e", "&#x1E;");
            temp = temp.Replace("\x001f", "&#x1F;");
            return temp;
        }

        /// <summary>
        /// Covers only twelve characters: 0x01 to 0x05, 0x17, 0x19, 0x1A and 0x1C to 0x1F. NUL,
        /// tab, LF, CR and the other control characters pass through unchanged, which keeps the
        /// line breaks and indentation of the XML text Main applies it to.
        /// </summary>
        public static string convertLimitedFromAsciiCharacter(string strData)
        {
            string temp = strData;
            temp = temp.Replace("\x0001", "{[SOH]}");
            temp = temp.Replace("\x0002", "{[STX]}");
            temp = temp.Replace("\x0003", "{[ETX]}");
            temp = temp.Replace("\x0004", "{[EOT]}");
            temp = temp.Replace("\x0005", "{[ENQ]}");
            temp = temp.Replace("\x0017", "{[ETB]}");
            temp = temp.Replace("\x0019", "{[EM]}");
            temp = temp.Replace("\x001a", "{[SUB]}");
            temp = temp.Replace("\x001c", "{[FS]}");
            temp = temp.Replace("\x001d", "{[GS]}");
            temp = temp.Replace("\x001e", "{[RS]}");
            temp = temp.Replace("\x001f", "{[US]}");
            return temp;
        }

        /// <summary>
        /// Handles the same twelve characters as convertLimitedFromAsciiCharacter, written as
        /// "&amp;#xNN;" references instead of tokens.
        /// </summary>
        public static string convertLimitedFromAsciiCharacter2(string strData)
        {
            string temp = strData;
            temp = temp.Replace("\x0001", "&#x01;");
            temp = temp.Replace("\x0002", "&#x02;");
            temp = temp.Replace("\x0003", "&#x03;");
            temp = temp.Replace("\x0004", "&#x04;");
            temp = temp.Replace("\x0005", "&#x05;");
            temp = temp.Replace("\x0017", "&#x17;");
            temp = temp.Replace("\x0019", "&#x19;");
            temp = temp.Replace("\x001a", "&#x1A;");
            temp = temp.Replace("\x001c", "&#x1C;");
            temp = temp.Replace("\x001d", "&#x1D;");
            temp = temp.Replace("\x001e", "&#x1E;");
            temp = temp.Replace("\x001f", "&#x1F;");
            return temp;
        }
        /// <summary>
        /// Finds the smallest rectangle that holds every pixel differing from opaque white and
        /// returns a copy of that area, or null when the whole bitmap is white. The unsafe modifier
        /// means the project must allow unsafe code.
        /// </summary>
        public static unsafe Image AutoCrop(Bitmap bmp)
        {
            // GetPixelFormatSize gives bits per pixel. Any format that is not 32-bit, such as
            // 24-bit or indexed, is rejected before any pointer work, because the loop reads four
            // bytes per pixel.
            if (Image.GetPixelFormatSize(bmp.PixelFormat) != 32)
                throw new InvalidOperationException("Autocrop currently only supports 32 bits per pixel images.");

            // White has alpha 255, so the first arm of the test below applies: a pixel is kept if
            // any of its four bytes differs from 255. The crop.A == 0 arm applies only to a
            // transparent crop colour.
            Color crop = Color.White;

            // The four bounds start inverted. width holds the leftmost hit column and starts at
            // bmp.Width, and x is one past the rightmost hit and starts at 0. y holds the top hit
            // row and starts at bmp.Height, and height is one past the bottom row and starts at 0.
            int height = 0;
            int width = bmp.Width;
            int x = 0;
            int y = bmp.Height;

            // LockBits exposes the raw pixels read-only in the bitmap's own format. UnlockBits is
            // called before Clone, so the bitmap is no longer locked when it is copied.
            BitmapData bd = bmp.LockBits(new Rectangle(0, 0, bmp.Width, bmp.Height), ImageLockMode.ReadOnly, bmp.PixelFormat);

            byte* pixelPtr = (byte*)bd.Scan0.ToPointer();

            for (int i = 0; i < bmp.Height; i++)
            {
                for (int j = 0; j < bmp.Width; j++)
                {
                    // In 32-bit GDI+ formats each pixel takes four bytes in memory, stored blue,
                    // green, red, alpha, so j * 4 is the pixel's byte offset in its row.
                    byte* currPtr = pixelPtr + (j * 4);

                    byte blue = *currPtr;
                    byte green = *(currPtr + 1);
                    byte red = *(currPtr + 2);
                    byte alpha = *(currPtr + 3);

                    if (((crop.A > 0) &&
                        (blue != crop.B || green != crop.G || red != crop.R || alpha != crop.A)) ||
                        ((crop.A == 0) && (alpha != 0)))
                    {
                        // Each hit pulls the left and top bounds down and pushes the right and
                        // bottom bounds up. The right and bottom bounds are stored one past the
                        // last hit.
                        if (j < width)
                            width = j;
                        if (j >= x)
                            x = j + 1;
                        if (i < y)
                            y = i;
                        if (i >= height)
                            height = i + 1;
                    }
                }

                // Stride is the row pitch reported by LockBits, so the row pointer moves by it
                // rather than by Width * 4.
                pixelPtr += bd.Stride;
            }

            bmp.UnlockBits(bd);

            // Example: in a 100×50 bitmap whose non-white pixels lie in columns 10 to 19 and rows
            // 5 to 9, the bounds end as width 10, x 20, y 5 and height 10, and the clone is
            // Rectangle(10, 5, 10, 5). An all-white bitmap leaves width at 100 and x at 0, so null
            // is returned.
            if (width < x && y < height)
                return bmp.Clone(new Rectangle(width, y, x - width, height - y), bmp.PixelFormat);
            else
                return null;
        }
    }
}
