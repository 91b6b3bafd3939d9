/*
 * Converts XML files into new files with a Template root and holds a pair of string cipher helpers
 * and a timer that closes the form. Each converter picks an output path beside the source or in a
 * Converted subfolder. It writes an empty Template skeleton, reloads it and copies the first
 * General section. It then walks every Object: most kinds are copied as they are, rich-text
 * objects are rebuilt with their font-size values tripled and their HTML turned into RTF, table
 * objects become Logo objects, and any other kind is dropped. Both converters set the shared
 * sablon_genisligi field from the file name suffix, and the two cipher helpers are inverses
 * needing the same key text and hashing flag.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using ConvertRonRonxRox.Properties;

namespace ConvertRonRonxRox
{
    public partial class ConvertFiles : Form
    {
        #region Dosya Dönüştürme
        /// <summary>
        /// Converts one XML file into a new file with the .ronx extension and leaves the source
        /// file as it is. When tum_dosyalar_donusecekmi is true the output goes into a Converted
        /// subfolder of the source folder; otherwise it sits next to the source. The output file is
        /// written twice: first as an empty skeleton, then overwritten with the finished document.
        /// </summary>
        private void dosya_donustur_ROX_RONX(string dosya_ismi, bool tum_dosyalar_donusecekmi)
        {
            // A path that does not exist is skipped without output and without an exception.
            if (System.IO.File.Exists(dosya_ismi))
            {
                #region Yeni Dosya Adı Belirleme İşlemi

                
                // The path is split on backslashes only, so the last segment is the file name; a
                // path written with forward slashes comes through as a single segment.
                string[] dosya = dosya_ismi.Split('\\');
                // Only the part before the first dot is kept, so "a.b.rox" gives "a" and the new
                // name in dosya becomes "a.ronx".
                string[] dosya_adi = dosya[dosya.Length - 1].Split('.');
                // The suffix checks only decide what goes into the shared sablon_genisligi field,
                // e.g. "label_53.rox" sets "_53"; every branch builds the same new name. When no
                // suffix matches, the field keeps whatever value an earlier call left in it.
                if (dosya_adi[0].EndsWith("_32"))
                {
                    dosya[dosya.Length - 1] = dosya_adi[0] + ".ronx";
                    sablon_genisligi = "_32";
                }
                else if (dosya_adi[0].EndsWith("_53"))
                {
                    dosya[dosya.Length - 1] = dosya_adi[0] + ".ronx";
                    sablon_genisligi = "_53";
                }
                else if (dosya_adi[0].EndsWith("_107"))
                {
                    dosya[dosya.Length - 1] = dosya_adi[0] + ".ronx";
                    sablon_genisligi = "_107";
                }
                else if (dosya_adi[0].EndsWith("_128"))
                {
                    dosya[dosya.Length - 1] = dosya_adi[0] + ".ronx";
                    sablon_genisligi = "_128";
                }
                else
                {
                    dosya[dosya.Length - 1] = dosya_adi[0] + ".ronx";
                }
                // Drops the last three characters and appends the new extension, which swaps a
                // three-letter extension: "D:\in\a.rox" (11 characters) becomes "D:\in\a." and
                // then "D:\in\a.ronx". This name is used only when the Converted folder is not
                // wanted.
                string newfilename = dosya_ismi.Trim().Remove(dosya_ismi.Length - 3);
                newfilename += "ronx";

                // Rebuilds the folder from the split segments and places the name held in dosya
                // inside a Converted subfolder, e.g. D:\in\a.rox becomes D:\in\Converted\a.ronx.
                // That folder must already exist, since the writer below opens the file there and
                // this method does not create it.
                if (tum_dosyalar_donusecekmi)
                {
                    newfilename = "";
                    for (int i = 0; i < dosya.Length - 1; i++)
                        newfilename += dosya[i] + "\\";
                    newfilename = newfilename + @"Converted\" + dosya[dosya.Length - 1];
                }
                #endregion

                XmlDocument doc = new XmlDocument();
                // With no resolver, Load does not fetch external resources such as a referenced
                // DTD.
                doc.XmlResolver = null;
                doc.Load(dosya_ismi);
                // GetElementsByTagName matches at any depth, in document order. The genelTag[0]
                // read below needs at least one General element, and only the first one is copied.
                XmlNodeList genelTag = doc.GetElementsByTagName("General");
                XmlNodeList objectTag = doc.GetElementsByTagName("Object");

                // Writes a skeleton holding only the XML declaration and an empty Template root;
                // WriteEndDocument closes the open root. Reloading it gives newDocument a Template
                // DocumentElement for the copied nodes to be appended to.
                XmlTextWriter writer = new XmlTextWriter(newfilename, System.Text.Encoding.UTF8);
                writer.WriteStartDocument();
                writer.WriteStartElement("Template");
                writer.WriteEndDocument();
                writer.Close();

                XmlDocument newDocument = new XmlDocument();
                newDocument.Load(newfilename);

                XmlElement element = newDocument.CreateElement("General");
                // Copying InnerXml carries over the children of General but not any attributes on
                // the General element itself.
                element.InnerXml = genelTag[0].InnerXml;
                newDocument.DocumentElement.AppendChild(element);

                // Objects are handled in source order and appended in that order, so the output
                // keeps the relative order of the objects it keeps.
                for(int i=0;i <= objectTag.Count - 1;i++)
                {
                    XmlElement objectElement = null;
                    // These hold the positions of the Content and Font children among all child
                    // nodes. The values 8 and 9 are used when no child of that name is found, and
                    // the last match wins if a name occurs twice.
                    int elementNumberofContent = 8;
                    int elementNumberofFont = 9;
                    XmlNodeList childNodes = objectTag[i].ChildNodes;
                    for (int count = 0; count < childNodes.Count; count++)
                    {
                        if (childNodes[count].Name == "Content")
                            elementNumberofContent = count;
                        if (childNodes[count].Name == "Font")
                            elementNumberofFont = count;

                    }
                    // Dispatches on the first four characters of the Name text, case-sensitively.
                    // Every Object needs a Name child at least four characters long, or this line
                    // throws.
                    switch (objectTag[i]["Name"].InnerText.Substring(0, 4))
                    {
                        // These kinds are copied unchanged. The new Object receives the source
                        // children as markup, while the attributes of the source Object element
                        // are not carried over.
                        case "date":
                        case "time":
                        case "text":
                        case "barc":
                        case "2dba":
                        case "logo":
                        case "shap":
                        case "coun":
                            objectElement = newDocument.CreateElement("Object");
                            objectElement.InnerXml = objectTag[i].InnerXml;
                            newDocument.DocumentElement.AppendChild(objectElement);
                            break;
                        // A rich-text object is rebuilt child by child in a fixed order. Name, X,
                        // Y, W, H and Rotate come from the source, Hidden is always False and
                        // ZIndex always 0. The element is appended to the document first and
                        // filled afterwards, which works because AppendChild attaches that same
                        // node object.
                        case "rich":
                            objectElement = newDocument.CreateElement("Object");
                            newDocument.DocumentElement.AppendChild(objectElement);
                            XmlElement childElement = newDocument.CreateElement("ObjectType");
                            childElement.InnerText = "RichText";
                            objectElement.AppendChild(childElement);
                            childElement = newDocument.CreateElement("Name");
                            string elementName = objectTag[i]["Name"].InnerText;
                            childElement.InnerText = elementName;
                            objectElement.AppendChild(childElement);
                            childElement = newDocument.CreateElement("NameID");
                            childElement.InnerText = objectTag[i]["Name"].InnerText;
                            objectElement.AppendChild(childElement);
                            childElement = newDocument.CreateElement("X");
                            childElement.InnerText = objectTag[i]["X"].InnerText;
                            objectElement.AppendChild(childElement);
                            childElement = newDocument.CreateElement("Y");
                            childElement.InnerText = objectTag[i]["Y"].InnerText;
                            objectElement.AppendChild(childElement);
                            childElement = newDocument.CreateElement("W");
                            childElement.InnerText = objectTag[i]["W"].InnerText;
                            objectElement.AppendChild(childElement);
                            childElement = newDocument.CreateElement("H");
                            childElement.InnerText = objectTag[i]["H"].InnerText;
                            objectElement.AppendChild(childElement);
                            childElement = newDocument.CreateElement("Rotate");
                            childElement.InnerText = objectTag[i]["Rotate"].InnerText;
                            objectElement.AppendChild(childElement);
                            childElement = newDocument.CreateElement("Hidden");
                            childElement.InnerText = "False";
                            objectElement.AppendChild(childElement);
                            childElement = newDocument.CreateElement("ZIndex");
                            childElement.InnerText = "0";
                            objectElement.AppendChild(childElement);
                            // Content is built apart from the object and attached only after its
                            // Source, RtfData, ImageData and Html children are in place.
                            XmlElement childElement2 = newDocument.CreateElement("Content");
                            //Create the child element 
                            XmlElement childElement3 = newDocument.CreateElement("Source");
                            //Set the node value
                            childElement3.InnerText = "Internal";
                            //Add to parent
                            childElement2.AppendChild(childElement3);
                            childElement3 = newDocument.CreateElement("RtfData");
                            // The Html text inside the source Content is copied into htmlContent,
                            // and every font-size value in that copy is multiplied by 3 before the
                            // RTF conversion. The Html element written further down takes the
                            // original, unscaled text again.
                            string htmlContent = childNodes[elementNumberofContent]["Html"].InnerText;
                            int startIndex = 0;
                            int contentLength = htmlContent.Length;
                            int fontSizeIndex = 0;
                            int digitCount = 1;
                            int newFontSize = 0;
                            // Each pass finds the next "font-size:" at or after startIndex within
                            // the current length, and the loop ends when none is left.
                            while (startIndex <= contentLength && fontSizeIndex > -1)
                            {
                                // The offset 10 used below is the length of "font-size:", so it
                                // points at the first character of the value.
                                fontSizeIndex = htmlContent.IndexOf("font-size:", startIndex, contentLength - startIndex);
                                if (fontSizeIndex == -1)
                                    break;
                                try
                                {
                                    // Tries to read the value as three characters, then two, then
                                    // one, and replaces exactly the characters read with the
                                    // tripled number. For example, "font-size:12pt" fails on
                                    // "12p", parses "12" and becomes "font-size:36pt", while
                                    // "font-size:100%" becomes "font-size:300%". Any failure,
                                    // including reading past the end of the string, falls through
                                    // to the shorter read. Convert.ToInt32 accepts a leading
                                    // space, so "font-size: 8pt" reads " 8" as two characters and
                                    // becomes "font-size:24pt".
                                    newFontSize = System.Convert.ToInt32(htmlContent.Substring(fontSizeIndex + 10, 3)) * 3;
                                    digitCount = 3;
                                }
                                catch
                                {
                                    try
                                    {
                                        newFontSize = System.Convert.ToInt32(htmlContent.Substring(fontSizeIndex + 10, 2)) * 3;
                                        digitCount = 2;
                                    }
                                    catch
                                    {
                                        // A size that starts with no digit, such as "medium", is
                                        // left as it is.
                                        if (!int.TryParse(htmlContent.Substring(fontSizeIndex + 10, 1), out newFontSize))
                                        {
                                            // Leaves this occurrence as it is and searches again
                                            // one character further on.
                                            startIndex = fontSizeIndex + 1;
                                            continue;
                                        }
                                        newFontSize *= 3;
                                        digitCount = 1;
                                    }
                                }
                                // The replacement can lengthen the string, so contentLength is
                                // refreshed. Restarting one character after the match start cannot
                                // find the same "font-size:" again, so each occurrence is scaled
                                // once.
                                htmlContent = htmlContent.Remove(fontSizeIndex + 10, digitCount).Insert(fontSizeIndex + 10, newFontSize.ToString());
                                contentLength = htmlContent.Length;
                                startIndex = fontSizeIndex + 1;
                            }
                            // The scaled HTML goes through MarkupConverter.HtmlToRtfConverter, and
                            // the result is stored as element text, so any markup characters in it
                            // are escaped when the document is written.
                            string html_data = MarkupConverter.HtmlToRtfConverter.ConvertHtmlToRtf(htmlContent);
                            childElement3.InnerText = html_data;
                            childElement2.AppendChild(childElement3);
                            childElement3 = newDocument.CreateElement("ImageData");
                            // ImageData and Html are copied as text from the source Content
                            // element, which must have both children or these lines throw.
                            childElement3.InnerText = childNodes[elementNumberofContent]["ImageData"].InnerText;
                            childElement2.AppendChild(childElement3);
                            childElement3 = newDocument.CreateElement("Html");
                            childElement3.InnerText = childNodes[elementNumberofContent]["Html"].InnerText;
                            childElement2.AppendChild(childElement3);

                            objectElement.AppendChild(childElement2);

                            // Font Name, Size and Style are copied from the source Font element
                            // unchanged; this size is not tripled.
                            XmlElement childElementFont = newDocument.CreateElement("Font");
                            //Create the child element 
                            XmlElement childElementFont1 = newDocument.CreateElement("Name");
                            //Set the node value
                            childElementFont1.InnerText = childNodes[elementNumberofFont]["Name"].InnerText;
                            //Add to parent
                            childElementFont.AppendChild(childElementFont1);
                            childElementFont1 = newDocument.CreateElement("Size");
                            childElementFont1.InnerText = childNodes[elementNumberofFont]["Size"].InnerText;
                            childElementFont.AppendChild(childElementFont1);
                            childElementFont1 = newDocument.CreateElement("Style");
                            childElementFont1.InnerText = childNodes[elementNumberofFont]["Style"].InnerText;
                            childElementFont.AppendChild(childElementFont1);
                            objectElement.AppendChild(childElementFont);

                            break;
                        // A table object is turned into a Logo object. Its name has every "table"
                        // replaced by "logo" and "1" appended, so "table2" becomes "logo21" for
                        // both Name and NameID. Here ZIndex comes before Rotate, unlike the
                        // rich-text layout.
                        case "tabl":
                            objectElement = newDocument.CreateElement("Object");
                            newDocument.DocumentElement.AppendChild(objectElement);
                            XmlElement childElement4 = newDocument.CreateElement("ObjectType");
                            childElement4.InnerText = "Logo";
                            objectElement.AppendChild(childElement4);
                            childElement4 = newDocument.CreateElement("Name");
                            childElement4.InnerText = objectTag[i]["Name"].InnerText.Replace("table", "logo") + "1" ;
                            objectElement.AppendChild(childElement4);
                            childElement4 = newDocument.CreateElement("NameID");
                            childElement4.InnerText = objectTag[i]["Name"].InnerText.Replace("table", "logo") + "1";
                            objectElement.AppendChild(childElement4);
                            childElement4 = newDocument.CreateElement("X");
                            childElement4.InnerText = objectTag[i]["X"].InnerText;
                            objectElement.AppendChild(childElement4);
                            childElement4 = newDocument.CreateElement("Y");
                            childElement4.InnerText = objectTag[i]["Y"].InnerText;
                            objectElement.AppendChild(childElement4);
                            childElement4 = newDocument.CreateElement("W");
                            childElement4.InnerText = objectTag[i]["W"].InnerText;
                            objectElement.AppendChild(childElement4);
                            childElement4 = newDocument.CreateElement("H");
                            childElement4.InnerText = objectTag[i]["H"].InnerText;
                            objectElement.AppendChild(childElement4);
                            childElement4 = newDocument.CreateElement("ZIndex");
                            childElement4.InnerText = "0";
                            objectElement.AppendChild(childElement4);
                            childElement4 = newDocument.CreateElement("Rotate");
                            childElement4.InnerText = objectTag[i]["Rotate"].InnerText;
                            objectElement.AppendChild(childElement4);
                            childElement4 = newDocument.CreateElement("Hidden");
                            childElement4.InnerText = "False";
                            objectElement.AppendChild(childElement4);


                            // Content keeps only ImageData from the source; any other Content
                            // children are dropped.
                            XmlElement childElement5 = newDocument.CreateElement("Content");

                            XmlElement childElement6 = newDocument.CreateElement("ImageData");
                            childElement6.InnerText = childNodes[elementNumberofContent]["ImageData"].InnerText;
                            childElement5.AppendChild(childElement6);
                            objectElement.AppendChild(childElement5);


                            // The Logo always gets an Arial 15 Regular font, whatever the source
                            // Font says.
                            XmlElement childElementFont2 = newDocument.CreateElement("Font");
                            //Create the child element 
                            XmlElement childElementFont3 = newDocument.CreateElement("Name");
                            //Set the node value
                            childElementFont3.InnerText = "Arial";
                            //Add to parent
                            childElementFont2.AppendChild(childElementFont3);
                            childElementFont3 = newDocument.CreateElement("Size");
                            childElementFont3.InnerText = "15";
                            childElementFont2.AppendChild(childElementFont3);
                            childElementFont3 = newDocument.CreateElement("Style");
                            childElementFont3.InnerText = "Regular";
                            childElementFont2.AppendChild(childElementFont3);
                            objectElement.AppendChild(childElementFont2);
                            break;
                        // Objects with any other prefix are left out of the output; continue moves
                        // on to the next object.
                        default:
                            continue;
                    }
                }
                // Overwrites the skeleton file with the full document, indented. A null encoding
                // makes the writer use UTF-8.
                XmlTextWriter xmlWriter = new XmlTextWriter(newfilename,null);
                xmlWriter.Formatting = Formatting.Indented;
                newDocument.WriteContentTo(xmlWriter);
                xmlWriter.Close();
            }
        }
        /// <summary>
        /// Performs the same conversion as dosya_donustur_ROX_RONX, except that the output gets the
        /// .ran extension and rich-text Content holds only Source, RtfData and ImageData, with no
        /// Html element. It also sets sablon_genisligi from the file name suffix, so calling either
        /// converter changes that shared field.
        /// </summary>
        private void dosya_donustur_ROX_RAN(string dosya_ismi, bool tum_dosyalar_donusecekmi)
        {
            if (System.IO.File.Exists(dosya_ismi))
            {
                #region Yeni Dosya Adı Belirleme İşlemi


                string[] dosya = dosya_ismi.Split('\\');
                string[] dosya_adi = dosya[dosya.Length - 1].Split('.');
                // Same suffix rule as the other converter; every branch gives the base name plus
                // ".ran".
                if (dosya_adi[0].EndsWith("_32"))
                {
                    dosya[dosya.Length - 1] = dosya_adi[0] + ".ran";
                    sablon_genisligi = "_32";
                }
                else if (dosya_adi[0].EndsWith("_53"))
                {
                    dosya[dosya.Length - 1] = dosya_adi[0] + ".ran";
                    sablon_genisligi = "_53";
                }
                else if (dosya_adi[0].EndsWith("_107"))
                {
                    dosya[dosya.Length - 1] = dosya_adi[0] + ".ran";
                    sablon_genisligi = "_107";
                }
                else if (dosya_adi[0].EndsWith("_128"))
                {
                    dosya[dosya.Length - 1] = dosya_adi[0] + ".ran";
                    sablon_genisligi = "_128";
                }
                else
                {
                    dosya[dosya.Length - 1] = dosya_adi[0] + ".ran";
                }
                // D:\in\a.rox becomes D:\in\a.ran here, or D:\in\Converted\a.ran when
                // tum_dosyalar_donusecekmi is true.
                string newfilename = dosya_ismi.Trim().Remove(dosya_ismi.Length - 3);
                newfilename += "ran";

                if (tum_dosyalar_donusecekmi)
                {
                    newfilename = "";
                    for (int i = 0; i < dosya.Length - 1; i++)
                        newfilename += dosya[i] + "\\";
                    newfilename = newfilename + @"Converted\" + dosya[dosya.Length - 1];
                }
                #endregion

                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                // Loaded without a resolver, as in the other converter.
                doc.Load(dosya_ismi);
                XmlNodeList genelTag = doc.GetElementsByTagName("General");
                XmlNodeList objectTag = doc.GetElementsByTagName("Object");

                // The skeleton is written and reloaded so newDocument has a Template root; the
                // same file is overwritten at the end.
                XmlTextWriter writer = new XmlTextWriter(newfilename, System.Text.Encoding.UTF8);
                writer.WriteStartDocument();
                writer.WriteStartElement("Template");
                writer.WriteEndDocument();
                writer.Close();

                XmlDocument newDocument = new XmlDocument();
                newDocument.Load(newfilename);

                XmlElement element = newDocument.CreateElement("General");
                element.InnerXml = genelTag[0].InnerXml;
                newDocument.DocumentElement.AppendChild(element);

                for (int i = 0; i <= objectTag.Count - 1; i++)
                {
                    XmlElement objectElement = null;
                    // The defaults 8 and 9 apply when no Content or Font child is found.
                    int elementNumberofContent = 8;
                    int elementNumberofFont = 9;
                    XmlNodeList childNodes = objectTag[i].ChildNodes;
                    for (int count = 0; count < childNodes.Count; count++)
                    {
                        if (childNodes[count].Name == "Content")
                            elementNumberofContent = count;
                        if (childNodes[count].Name == "Font")
                            elementNumberofFont = count;

                    }
                    // Same dispatch on the first four characters of Name as in the other
                    // converter.
                    switch (objectTag[i]["Name"].InnerText.Substring(0, 4))
                    {
                        case "date":
                        case "time":
                        case "text":
                        case "barc":
                        case "2dba":
                        case "logo":
                        case "shap":
                        case "coun":
                            objectElement = newDocument.CreateElement("Object");
                            objectElement.InnerXml = objectTag[i].InnerXml;
                            newDocument.DocumentElement.AppendChild(objectElement);
                            break;
                        // Rich objects get the same fixed layout as in the .ronx output, apart
                        // from the missing Html element.
                        case "rich":
                            objectElement = newDocument.CreateElement("Object");
                            newDocument.DocumentElement.AppendChild(objectElement);
                            XmlElement childElement = newDocument.CreateElement("ObjectType");
                            childElement.InnerText = "RichText";
                            objectElement.AppendChild(childElement);
                            childElement = newDocument.CreateElement("Name");
                            string elementName = objectTag[i]["Name"].InnerText;
                            childElement.InnerText = elementName;
                            objectElement.AppendChild(childElement);
                            childElement = newDocument.CreateElement("NameID");
                            childElement.InnerText = objectTag[i]["Name"].InnerText;
                            objectElement.AppendChild(childElement);
                            childElement = newDocument.CreateElement("X");
                            childElement.InnerText = objectTag[i]["X"].InnerText;
                            objectElement.AppendChild(childElement);
                            childElement = newDocument.CreateElement("Y");
                            childElement.InnerText = objectTag[i]["Y"].InnerText;
                            objectElement.AppendChild(childElement);
                            childElement = newDocument.CreateElement("W");
                            childElement.InnerText = objectTag[i]["W"].InnerText;
                            objectElement.AppendChild(childElement);
                            childElement = newDocument.CreateElement("H");
                            childElement.InnerText = objectTag[i]["H"].InnerText;
                            objectElement.AppendChild(childElement);
                            childElement = newDocument.CreateElement("Rotate");
                            childElement.InnerText = objectTag[i]["Rotate"].InnerText;
                            objectElement.AppendChild(childElement);
                            childElement = newDocument.CreateElement("Hidden");
                            childElement.InnerText = "False";
                            objectElement.AppendChild(childElement);
                            childElement = newDocument.CreateElement("ZIndex");
                            childElement.InnerText = "0";
                            objectElement.AppendChild(childElement);
                            XmlElement childElement2 = newDocument.CreateElement("Content");
                            //Create the child element 
                            XmlElement childElement3 = newDocument.CreateElement("Source");
                            //Set the node value
                            childElement3.InnerText = "Internal";
                            //Add to parent
                            childElement2.AppendChild(childElement3);
                            childElement3 = newDocument.CreateElement("RtfData");
                            string htmlContent = childNodes[elementNumberofContent]["Html"].InnerText;
                            int startIndex = 0;
                            int contentLength = htmlContent.Length;
                            int fontSizeIndex = 0;
                            int digitCount = 1;
                            int newFontSize = 0;
                            // Same tripling pass: "font-size:9px" fails on "9px" and "9p", reads
                            // "9" and becomes "font-size:27px".
                            while (startIndex <= contentLength && fontSizeIndex > -1)
                            {
                                fontSizeIndex = htmlContent.IndexOf("font-size:", startIndex, contentLength - startIndex);
                                if (fontSizeIndex == -1)
                                    break;
                                try
                                {
                                    newFontSize = System.Convert.ToInt32(htmlContent.Substring(fontSizeIndex + 10, 3)) * 3;
                                    digitCount = 3;
                                }
                                catch
                                {
                                    try
                                    {
                                        newFontSize = System.Convert.ToInt32(htmlContent.Substring(fontSizeIndex + 10, 2)) * 3;
                                        digitCount = 2;
                                    }
                                    catch
                                    {
                                        // A size that starts with no digit, such as "medium", is
                                        // left as it is.
                                        if (!int.TryParse(htmlContent.Substring(fontSizeIndex + 10, 1), out newFontSize))
                                        {
                                            startIndex = fontSizeIndex + 1;
                                            continue;
                                        }
                                        newFontSize *= 3;
                                        digitCount = 1;
                                    }
                                }
                                htmlContent = htmlContent.Remove(fontSizeIndex + 10, digitCount).Insert(fontSizeIndex + 10, newFontSize.ToString());
                                contentLength = htmlContent.Length;
                                startIndex = fontSizeIndex + 1;
                            }
                            // Only the RTF form of the scaled HTML is kept, because this format
                            // writes no Html element.
                            string html_data = MarkupConverter.HtmlToRtfConverter.ConvertHtmlToRtf(htmlContent);
                            childElement3.InnerText = html_data;
                            childElement2.AppendChild(childElement3);
                            childElement3 = newDocument.CreateElement("ImageData");
                            childElement3.InnerText = childNodes[elementNumberofContent]["ImageData"].InnerText;
                            childElement2.AppendChild(childElement3);

                            // Content ends after ImageData here.
                            objectElement.AppendChild(childElement2);

                            XmlElement childElementFont = newDocument.CreateElement("Font");
                            //Create the child element 
                            XmlElement childElementFont1 = newDocument.CreateElement("Name");
                            //Set the node value
                            childElementFont1.InnerText = childNodes[elementNumberofFont]["Name"].InnerText;
                            //Add to parent
                            childElementFont.AppendChild(childElementFont1);
                            childElementFont1 = newDocument.CreateElement("Size");
                            childElementFont1.InnerText = childNodes[elementNumberofFont]["Size"].InnerText;
                            childElementFont.AppendChild(childElementFont1);
                            childElementFont1 = newDocument.CreateElement("Style");
                            childElementFont1.InnerText = childNodes[elementNumberofFont]["Style"].InnerText;
                            childElementFont.AppendChild(childElementFont1);
                            objectElement.AppendChild(childElementFont);

                            break;
                        // Table objects become Logo objects as in the other converter; a name of
                        // just "table" becomes "logo1".
                        case "tabl":
                            objectElement = newDocument.CreateElement("Object");
                            newDocument.DocumentElement.AppendChild(objectElement);
                            XmlElement childElement4 = newDocument.CreateElement("ObjectType");
                            childElement4.InnerText = "Logo";
                            objectElement.AppendChild(childElement4);
                            childElement4 = newDocument.CreateElement("Name");
                            childElement4.InnerText = objectTag[i]["Name"].InnerText.Replace("table", "logo") + "1";
                            objectElement.AppendChild(childElement4);
                            childElement4 = newDocument.CreateElement("NameID");
                            childElement4.InnerText = objectTag[i]["Name"].InnerText.Replace("table", "logo") + "1";
                            objectElement.AppendChild(childElement4);
                            childElement4 = newDocument.CreateElement("X");
                            childElement4.InnerText = objectTag[i]["X"].InnerText;
                            objectElement.AppendChild(childElement4);
                            childElement4 = newDocument.CreateElement("Y");
                            childElement4.InnerText = objectTag[i]["Y"].InnerText;
                            objectElement.AppendChild(childElement4);
                            childElement4 = newDocument.CreateElement("W");
                            childElement4.InnerText = objectTag[i]["W"].InnerText;
                            objectElement.AppendChild(childElement4);
                            childElement4 = newDocument.CreateElement("H");
                            childElement4.InnerText = objectTag[i]["H"].InnerText;
                            objectElement.AppendChild(childElement4);
                            childElement4 = newDocument.CreateElement("ZIndex");
                            childElement4.InnerText = "0";
                            objectElement.AppendChild(childElement4);
                            childElement4 = newDocument.CreateElement("Rotate");
                            childElement4.InnerText = objectTag[i]["Rotate"].InnerText;
                            objectElement.AppendChild(childElement4);
                            childElement4 = newDocument.CreateElement("Hidden");
                            childElement4.InnerText = "False";
                            objectElement.AppendChild(childElement4);


                            XmlElement childElement5 = newDocument.CreateElement("Content");

                            XmlElement childElement6 = newDocument.CreateElement("ImageData");
                            childElement6.InnerText = childNodes[elementNumberofContent]["ImageData"].InnerText;
                            childElement5.AppendChild(childElement6);
                            objectElement.AppendChild(childElement5);


                            XmlElement childElementFont2 = newDocument.CreateElement("Font");
                            //Create the child element 
                            XmlElement childElementFont3 = newDocument.CreateElement("Name");
                            //Set the node value
                            childElementFont3.InnerText = "Arial";
                            //Add to parent
                            childElementFont2.AppendChild(childElementFont3);
                            childElementFont3 = newDocument.CreateElement("Size");
                            childElementFont3.InnerText = "15";
                            childElementFont2.AppendChild(childElementFont3);
                            childElementFont3 = newDocument.CreateElement("Style");
                            childElementFont3.InnerText = "Regular";
                            childElementFont2.AppendChild(childElementFont3);
                            objectElement.AppendChild(childElementFont2);
                            break;
                        // Other kinds are dropped.
                        default:
                            continue;
                    }
                }
                // The final write overwrites the skeleton with the indented document.
                XmlTextWriter xmlWriter = new XmlTextWriter(newfilename, null);
                xmlWriter.Formatting = Formatting.Indented;
                newDocument.WriteContentTo(xmlWriter);
                xmlWriter.Close();
            }
        }
        #endregion

        /// <summary>
        /// Encrypts veri with Triple DES in ECB mode with PKCS7 padding and returns Base64. With
        /// useHashing the key is the 16-byte MD5 hash of anahtar_kelime. Without it the UTF-8 bytes
        /// of anahtar_kelime are used directly and must be a valid Triple DES key length of 16 or
        /// 24 bytes, or setting Key throws. sifre_coz reverses the result when given the same key
        /// text and flag.
        /// </summary>
        public static string sifrele(string veri, string anahtar_kelime, Boolean useHashing)
        {
            byte[] keyArray;
            // The plain text is taken as UTF-8 bytes.
            byte[] Arrayince = System.Text.Encoding.UTF8.GetBytes(veri);

            if (useHashing)
            {
                System.Security.Cryptography.MD5CryptoServiceProvider anahtarCreate = new System.Security.Cryptography.MD5CryptoServiceProvider();
                keyArray = anahtarCreate.ComputeHash(System.Text.Encoding.UTF8.GetBytes(anahtar_kelime)); // anahtarı kodluyoruz
            }
            else
                keyArray = System.Text.Encoding.UTF8.GetBytes(anahtar_kelime);

            System.Security.Cryptography.TripleDESCryptoServiceProvider tdes = new
                System.Security.Cryptography.TripleDESCryptoServiceProvider();
            //Mode ise: Electronic code book (ECB) ve Cipher block chaining (CBC) desteğine sahip
            tdes.Key = keyArray;
            // ECB uses no IV, so the same text and key always produce the same output.
            tdes.Mode = System.Security.Cryptography.CipherMode.ECB;
            // PKCS7 pads to the 8-byte block size and always adds at least one byte. So 3 bytes of
            // input give 8 bytes of output (12 Base64 characters), and 16 bytes give 24.
            tdes.Padding = System.Security.Cryptography.PaddingMode.PKCS7;
            System.Security.Cryptography.ICryptoTransform cTransform = tdes.CreateEncryptor();

            byte[] ResultArray = cTransform.TransformFinalBlock(Arrayince, 0, Arrayince.Length); //Son bloğu şifreler ve gereken dolguyu yapar
            // Base64 turns the cipher bytes into text that can be stored or passed around as a
            // string.
            return System.Convert.ToBase64String(ResultArray, 0, ResultArray.Length);

        }

        /// <summary>
        /// Reverses sifrele: it Base64-decodes the input, derives the key the same way, decrypts
        /// and reads the bytes as UTF-8. Input that is not valid Base64 throws FormatException. A
        /// different key text or flag does not give back the original text, and the padding check
        /// may throw CryptographicException.
        /// </summary>
        public static string sifre_coz(string sifreli_veri, string anahtar_kelime, Boolean useHashing)
        {
            byte[] keyArray;
            // sifreli_veri must be Base64 text of the kind sifrele returns.
            byte[] Arrayince = System.Convert.FromBase64String(sifreli_veri);

            if (useHashing)
            {
                System.Security.Cryptography.MD5CryptoServiceProvider anahtarCreate = new System.Security.Cryptography.MD5CryptoServiceProvider();
                keyArray = anahtarCreate.ComputeHash(System.Text.Encoding.UTF8.GetBytes(anahtar_kelime)); // anahtarı kodluyoruz
            }
            else
                keyArray = System.Text.Encoding.UTF8.GetBytes(anahtar_kelime);

            System.Security.Cryptography.TripleDESCryptoServiceProvider tdes = new
                System.Security.Cryptography.TripleDESCryptoServiceProvider();
            // The key derivation above must match the one used when encrypting.
            tdes.Key = keyArray;
            tdes.Mode = System.Security.Cryptography.CipherMode.ECB;
            //Mode ise: Electronic code book (ECB) ve Cipher block chaining (CBC) desteğine sahip
            tdes.Padding = System.Security.Cryptography.PaddingMode.PKCS7;

            System.Security.Cryptography.ICryptoTransform cTransform = tdes.CreateDecryptor();
            // TransformFinalBlock strips the PKCS7 padding, so ResultArray holds just the original
            // bytes.
            byte[] ResultArray = cTransform.TransformFinalBlock(Arrayince, 0, Arrayince.Length);
            // The bytes are read back as UTF-8, matching how sifrele encoded them.
            return System.Text.Encoding.UTF8.GetString(ResultArray);
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Stop the timer.
            timer1.Enabled = false;
            // Closing this form, which Program.Main passes to Application.Run, ends the message
            // loop and so the application; the timer was disabled first so it cannot tick again
            // during closing.
            Close();
        }
    }
}
