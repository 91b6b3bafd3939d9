/*
 * Converts one XML template file into a ".rox" template in two passes, each of which writes the
 * same output path. The first pass loads the source and writes an empty Template document. It then
 * rebuilds that document with the source's General section, an empty DataSources element, one
 * Object for each source object whose Name starts with a recognised four-letter prefix, and empty
 * Dates and Settings elements. Most kinds are copied as they are, while rich-text, shift, database
 * and table objects are rebuilt as RichText, Text, Text and Logo objects under new names. The
 * second pass reloads the written file, appends default children to General and to each Object and
 * its Content and Font wherever they are absent, and saves the result over the same path.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.IO;
using System.Text;
using System.Xml;
using MarkupConverter;
using System.Windows.Forms;
using System.Globalization;

namespace ConvertRonRonxRox
{
    public partial class ConvertFiles : Form
    {
        /// <summary>
        /// Converts the file at dosya_ismi and writes the result next to it, or into a "Converted"
        /// subfolder when tum_dosyalar_donusecekmi is true. Nothing is returned: the output file is
        /// the only result, besides the sablon_genisligi field that may be set from the file name.
        /// Failures inside the conversion, such as unreadable XML or a required element that is
        /// absent, surface as exceptions to the caller rather than being reported here.
        /// </summary>
        private void dosya_donustur_RAN_ROX(string dosya_ismi, bool tum_dosyalar_donusecekmi)
        {
            // A path that does not name an existing file is skipped without writing anything or
            // raising an error, so a caller looping over a list gets no signal for such entries.
            if (System.IO.File.Exists(dosya_ismi))
            {
                // Splits only on backslashes, so the last element is the file name only for
                // Windows-style paths. Every element except the last is reused unchanged when the
                // batch output path is rebuilt below.
                string[] tKlasorHierarchy = dosya_ismi.Split('\\');
                // Keeps only the text before the first dot of the file name. For example
                // "a_32.v2.ronx" yields "a_32", and the new name built from it is "a_32.rox".
                string[] yeni_dosya_ismi = tKlasorHierarchy[tKlasorHierarchy.Length - 1].Split('.');
                // The four suffix checks are exclusive because each suffix begins with an
                // underscore. "x_128" ends in "_128" but not in "_32", so only one branch can
                // match.
                if (yeni_dosya_ismi[0].EndsWith("_32"))
                {
                    tKlasorHierarchy[tKlasorHierarchy.Length - 1] = yeni_dosya_ismi[0] + ".rox";
                    // Records the size suffix on the form's shared field. This method only writes
                    // sablon_genisligi and does not read it here.
                    sablon_genisligi = "_32";
                }
                else if (yeni_dosya_ismi[0].EndsWith("_53"))
                {
                    tKlasorHierarchy[tKlasorHierarchy.Length - 1] = yeni_dosya_ismi[0] + ".rox";
                    sablon_genisligi = "_53";
                }
                else if (yeni_dosya_ismi[0].EndsWith("_107"))
                {
                    tKlasorHierarchy[tKlasorHierarchy.Length - 1] = yeni_dosya_ismi[0] + ".rox";
                    sablon_genisligi = "_107";
                }
                else if (yeni_dosya_ismi[0].EndsWith("_128"))
                {
                    tKlasorHierarchy[tKlasorHierarchy.Length - 1] = yeni_dosya_ismi[0] + ".rox";
                    sablon_genisligi = "_128";
                }
                else
                {
                    // With no recognised suffix the name still becomes "<name>.rox", but
                    // sablon_genisligi is not touched, so it keeps whatever value an earlier call
                    // left in it.
                    tKlasorHierarchy[tKlasorHierarchy.Length - 1] = yeni_dosya_ismi[0] + ".rox";
                }
                // Builds the output path by changing the extension of the input path to "rox",
                // whatever its length. For example "C:\t\a.ran" and "C:\t\a.ronx" both become
                // "C:\t\a.rox". The conversion result is written over any file already at that path.
                string sFilenameToKeep = System.IO.Path.ChangeExtension(dosya_ismi.Trim(), "rox");
                // For batch runs the output goes into a "Converted" subfolder next to the source.
                // The file name comes from the last path segment, which was renamed to ".rox"
                // above. For example "C:\t\a_32.ronx" becomes "C:\t\Converted\a_32.rox".
                if (tum_dosyalar_donusecekmi)
                {
                    // Discards the ChangeExtension result and rebuilds the path from the split
                    // elements, so the output directory is fixed by the input's own directory.
                    sFilenameToKeep = "";
                    for (int i = 0; i < tKlasorHierarchy.Length - 1;i++ )
                    {
                        // Each directory element gets its backslash back, so "C:" becomes "C:\"
                        // and "t" becomes "t\", giving "C:\t\" before the subfolder is added.
                        sFilenameToKeep += tKlasorHierarchy[i] + '\\';
                    }
                    // The Converted folder is opened directly by the XmlTextWriter below. Because
                    // it is not created in this method, it must already exist when batch mode is
                    // used.
                    sFilenameToKeep += "Converted\\" + tKlasorHierarchy[tKlasorHierarchy.Length - 1];
                }
                // An en-US culture fixes '.' as the decimal separator. Combined with the ',' to
                // '.' replacements below, both "10,5" and "10.5" parse as 10.5 whatever the
                // machine's own culture is.
                CultureInfo c = new CultureInfo("en-US");
                XmlDocument dokuman = new XmlDocument();
                // With no resolver, DTDs and external entities that the source refers to are not
                // fetched while it is loaded.
                dokuman.XmlResolver = null;
                // Load throws an XmlException if the source is not well-formed XML. The output
                // path has not been touched yet at this point.
                dokuman.Load(dosya_ismi);
                // GetElementsByTagName searches the whole document, so a General element is found
                // at any depth. Only the first match is used below.
                XmlNodeList general = dokuman.GetElementsByTagName("General");
                // Collects Object elements at any depth, in document order. This order is the
                // order in which the objects are written to the output.
                XmlNodeList nesneler = dokuman.GetElementsByTagName("Object");
                // Creating the writer creates or truncates the output file immediately. If the
                // source and output paths ever coincide, the source has already been read into
                // memory by this point.
                XmlTextWriter xtw = new XmlTextWriter(sFilenameToKeep, Encoding.UTF8);
                xtw.WriteStartDocument();
                xtw.WriteStartElement("Template");
                // WriteEndDocument closes the still-open Template element. The file then holds
                // only an XML declaration and an empty Template root.
                xtw.WriteEndDocument();
                xtw.Close();
                XmlDocument convertedFile = new XmlDocument();
                // Reloads the file just written, so convertedFile starts with Template as its
                // DocumentElement and everything else is appended under it.
                convertedFile.Load(sFilenameToKeep);
                XmlElement generalPart = convertedFile.CreateElement("General");
                // Copies the first General element's children verbatim. A source without any
                // General element leaves general[0] null, and this line throws.
                generalPart.InnerXml = general[0].InnerXml;
                convertedFile.DocumentElement.AppendChild(generalPart);
                XmlElement dataSourcesPart = convertedFile.CreateElement("DataSources");
                // DataSources is appended before any object, so the root's children come in the
                // order General, DataSources, objects, Dates, Settings.
                convertedFile.DocumentElement.AppendChild(dataSourcesPart);
                for (int i = 0; i <= nesneler.Count - 1; i++)
                {
                    XmlElement tempNode = null;
                    // Fallback positions used when an object has no child named Content or Font.
                    // They are indexes into ChildNodes, not names.
                    int content_sirasi = 8;
                    int font_sirasi = 9;
                    XmlNodeList alt_degerleri = nesneler[i].ChildNodes;
                    // Scans every child node, so comments count toward the positions as well as
                    // elements. If a name appears twice, the later one wins.
                    for (int ct = 0; ct < alt_degerleri.Count; ct++)
                    {
                        if (alt_degerleri[ct].Name == "Content")
                            content_sirasi = ct;
                        if (alt_degerleri[ct].Name == "Font")
                            font_sirasi = ct;
                    }
                    // alt_degerleri_temp is the same list as alt_degerleri, not a copy. Both names
                    // refer to the object's live child list.
                    XmlNodeList alt_degerleri_temp = alt_degerleri;
                    // Dispatches on the first four characters of the Name text. A Name shorter
                    // than four characters makes Substring throw, and an object with no Name child
                    // throws a NullReferenceException.
                    switch(nesneler[i]["Name"].InnerText.Substring(0, 4))
                    {
                        // The date, time, text, barc, 2dba, logo, shap and coun kinds are copied
                        // child for child into a new Object. Any fields they lack are filled in by
                        // the second pass below.
                        case "date":
                            tempNode = convertedFile.CreateElement("Object");
                            tempNode.InnerXml = nesneler[i].InnerXml;
                            convertedFile.DocumentElement.AppendChild(tempNode);
                            break;
                        case "time":
                            tempNode = convertedFile.CreateElement("Object");
                            tempNode.InnerXml = nesneler[i].InnerXml;
                            convertedFile.DocumentElement.AppendChild(tempNode);
                            break;
                        case "text":
                            tempNode = convertedFile.CreateElement("Object");
                            tempNode.InnerXml = nesneler[i].InnerXml;
                            convertedFile.DocumentElement.AppendChild(tempNode);
                            break;
                        case "barc":
                            tempNode = convertedFile.CreateElement("Object");
                            tempNode.InnerXml = nesneler[i].InnerXml;
                            convertedFile.DocumentElement.AppendChild(tempNode);
                            break;
                        case "2dba":
                            tempNode = convertedFile.CreateElement("Object");
                            tempNode.InnerXml = nesneler[i].InnerXml;
                            convertedFile.DocumentElement.AppendChild(tempNode);
                            break;
                        case "logo":
                            tempNode = convertedFile.CreateElement("Object");
                            tempNode.InnerXml = nesneler[i].InnerXml;
                            convertedFile.DocumentElement.AppendChild(tempNode);
                            break;
                        case "shap":
                            tempNode = convertedFile.CreateElement("Object");
                            tempNode.InnerXml = nesneler[i].InnerXml;
                            convertedFile.DocumentElement.AppendChild(tempNode);
                            break;
                        case "coun":
                            tempNode = convertedFile.CreateElement("Object");
                            tempNode.InnerXml = nesneler[i].InnerXml;
                            convertedFile.DocumentElement.AppendChild(tempNode);
                            break;
                        // A rich-text object is rebuilt field by field as a RichText object. Its
                        // RTF content is turned into HTML and its font sizes are scaled down.
                        case "rich":
                            tempNode = convertedFile.CreateElement("Object");
                            // The Object is appended before its children are added. Because it is
                            // appended by reference, the children added later still end up inside
                            // the output document.
                            convertedFile.DocumentElement.AppendChild(tempNode);
                            XmlElement tempNodeChild = convertedFile.CreateElement("ObjectType");
                            tempNodeChild.InnerText = "RichText";
                            tempNode.AppendChild(tempNodeChild);
                            tempNodeChild = convertedFile.CreateElement("Name");
                            // Replaces every "metin" in the name, so "rich_metin1" becomes
                            // "rich_richtext1". The new name still starts with "rich", and the
                            // second pass has no such case, so only the general and font repairs
                            // apply to it there.
                            string yeniIsim = nesneler[i]["Name"].InnerText.Replace("metin", "richtext");
                            tempNodeChild.InnerText = yeniIsim;
                            tempNode.AppendChild(tempNodeChild);
                            tempNodeChild = convertedFile.CreateElement("NameID");
                            // NameID receives the same rewritten name as Name. The two are
                            // computed separately but always end up equal.
                            tempNodeChild.InnerText = nesneler[i]["Name"].InnerText.Replace("metin", "richtext");
                            tempNode.AppendChild(tempNodeChild);
                            tempNodeChild = convertedFile.CreateElement("X");
                            // X, Y, W, H and Rotate are copied as raw text without any conversion.
                            // Each must exist as a direct child of the source object, or reading
                            // InnerText throws.
                            tempNodeChild.InnerText = nesneler[i]["X"].InnerText;
                            tempNode.AppendChild(tempNodeChild);
                            tempNodeChild = convertedFile.CreateElement("Y");
                            tempNodeChild.InnerText = nesneler[i]["Y"].InnerText;
                            tempNode.AppendChild(tempNodeChild);
                            tempNodeChild = convertedFile.CreateElement("W");
                            tempNodeChild.InnerText = nesneler[i]["W"].InnerText;
                            tempNode.AppendChild(tempNodeChild);
                            tempNodeChild = convertedFile.CreateElement("H");
                            tempNodeChild.InnerText = nesneler[i]["H"].InnerText;
                            tempNode.AppendChild(tempNodeChild);
                            tempNodeChild = convertedFile.CreateElement("Rotate");
                            tempNodeChild.InnerText = nesneler[i]["Rotate"].InnerText;
                            tempNode.AppendChild(tempNodeChild);
                            tempNodeChild = convertedFile.CreateElement("Hidden");
                            // Hidden and ZIndex are fixed values and are not read from the source
                            // object.
                            tempNodeChild.InnerText = "False";
                            tempNode.AppendChild(tempNodeChild);
                            tempNodeChild = convertedFile.CreateElement("ZIndex");
                            tempNodeChild.InnerText = "0";
                            tempNode.AppendChild(tempNodeChild);
                            // The new Content is built in this order: Source, MagnificationRatio,
                            // ImageData, Inverted, Mirror and finally Html. Only ImageData and
                            // Html come from the source.
                            XmlElement contentChild = convertedFile.CreateElement("Content");
                            XmlElement contentchildSource = convertedFile.CreateElement("Source");
                            contentchildSource.InnerText = "Internal";
                            contentChild.AppendChild(contentchildSource);
                            XmlElement contentchildMagnificationRatio = convertedFile.CreateElement("MagnificationRatio");
                            contentchildMagnificationRatio.InnerText = "0";
                            contentChild.AppendChild(contentchildMagnificationRatio);
                            XmlElement contentchildImageData = convertedFile.CreateElement("ImageData");
                            // Requires the source Content child to hold an ImageData element. The
                            // image text is carried over unchanged.
                            contentchildImageData.InnerText = alt_degerleri_temp[content_sirasi]["ImageData"].InnerText;
                            contentChild.AppendChild(contentchildImageData);
                            XmlElement contentchildInverted = convertedFile.CreateElement("Inverted");
                            contentchildInverted.InnerText = "False";
                            contentChild.AppendChild(contentchildInverted);
                            XmlElement contentchildMirror = convertedFile.CreateElement("Mirror");
                            contentchildMirror.InnerText = "False";
                            contentChild.AppendChild(contentchildMirror);
                            // The ImageData variable is reused to build the Html element. The
                            // element appended later is therefore Html, and it goes after Mirror.
                            contentchildImageData = convertedFile.CreateElement("Html");
                            // create updated html data.
                            string replacedSourceHtml = RtfToHtmlConverter.ConvertRtfToHtml(alt_degerleri_temp[content_sirasi]["RtfData"].InnerText);
                            // State for the font-size rewrite. b is where the next search starts,
                            // index2 is the position of the match, and lengthToRemove and newSize
                            // describe the text that replaces the old value.
                            int b;
                            int aLength = replacedSourceHtml.Length;
                            int mod;
                            int index2 = 0;
                            string replacedSourceHtmlTemp = "";
                            int lengthToRemove = 1;
                            int newSize = 0;
                            // Each iteration resumes one character past the last "font-size:"
                            // match. A rewritten occurrence is therefore never matched again, and
                            // the loop always moves forward until no match is left.
                            for (b = 0; (b <= aLength) && (index2 > -1); b = index2 + 1)
                            {
                                // Match pattern from source HTML.
                                aLength = replacedSourceHtml.Length;
                                // mod is the count of characters from b to the end. It keeps the
                                // IndexOf range inside the current string, whose length changes
                                // after each replacement.
                                mod = aLength - b;
                                index2 = replacedSourceHtml.IndexOf("font-size:", b, mod);
                                if (index2 == -1)
                                {
                                    break;
                                }
                                // Looks for the ending ';' no more than 20 characters after
                                // "font-size:". The Math.Min keeps the count from reaching past
                                // the end of the string when the match is near the end.
                                int lastIndex = replacedSourceHtml.IndexOf(";", index2 + 10, Math.Min(20, replacedSourceHtml.Length - index2 - 10));
                                // Turns the ';' position into the length of the value. If no ';'
                                // was found, the result is negative, the Substring below throws,
                                // and the catch skips this occurrence.
                                lastIndex = lastIndex - (index2 + 10);
                                // A value that cannot be parsed is left as it is.
                                try
                                {
                                    // replace font size to new size.
                                    newSize = Convert.ToInt32(Convert.ToSingle(replacedSourceHtml.Substring(index2 + 10, lastIndex).Replace(',', '.'), c)) / 4;
                                    // Reached only when the value parsed. For "font-size:48;" the
                                    // value "48" gives 48 / 4 = 12, and lengthToRemove becomes 2.
                                    // Convert.ToInt32 rounds halves to even before the integer
                                    // division, so "10,5" becomes 10.5, then 10, then 10 / 4 = 2.
                                    lengthToRemove = lastIndex;
                                }
                                catch (Exception)
                                {
                                    // Skips an unparsable value, such as one carrying a unit, and
                                    // moves on. The loop header then sets b to one past this
                                    // match.
                                    continue;
                                }
                                // Removes the old value and inserts the new one with a "pt"
                                // suffix, so "font-size:48;" becomes "font-size:12pt;". The ';' is
                                // left in place.
                                replacedSourceHtmlTemp = replacedSourceHtml.Remove(index2 + 10, lengthToRemove);
                                replacedSourceHtmlTemp = replacedSourceHtmlTemp.Insert(index2 + 10, newSize.ToString() + "pt");
                                replacedSourceHtml = replacedSourceHtmlTemp;
                                // Keeps aLength in step with the rewritten string so the loop
                                // condition compares against the current length. The top of the
                                // loop recomputes it anyway.
                                aLength = replacedSourceHtml.Length;
                            }
                            // The HTML is stored as element text, so the XML writer escapes its
                            // markup instead of nesting it as child elements.
                            contentchildImageData.InnerText = replacedSourceHtml;
                            contentChild.AppendChild(contentchildImageData);
                            tempNode.AppendChild(contentChild);
                            XmlElement fontChild = convertedFile.CreateElement("Font");
                            XmlElement fontChildName = convertedFile.CreateElement("Name");
                            // The font Name, Size and Style are copied from the source Font child
                            // unchanged. The size is not scaled like the sizes inside the HTML
                            // are.
                            fontChildName.InnerText = alt_degerleri_temp[font_sirasi]["Name"].InnerText;
                            fontChild.AppendChild(fontChildName);
                            XmlElement fontChildSize = convertedFile.CreateElement("Size");
                            fontChildSize.InnerText = alt_degerleri_temp[font_sirasi]["Size"].InnerText;
                            fontChild.AppendChild(fontChildSize);
                            XmlElement fontChildStyle = convertedFile.CreateElement("Style");
                            fontChildStyle.InnerText = alt_degerleri_temp[font_sirasi]["Style"].InnerText;
                            fontChild.AppendChild(fontChildStyle);
                            tempNode.AppendChild(fontChild);
                            break;
                        // A shift object becomes a Text object. Its text is taken from the
                        // Shift1_Text field of the source content.
                        case "shif":
                            tempNode = convertedFile.CreateElement("Object");
                            convertedFile.DocumentElement.AppendChild(tempNode);
                            tempNodeChild = convertedFile.CreateElement("ObjectType");
                            tempNodeChild.InnerText = "Text";
                            tempNode.AppendChild(tempNodeChild);
                            tempNodeChild = convertedFile.CreateElement("Name");
                            // Replaces "shift" with "text" and appends "8", so "shift1" becomes
                            // "text18". In the second pass the "text" prefix sends it to the text
                            // case, which adds only AllowedCharacters because everything else is
                            // set here.
                            tempNodeChild.InnerText = nesneler[i]["Name"].InnerText.Replace("shift","text")+"8";
                            tempNode.AppendChild(tempNodeChild);
                            tempNodeChild = convertedFile.CreateElement("NameID");
                            tempNodeChild.InnerText = nesneler[i]["Name"].InnerText.Replace("shift", "text") + "8";
                            tempNode.AppendChild(tempNodeChild);
                            tempNodeChild = convertedFile.CreateElement("X");
                            tempNodeChild.InnerText = nesneler[i]["X"].InnerText;
                            tempNode.AppendChild(tempNodeChild);
                            tempNodeChild = convertedFile.CreateElement("Y");
                            tempNodeChild.InnerText = nesneler[i]["Y"].InnerText;
                            tempNode.AppendChild(tempNodeChild);
                            tempNodeChild = convertedFile.CreateElement("W");
                            tempNodeChild.InnerText = nesneler[i]["W"].InnerText;
                            tempNode.AppendChild(tempNodeChild);
                            tempNodeChild = convertedFile.CreateElement("H");
                            tempNodeChild.InnerText = nesneler[i]["H"].InnerText;
                            tempNode.AppendChild(tempNodeChild);
                            tempNodeChild = convertedFile.CreateElement("Rotate");
                            tempNodeChild.InnerText = nesneler[i]["Rotate"].InnerText;
                            tempNode.AppendChild(tempNodeChild);
                            tempNodeChild = convertedFile.CreateElement("Hidden");
                            tempNodeChild.InnerText = "False";
                            tempNode.AppendChild(tempNodeChild);
                            tempNodeChild = convertedFile.CreateElement("ZIndex");
                            tempNodeChild.InnerText = "0";
                            tempNode.AppendChild(tempNodeChild);
                            contentChild = convertedFile.CreateElement("Content");
                            XmlElement shift8ChildcontentChildData = convertedFile.CreateElement("Data");
                            // Requires a Shift1_Text element inside the source Content. Its text
                            // becomes the Data of the new object.
                            shift8ChildcontentChildData.InnerText = alt_degerleri_temp[content_sirasi]["Shift1_Text"].InnerText;
                            contentChild.AppendChild(shift8ChildcontentChildData);
                            contentchildSource = convertedFile.CreateElement("Source");
                            contentchildSource.InnerText = "Internal";
                            contentChild.AppendChild(contentchildSource);
                            // PromptMessage, UserList, MergeFieldFormula and MergeFieldItems are
                            // written empty, and MagnificationRatio is fixed at 100. None of them
                            // is read from the source.
                            shift8ChildcontentChildData = convertedFile.CreateElement("PromptMessage");
                            shift8ChildcontentChildData.InnerText = "";
                            contentChild.AppendChild(shift8ChildcontentChildData);
                            shift8ChildcontentChildData = convertedFile.CreateElement("UserList");
                            shift8ChildcontentChildData.InnerText = "";
                            contentChild.AppendChild(shift8ChildcontentChildData);
                            shift8ChildcontentChildData = convertedFile.CreateElement("MagnificationRatio");
                            shift8ChildcontentChildData.InnerText = "100";
                            contentChild.AppendChild(shift8ChildcontentChildData);
                            shift8ChildcontentChildData = convertedFile.CreateElement("MergeFieldFormula");
                            shift8ChildcontentChildData.InnerText = "";
                            contentChild.AppendChild(shift8ChildcontentChildData);
                            shift8ChildcontentChildData = convertedFile.CreateElement("MergeFieldItems");
                            shift8ChildcontentChildData.InnerText = "";
                            contentChild.AppendChild(shift8ChildcontentChildData);
                            contentchildInverted = convertedFile.CreateElement("Inverted");
                            contentchildInverted.InnerText = "False";
                            contentChild.AppendChild(contentchildInverted);
                            contentchildMirror = convertedFile.CreateElement("Mirror");
                            contentchildMirror.InnerText = "False";
                            contentChild.AppendChild(contentchildMirror);
                            tempNode.AppendChild(contentChild);
                            // Copies Name, Size and Style from the source Font, as the rich-text
                            // case does. This requires a Font child that has all three.
                            fontChild = convertedFile.CreateElement("Font");
                            fontChildName = convertedFile.CreateElement("Name");
                            fontChildName.InnerText = alt_degerleri_temp[font_sirasi]["Name"].InnerText;
                            fontChild.AppendChild(fontChildName);
                            fontChildSize = convertedFile.CreateElement("Size");
                            fontChildSize.InnerText = alt_degerleri_temp[font_sirasi]["Size"].InnerText;
                            fontChild.AppendChild(fontChildSize);
                            fontChildStyle = convertedFile.CreateElement("Style");
                            fontChildStyle.InnerText = alt_degerleri_temp[font_sirasi]["Style"].InnerText;
                            fontChild.AppendChild(fontChildStyle);
                            tempNode.AppendChild(fontChild);
                            break;
                        // A database object becomes a Text object, built with the same field
                        // layout as the shift case.
                        case "data":
                            tempNode = convertedFile.CreateElement("Object");
                            convertedFile.DocumentElement.AppendChild(tempNode);
                            tempNodeChild = convertedFile.CreateElement("ObjectType");
                            tempNodeChild.InnerText = "Text";
                            tempNode.AppendChild(tempNodeChild);
                            tempNodeChild = convertedFile.CreateElement("Name");
                            // Replaces "database" with "text" and appends "9", so "database2"
                            // becomes "text29". The second pass then handles it as a text object.
                            tempNodeChild.InnerText = nesneler[i]["Name"].InnerText.Replace("database", "text")+"9";
                            tempNode.AppendChild(tempNodeChild);
                            tempNodeChild = convertedFile.CreateElement("NameID");
                            tempNodeChild.InnerText = nesneler[i]["Name"].InnerText.Replace("database", "text") + "9";
                            tempNode.AppendChild(tempNodeChild);
                            tempNodeChild = convertedFile.CreateElement("X");
                            tempNodeChild.InnerText = nesneler[i]["X"].InnerText;
                            tempNode.AppendChild(tempNodeChild);
                            tempNodeChild = convertedFile.CreateElement("Y");
                            tempNodeChild.InnerText = nesneler[i]["Y"].InnerText;
                            tempNode.AppendChild(tempNodeChild);
                            tempNodeChild = convertedFile.CreateElement("W");
                            tempNodeChild.InnerText = nesneler[i]["W"].InnerText;
                            tempNode.AppendChild(tempNodeChild);
                            tempNodeChild = convertedFile.CreateElement("H");
                            tempNodeChild.InnerText = nesneler[i]["H"].InnerText;
                            tempNode.AppendChild(tempNodeChild);
                            tempNodeChild = convertedFile.CreateElement("Rotate");
                            tempNodeChild.InnerText = nesneler[i]["Rotate"].InnerText;
                            tempNode.AppendChild(tempNodeChild);
                            tempNodeChild = convertedFile.CreateElement("Hidden");
                            tempNodeChild.InnerText = "False";
                            tempNode.AppendChild(tempNodeChild);
                            tempNodeChild = convertedFile.CreateElement("ZIndex");
                            tempNodeChild.InnerText = "0";
                            tempNode.AppendChild(tempNodeChild);
                            contentChild = convertedFile.CreateElement("Content");
                            XmlElement dataChildcontentChildData = convertedFile.CreateElement("Data");
                            // Data is the literal "DATA". Nothing from the source Content is
                            // carried into this object.
                            dataChildcontentChildData.InnerText = "DATA";
                            contentChild.AppendChild(dataChildcontentChildData);
                            contentchildSource = convertedFile.CreateElement("Source");
                            contentchildSource.InnerText = "Internal";
                            contentChild.AppendChild(contentchildSource);
                            dataChildcontentChildData = convertedFile.CreateElement("PromptMessage");
                            dataChildcontentChildData.InnerText = "";
                            contentChild.AppendChild(dataChildcontentChildData);
                            dataChildcontentChildData = convertedFile.CreateElement("UserList");
                            dataChildcontentChildData.InnerText = "";
                            contentChild.AppendChild(dataChildcontentChildData);
                            dataChildcontentChildData = convertedFile.CreateElement("MagnificationRatio");
                            dataChildcontentChildData.InnerText = "100";
                            contentChild.AppendChild(dataChildcontentChildData);
                            dataChildcontentChildData = convertedFile.CreateElement("MergeFieldFormula");
                            dataChildcontentChildData.InnerText = "";
                            contentChild.AppendChild(dataChildcontentChildData);
                            dataChildcontentChildData = convertedFile.CreateElement("MergeFieldItems");
                            dataChildcontentChildData.InnerText = "";
                            contentChild.AppendChild(dataChildcontentChildData);
                            contentchildInverted = convertedFile.CreateElement("Inverted");
                            contentchildInverted.InnerText = "False";
                            contentChild.AppendChild(contentchildInverted);
                            contentchildMirror = convertedFile.CreateElement("Mirror");
                            contentchildMirror.InnerText = "False";
                            contentChild.AppendChild(contentchildMirror);
                            tempNode.AppendChild(contentChild);
                            fontChild = convertedFile.CreateElement("Font");
                            fontChildName = convertedFile.CreateElement("Name");
                            fontChildName.InnerText = alt_degerleri_temp[font_sirasi]["Name"].InnerText;
                            fontChild.AppendChild(fontChildName);
                            fontChildSize = convertedFile.CreateElement("Size");
                            fontChildSize.InnerText =  alt_degerleri_temp[font_sirasi]["Size"].InnerText;
                            fontChild.AppendChild(fontChildSize);
                            fontChildStyle = convertedFile.CreateElement("Style");
                            fontChildStyle.InnerText = alt_degerleri_temp[font_sirasi]["Style"].InnerText;
                            fontChild.AppendChild(fontChildStyle);
                            tempNode.AppendChild(fontChild);
                            break;
                        // A table object becomes a Logo object that carries the table's image
                        // data.
                        case "tabl":
                            tempNode = convertedFile.CreateElement("Object");
                            convertedFile.DocumentElement.AppendChild(tempNode);
                            tempNodeChild = convertedFile.CreateElement("ObjectType");
                            tempNodeChild.InnerText = "Logo";
                            tempNode.AppendChild(tempNodeChild);
                            tempNodeChild = convertedFile.CreateElement("Name");
                            // Replaces "table" with "logo" and appends "1", so "table3" becomes
                            // "logo31". In the second pass it reaches the logo case, where all its
                            // Content fields are already present.
                            tempNodeChild.InnerText = nesneler[i]["Name"].InnerText.Replace("table", "logo") + "1";
                            tempNode.AppendChild(tempNodeChild);
                            tempNodeChild = convertedFile.CreateElement("NameID");
                            tempNodeChild.InnerText = nesneler[i]["Name"].InnerText.Replace("table", "logo") + "1";
                            tempNode.AppendChild(tempNodeChild);
                            tempNodeChild = convertedFile.CreateElement("X");
                            tempNodeChild.InnerText = nesneler[i]["X"].InnerText;
                            tempNode.AppendChild(tempNodeChild);
                            tempNodeChild = convertedFile.CreateElement("Y");
                            tempNodeChild.InnerText = nesneler[i]["Y"].InnerText;
                            tempNode.AppendChild(tempNodeChild);
                            tempNodeChild = convertedFile.CreateElement("W");
                            tempNodeChild.InnerText = nesneler[i]["W"].InnerText;
                            tempNode.AppendChild(tempNodeChild);
                            tempNodeChild = convertedFile.CreateElement("H");
                            tempNodeChild.InnerText = nesneler[i]["H"].InnerText;
                            tempNode.AppendChild(tempNodeChild);
                            // In this case ZIndex is written before Rotate and Hidden, whereas the
                            // other rebuilt kinds put ZIndex last.
                            tempNodeChild = convertedFile.CreateElement("ZIndex");
                            tempNodeChild.InnerText = "0";
                            tempNode.AppendChild(tempNodeChild);
                            tempNodeChild = convertedFile.CreateElement("Rotate");
                            tempNodeChild.InnerText = nesneler[i]["Rotate"].InnerText;
                            tempNode.AppendChild(tempNodeChild);
                            tempNodeChild = convertedFile.CreateElement("Hidden");
                            tempNodeChild.InnerText = "False";
                            tempNode.AppendChild(tempNodeChild);
                            contentChild = convertedFile.CreateElement("Content");
                            contentchildSource = convertedFile.CreateElement("Source");
                            contentchildSource.InnerText = "Internal";
                            contentChild.AppendChild(contentchildSource);
                            XmlElement tablechildcontentChildData = convertedFile.CreateElement("MagnificationRatio");
                            tablechildcontentChildData.InnerText = "0";
                            contentChild.AppendChild(tablechildcontentChildData);
                            XmlElement tablechildcontentChildDataImageData = convertedFile.CreateElement("ImageData");
                            // ImageData and OriginalImageData both get the source ImageData text,
                            // so the two start out identical.
                            tablechildcontentChildDataImageData.InnerText = alt_degerleri_temp[content_sirasi]["ImageData"].InnerText;
                            contentChild.AppendChild(tablechildcontentChildDataImageData);
                            tablechildcontentChildData = convertedFile.CreateElement("OriginalImageData");
                            tablechildcontentChildData.InnerText = alt_degerleri_temp[content_sirasi]["ImageData"].InnerText;
                            contentChild.AppendChild(tablechildcontentChildData);
                            contentchildInverted = convertedFile.CreateElement("Inverted");
                            contentchildInverted.InnerText = "False";
                            contentChild.AppendChild(contentchildInverted);
                            contentchildMirror = convertedFile.CreateElement("Mirror");
                            contentchildMirror.InnerText = "False";
                            contentChild.AppendChild(contentchildMirror);
                            tempNode.AppendChild(contentChild);
                            fontChild = convertedFile.CreateElement("Font");
                            fontChildName = convertedFile.CreateElement("Name");
                            // The font is fixed at Arial, size 15, Regular. Any Font on the source
                            // table is ignored.
                            fontChildName.InnerText = "Arial";
                            fontChild.AppendChild(fontChildName);
                            fontChildSize = convertedFile.CreateElement("Size");
                            fontChildSize.InnerText = "15";
                            fontChild.AppendChild(fontChildSize);
                            fontChildStyle = convertedFile.CreateElement("Style");
                            fontChildStyle.InnerText = "Regular";
                            fontChild.AppendChild(fontChildStyle);
                            tempNode.AppendChild(fontChild);
                            break;
                        // Objects whose prefix matches no case are not written, so they are
                        // dropped from the output.
                        default:
                            break;
                    }
                }
                #region dates
                // Dates and Settings are appended empty after all objects, which keeps them as the
                // last two children of Template.
                XmlElement dates;
                dates = convertedFile.CreateElement("Dates");
                convertedFile.DocumentElement.AppendChild(dates);
                #endregion
                #region settings
                XmlElement settings;
                settings = convertedFile.CreateElement("Settings");
                convertedFile.DocumentElement.AppendChild(settings);
                #endregion
                // Overwrites the skeleton file with the full first-pass document. Passing null as
                // the encoding lets the writer use its default.
                XmlTextWriter writer = new XmlTextWriter(sFilenameToKeep, null);
                // Indented output only changes whitespace. Because whitespace is not preserved on
                // reload, the child positions counted in the second pass are not affected.
                writer.Formatting = Formatting.Indented;
                convertedFile.WriteContentTo(writer);
                writer.Close();
                // The second pass works on a fresh document read back from disk rather than on
                // convertedFile.
                XmlDocument convertedFilePart2 = new XmlDocument();
                convertedFilePart2.Load(sFilenameToKeep);
                // Rebinds both lists to the reloaded document. From here on, general and nesneler
                // refer to the output's own nodes, not the source's.
                general = convertedFilePart2.GetElementsByTagName("General");
                nesneler = convertedFilePart2.GetElementsByTagName("Object");
                // general kontrol
                if (general[0]["ZIndex"] == null)
                {
                    // Appends ZIndex "0" to General only when it is absent. New children always go
                    // at the end of General.
                    XmlElement zIndex;
                    zIndex = convertedFilePart2.CreateElement("ZIndex");
                    zIndex.InnerText = "0";
                    general[0].AppendChild(zIndex);
                }
                if (general[0]["DataSourcesInfo"] == null)
                {
                    // Adds an empty DataSourcesInfo to General when it is absent.
                    XmlElement dataSourcesInfo;
                    dataSourcesInfo = convertedFilePart2.CreateElement("DataSourcesInfo");
                    general[0].AppendChild(dataSourcesInfo);
                }
                // nesneleri okuyup yetersiz olanları tamamlayalım.
                for (int i = 0; i <= nesneler.Count - 1; i++)
                {
                    #region General Update
                    // Appended fields go after the existing children. NameID falls back to the
                    // Name text, so an object that lacks NameID ends up with both values equal.
                    if (nesneler[i]["NameID"] == null)
                    {
                        XmlElement nameID;
                        nameID = convertedFilePart2.CreateElement("NameID");
                        nameID.InnerText = nesneler[i]["Name"].InnerText;
                        nesneler[i].AppendChild(nameID);
                    }
                    // Adds Rotate "0", Hidden "False" and ZIndex "0" where they are missing. The
                    // copied kinds may lack them, while the rebuilt kinds already set all three.
                    if (nesneler[i]["Rotate"] == null)
                    {
                        XmlElement rotate;
                        rotate = convertedFilePart2.CreateElement("Rotate");
                        rotate.InnerText = "0";
                        nesneler[i].AppendChild(rotate);
                    }
                    if (nesneler[i]["Hidden"] == null)
                    {
                        XmlElement hidden;
                        hidden = convertedFilePart2.CreateElement("Hidden");
                        hidden.InnerText = "False";
                        nesneler[i].AppendChild(hidden);
                    }
                    if (nesneler[i]["ZIndex"] == null)
                    {
                        XmlElement sZIndex;
                        sZIndex = convertedFilePart2.CreateElement("ZIndex");
                        sZIndex.InnerText = "0";
                        nesneler[i].AppendChild(sZIndex);
                    }
                    #endregion
                    // The positions are recomputed because this is a different document from the
                    // first pass. The same fallback positions 8 and 9 apply.
                    int content_sirasi = 8;
                    int font_sirasi = 9;
                    // ChildNodes is a live list. The fields appended above sit after the existing
                    // children, so the positions of Content and Font are unchanged.
                    XmlNodeList alt_degerleri = nesneler[i].ChildNodes;
                    for (int ct = 0; ct < alt_degerleri.Count; ct++)
                    {
                        if (alt_degerleri[ct].Name == "Content")
                            content_sirasi = ct;
                        if (alt_degerleri[ct].Name == "Font")
                            font_sirasi = ct;
                    }
                    XmlNodeList alt_degerleri_temp = alt_degerleri;
                    // Dispatches again on the first four characters of the name. Renamed objects
                    // now fall into the text or logo cases, while the RichText objects fall
                    // through to default.
                    switch (nesneler[i]["Name"].InnerText.Substring(0, 4))
                    {
                        // Every date field below is appended to the Content child only when it is
                        // missing. Values already present in the source are always kept.
                        case "date":
                            #region DATE
                            #region Content Update
                            // Requires a Content child at the computed position. If there is none
                            // and the object has fewer than nine children, the lookup is null and
                            // this line throws.
                            if (alt_degerleri_temp[content_sirasi]["Source"] == null)
                            {
                                XmlElement source;
                                source = convertedFilePart2.CreateElement("Source");
                                source.InnerText = "Internal";
                                alt_degerleri_temp[content_sirasi].AppendChild(source);
                            }
                            if (alt_degerleri_temp[content_sirasi]["PromptMessage"] == null)
                            {
                                XmlElement PromptMessage;
                                PromptMessage = convertedFilePart2.CreateElement("PromptMessage");
                                PromptMessage.InnerText = "";
                                alt_degerleri_temp[content_sirasi].AppendChild(PromptMessage);
                            }
                            // The date content defaults to a MagnificationRatio of 100. Logo
                            // content uses 0 instead.
                            if (alt_degerleri_temp[content_sirasi]["MagnificationRatio"] == null)
                            {
                                XmlElement MagnificationRatio;
                                MagnificationRatio = convertedFilePart2.CreateElement("MagnificationRatio");
                                MagnificationRatio.InnerText = "100";
                                alt_degerleri_temp[content_sirasi].AppendChild(MagnificationRatio);
                            }
                            if (alt_degerleri_temp[content_sirasi]["UserDefinedFormat"] == null)
                            {
                                XmlElement UserDefinedFormat;
                                UserDefinedFormat = convertedFilePart2.CreateElement("UserDefinedFormat");
                                UserDefinedFormat.InnerText = "";
                                alt_degerleri_temp[content_sirasi].AppendChild(UserDefinedFormat);
                            }
                            // CalculatedDate and SpecialMonthNames default to empty strings. The
                            // text format fields default to empty as well.
                            if (alt_degerleri_temp[content_sirasi]["CalculatedDate"] == null)
                            {
                                XmlElement CalculatedDate;
                                CalculatedDate = convertedFilePart2.CreateElement("CalculatedDate");
                                CalculatedDate.InnerText = "";
                                alt_degerleri_temp[content_sirasi].AppendChild(CalculatedDate);
                            }
                            // MinimumOffsetUnit defaults to "Disabled", with MinimumOffset and
                            // MaximumOffset both "0".
                            if (alt_degerleri_temp[content_sirasi]["MinimumOffsetUnit"] == null)
                            {
                                XmlElement MinimumOffsetUnit;
                                MinimumOffsetUnit = convertedFilePart2.CreateElement("MinimumOffsetUnit");
                                MinimumOffsetUnit.InnerText = "Disabled";
                                alt_degerleri_temp[content_sirasi].AppendChild(MinimumOffsetUnit);
                            }
                            if (alt_degerleri_temp[content_sirasi]["MinimumOffset"] == null)
                            {
                                XmlElement MinimumOffset;
                                MinimumOffset = convertedFilePart2.CreateElement("MinimumOffset");
                                MinimumOffset.InnerText = "0";
                                alt_degerleri_temp[content_sirasi].AppendChild(MinimumOffset);
                            }
                            if (alt_degerleri_temp[content_sirasi]["MaximumOffset"] == null)
                            {
                                XmlElement MaximumOffset;
                                MaximumOffset = convertedFilePart2.CreateElement("MaximumOffset");
                                MaximumOffset.InnerText = "0";
                                alt_degerleri_temp[content_sirasi].AppendChild(MaximumOffset);
                            }
                            if (alt_degerleri_temp[content_sirasi]["Inverted"] == null)
                            {
                                XmlElement Inverted;
                                Inverted = convertedFilePart2.CreateElement("Inverted");
                                Inverted.InnerText = "False";
                                alt_degerleri_temp[content_sirasi].AppendChild(Inverted);
                            }
                            if (alt_degerleri_temp[content_sirasi]["Mirror"] == null)
                            {
                                XmlElement Mirror;
                                Mirror = convertedFilePart2.CreateElement("Mirror");
                                Mirror.InnerText = "False";
                                alt_degerleri_temp[content_sirasi].AppendChild(Mirror);
                            }
                            if (alt_degerleri_temp[content_sirasi]["UpperCase"] == null)
                            {
                                XmlElement UpperCase;
                                UpperCase = convertedFilePart2.CreateElement("UpperCase");
                                UpperCase.InnerText = "False";
                                alt_degerleri_temp[content_sirasi].AppendChild(UpperCase);
                            }
                            if (alt_degerleri_temp[content_sirasi]["UseSpecialMonthNames"] == null)
                            {
                                XmlElement UseSpecialMonthNames;
                                UseSpecialMonthNames = convertedFilePart2.CreateElement("UseSpecialMonthNames");
                                UseSpecialMonthNames.InnerText = "False";
                                alt_degerleri_temp[content_sirasi].AppendChild(UseSpecialMonthNames);
                            }
                            if (alt_degerleri_temp[content_sirasi]["SpecialMonthNames"] == null)
                            {
                                XmlElement SpecialMonthNames;
                                SpecialMonthNames = convertedFilePart2.CreateElement("SpecialMonthNames");
                                SpecialMonthNames.InnerText = ""; ;
                                alt_degerleri_temp[content_sirasi].AppendChild(SpecialMonthNames);
                            }
                            // Type defaults to "Actual". The day, month and year offsets that
                            // follow default to zero.
                            if (alt_degerleri_temp[content_sirasi]["Type"] == null)
                            {
                                XmlElement Type;
                                Type = convertedFilePart2.CreateElement("Type");
                                Type.InnerText = "Actual";
                                alt_degerleri_temp[content_sirasi].AppendChild(Type);
                            }
                            if (alt_degerleri_temp[content_sirasi]["DayOffset"] == null)
                            {
                                XmlElement DayOffset;
                                DayOffset = convertedFilePart2.CreateElement("DayOffset");
                                DayOffset.InnerText = "0";
                                alt_degerleri_temp[content_sirasi].AppendChild(DayOffset);
                            }
                            if (alt_degerleri_temp[content_sirasi]["MonthOffset"] == null)
                            {
                                XmlElement MonthOffset;
                                MonthOffset = convertedFilePart2.CreateElement("MonthOffset");
                                MonthOffset.InnerText = "0";
                                alt_degerleri_temp[content_sirasi].AppendChild(MonthOffset);
                            }
                            if (alt_degerleri_temp[content_sirasi]["YearOffset"] == null)
                            {
                                XmlElement YearOffset;
                                YearOffset = convertedFilePart2.CreateElement("YearOffset");
                                YearOffset.InnerText = "0";
                                alt_degerleri_temp[content_sirasi].AppendChild(YearOffset);
                            }
                            // CountryCode defaults to "1033", the same value the time case uses.
                            if (alt_degerleri_temp[content_sirasi]["CountryCode"] == null)
                            {
                                XmlElement CountryCode;
                                CountryCode = convertedFilePart2.CreateElement("CountryCode");
                                CountryCode.InnerText = "1033";
                                alt_degerleri_temp[content_sirasi].AppendChild(CountryCode);
                            }
                            #endregion
                            break;
                            #endregion
                        // Time content gets a smaller set of defaults. It shares Source,
                        // MagnificationRatio, UserDefinedFormat, Type, CountryCode, Inverted and
                        // Mirror with the date case, and adds HourOffset and MinuteOffset.
                        case "time":
                            #region TIME
                            if (alt_degerleri_temp[content_sirasi]["Source"] == null)
                            {
                                XmlElement tsource;
                                tsource = convertedFilePart2.CreateElement("Source");
                                tsource.InnerText = "Internal";
                                alt_degerleri_temp[content_sirasi].AppendChild(tsource);
                            }
                            if (alt_degerleri_temp[content_sirasi]["MagnificationRatio"] == null)
                            {
                                XmlElement tMagnificationRatio;
                                tMagnificationRatio = convertedFilePart2.CreateElement("MagnificationRatio");
                                tMagnificationRatio.InnerText = "100";
                                alt_degerleri_temp[content_sirasi].AppendChild(tMagnificationRatio);
                            }
                            if (alt_degerleri_temp[content_sirasi]["UserDefinedFormat"] == null)
                            {
                                XmlElement tUserDefinedFormat;
                                tUserDefinedFormat = convertedFilePart2.CreateElement("UserDefinedFormat");
                                tUserDefinedFormat.InnerText = "";
                                alt_degerleri_temp[content_sirasi].AppendChild(tUserDefinedFormat);
                            }
                            if (alt_degerleri_temp[content_sirasi]["Type"] == null)
                            {
                                XmlElement tType;
                                tType = convertedFilePart2.CreateElement("Type");
                                tType.InnerText = "Actual";
                                alt_degerleri_temp[content_sirasi].AppendChild(tType);
                            }
                            if (alt_degerleri_temp[content_sirasi]["CountryCode"] == null)
                            {
                                XmlElement tCountryCode;
                                tCountryCode = convertedFilePart2.CreateElement("CountryCode");
                                tCountryCode.InnerText = "1033";
                                alt_degerleri_temp[content_sirasi].AppendChild(tCountryCode);
                            }
                            // The hour and minute offsets both default to "0".
                            if (alt_degerleri_temp[content_sirasi]["HourOffset"] == null)
                            {
                                XmlElement tHourOffset;
                                tHourOffset = convertedFilePart2.CreateElement("HourOffset");
                                tHourOffset.InnerText = "0";
                                alt_degerleri_temp[content_sirasi].AppendChild(tHourOffset);
                            }
                            if (alt_degerleri_temp[content_sirasi]["MinuteOffset"] == null)
                            {
                                XmlElement tMinuteOffset;
                                tMinuteOffset = convertedFilePart2.CreateElement("MinuteOffset");
                                tMinuteOffset.InnerText = "0";
                                alt_degerleri_temp[content_sirasi].AppendChild(tMinuteOffset);
                            }
                            if (alt_degerleri_temp[content_sirasi]["Inverted"] == null)
                            {
                                XmlElement tInverted;
                                tInverted = convertedFilePart2.CreateElement("Inverted");
                                tInverted.InnerText = "False";
                                alt_degerleri_temp[content_sirasi].AppendChild(tInverted);
                            }
                            if (alt_degerleri_temp[content_sirasi]["Mirror"] == null)
                            {
                                XmlElement tMirror;
                                tMirror = convertedFilePart2.CreateElement("Mirror");
                                tMirror.InnerText = "False";
                                alt_degerleri_temp[content_sirasi].AppendChild(tMirror);
                            }
                            break;
                            #endregion
                        // Text objects receive the content fields that the shift and database
                        // conversions already wrote, so for those objects only AllowedCharacters
                        // is new.
                        case "text":
                            #region TEXT
                            if (alt_degerleri_temp[content_sirasi]["Source"] == null)
                            {
                                XmlElement txtSource;
                                txtSource = convertedFilePart2.CreateElement("Source");
                                txtSource.InnerText = "Internal";
                                alt_degerleri_temp[content_sirasi].AppendChild(txtSource);
                            }
                            if (alt_degerleri_temp[content_sirasi]["PromptMessage"] == null)
                            {
                                XmlElement txtPromptMessage;
                                txtPromptMessage = convertedFilePart2.CreateElement("PromptMessage");
                                txtPromptMessage.InnerText = "";
                                alt_degerleri_temp[content_sirasi].AppendChild(txtPromptMessage);
                            }
                            if (alt_degerleri_temp[content_sirasi]["UserList"] == null)
                            {
                                XmlElement txtUserList;
                                txtUserList = convertedFilePart2.CreateElement("UserList");
                                txtUserList.InnerText = "";
                                alt_degerleri_temp[content_sirasi].AppendChild(txtUserList);
                            }
                            // AllowedCharacters defaults to "Any". No other case adds this field.
                            if (alt_degerleri_temp[content_sirasi]["AllowedCharacters"] == null)
                            {
                                XmlElement txtAllowedCharacters;
                                txtAllowedCharacters = convertedFilePart2.CreateElement("AllowedCharacters");
                                txtAllowedCharacters.InnerText = "Any";
                                alt_degerleri_temp[content_sirasi].AppendChild(txtAllowedCharacters);
                            }
                            if (alt_degerleri_temp[content_sirasi]["MagnificationRatio"] == null)
                            {
                                XmlElement txtMagnificationRatio;
                                txtMagnificationRatio = convertedFilePart2.CreateElement("MagnificationRatio");
                                txtMagnificationRatio.InnerText = "100";
                                alt_degerleri_temp[content_sirasi].AppendChild(txtMagnificationRatio);
                            }
                            if (alt_degerleri_temp[content_sirasi]["Inverted"] == null)
                            {
                                XmlElement txtInverted;
                                txtInverted = convertedFilePart2.CreateElement("Inverted");
                                txtInverted.InnerText = "False";
                                alt_degerleri_temp[content_sirasi].AppendChild(txtInverted);
                            }
                            if (alt_degerleri_temp[content_sirasi]["MergeFieldFormula"] == null)
                            {
                                XmlElement txtMergeFieldFormula;
                                txtMergeFieldFormula = convertedFilePart2.CreateElement("MergeFieldFormula");
                                txtMergeFieldFormula.InnerText = "";
                                alt_degerleri_temp[content_sirasi].AppendChild(txtMergeFieldFormula);
                            }
                            if (alt_degerleri_temp[content_sirasi]["MergeFieldItems"] == null)
                            {
                                XmlElement txtMergeFieldItems;
                                txtMergeFieldItems = convertedFilePart2.CreateElement("MergeFieldItems");
                                txtMergeFieldItems.InnerText = "";
                                alt_degerleri_temp[content_sirasi].AppendChild(txtMergeFieldItems);
                            }
                            if (alt_degerleri_temp[content_sirasi]["Mirror"] == null)
                            {
                                XmlElement txtMirror;
                                txtMirror = convertedFilePart2.CreateElement("Mirror");
                                txtMirror.InnerText = "False";
                                alt_degerleri_temp[content_sirasi].AppendChild(txtMirror);
                            }
                            break;
                            #endregion
                        // Barcode content receives its value, its display and dimension settings,
                        // and the segment counter fields, each only where missing.
                        case "barc":
                            #region BARC
                            // barcTemp and alt_degerleri_temp[content_sirasi] are the same node,
                            // so the checks that use either name act on one Content element.
                            XmlNode barcTemp = alt_degerleri_temp[content_sirasi];
                            if (barcTemp["Data"] == null)
                            {
                                XmlElement barcTempData;
                                barcTempData = convertedFilePart2.CreateElement("Data");
                                // When Data is missing it is copied from BarcodeValue, which must
                                // then exist, or reading it throws. BarcodeValue itself is left in
                                // place.
                                barcTempData.InnerText = alt_degerleri_temp[content_sirasi]["BarcodeValue"].InnerText;
                                barcTemp.AppendChild(barcTempData);
                            }
                            if (barcTemp["Source"] == null)
                            {
                                XmlElement barcTempSource;
                                barcTempSource = convertedFilePart2.CreateElement("Source");
                                barcTempSource.InnerText = "Internal";
                                barcTemp.AppendChild(barcTempSource);
                            }
                            // The checksum and bearer-bar defaults are AddCheckSum "True",
                            // BearerBarStyle "None" and BearerBarWidth "0.02".
                            if (barcTemp["AddCheckSum"] == null)
                            {
                                XmlElement barcTempAddCheckSum;
                                barcTempAddCheckSum = convertedFilePart2.CreateElement("AddCheckSum");
                                barcTempAddCheckSum.InnerText = "True";
                                barcTemp.AppendChild(barcTempAddCheckSum);
                            }
                            if (barcTemp["BearerBarStyle"] == null)
                            {
                                XmlElement barcTempBearerBarStyle;
                                barcTempBearerBarStyle = convertedFilePart2.CreateElement("BearerBarStyle");
                                barcTempBearerBarStyle.InnerText = "None";
                                barcTemp.AppendChild(barcTempBearerBarStyle);
                            }
                            // Dimension defaults are written as invariant decimal strings with
                            // '.', whatever the machine culture is.
                            if (barcTemp["BearerBarWidth"] == null)
                            {
                                XmlElement barcTempBearerBarWidth;
                                barcTempBearerBarWidth = convertedFilePart2.CreateElement("BearerBarWidth");
                                barcTempBearerBarWidth.InnerText = "0.02";
                                barcTemp.AppendChild(barcTempBearerBarWidth);
                            }
                            if (barcTemp["BorderWidth"] == null)
                            {
                                XmlElement barcTempBorderWidth;
                                barcTempBorderWidth = convertedFilePart2.CreateElement("BorderWidth");
                                barcTempBorderWidth.InnerText = "0";
                                barcTemp.AppendChild(barcTempBorderWidth);
                            }
                            if (barcTemp["QuietZoneWidth"] == null)
                            {
                                XmlElement barcTempQuietZoneWidth;
                                barcTempQuietZoneWidth = convertedFilePart2.CreateElement("QuietZoneWidth");
                                barcTempQuietZoneWidth.InnerText = "0.2";
                                barcTemp.AppendChild(barcTempQuietZoneWidth);
                            }
                            // The Codabar start and stop characters both default to "A", and
                            // Code128Charset defaults to "Auto".
                            if (barcTemp["CodabarStartChar"] == null)
                            {
                                XmlElement barcTempCodabarStartChar;
                                barcTempCodabarStartChar = convertedFilePart2.CreateElement("CodabarStartChar");
                                barcTempCodabarStartChar.InnerText = "A";
                                barcTemp.AppendChild(barcTempCodabarStartChar);
                            }
                            if (barcTemp["CodabarStopChar"] == null)
                            {
                                XmlElement barcTempCodabarStopChar;
                                barcTempCodabarStopChar = convertedFilePart2.CreateElement("CodabarStopChar");
                                barcTempCodabarStopChar.InnerText = "A";
                                barcTemp.AppendChild(barcTempCodabarStopChar);
                            }
                            if (barcTemp["Code128Charset"] == null)
                            {
                                XmlElement barcTempCode128Charset;
                                barcTempCode128Charset = convertedFilePart2.CreateElement("Code128Charset");
                                barcTempCode128Charset.InnerText = "Auto";
                                barcTemp.AppendChild(barcTempCode128Charset);
                            }
                            if (barcTemp["CodeAlignment"] == null)
                            {
                                XmlElement barcTempCodeAlignment;
                                barcTempCodeAlignment = convertedFilePart2.CreateElement("CodeAlignment");
                                barcTempCodeAlignment.InnerText = "BelowCenter";
                                barcTemp.AppendChild(barcTempCodeAlignment);
                            }
                            // The display flags default to showing the code below the bars,
                            // without the checksum, light-margin indicator or start/stop
                            // characters.
                            if (barcTemp["DisplayCode"] == null)
                            {
                                XmlElement barcTempDisplayCode;
                                barcTempDisplayCode = convertedFilePart2.CreateElement("DisplayCode");
                                barcTempDisplayCode.InnerText = "True";
                                barcTemp.AppendChild(barcTempDisplayCode);
                            }
                            if (barcTemp["DisplayChecksum"] == null)
                            {
                                XmlElement barcTempDisplayChecksum;
                                barcTempDisplayChecksum = convertedFilePart2.CreateElement("DisplayChecksum");
                                barcTempDisplayChecksum.InnerText = "False";
                                barcTemp.AppendChild(barcTempDisplayChecksum);
                            }
                            if (barcTemp["DisplayLightMarginIndicator"] == null)
                            {
                                XmlElement barcTempDisplayLightMarginIndicator;
                                barcTempDisplayLightMarginIndicator = convertedFilePart2.CreateElement("DisplayLightMarginIndicator");
                                barcTempDisplayLightMarginIndicator.InnerText = "False";
                                barcTemp.AppendChild(barcTempDisplayLightMarginIndicator);
                            }
                            if (barcTemp["DisplayStartStopChar"] == null)
                            {
                                XmlElement barcTempDisplayStartStopChar;
                                barcTempDisplayStartStopChar = convertedFilePart2.CreateElement("DisplayStartStopChar");
                                barcTempDisplayStartStopChar.InnerText = "False";
                                barcTemp.AppendChild(barcTempDisplayStartStopChar);
                            }
                            if (barcTemp["DrawGuardBar"] == null)
                            {
                                XmlElement barcTempDrawGuardBar;
                                barcTempDrawGuardBar = convertedFilePart2.CreateElement("DrawGuardBar");
                                barcTempDrawGuardBar.InnerText = "True";
                                barcTemp.AppendChild(barcTempDrawGuardBar);
                            }
                            // The EAN/UPC supplement defaults to "Digits2", with code "0" and
                            // separation and margin of 0.2.
                            if (barcTemp["EanUpcSupplementType"] == null)
                            {
                                XmlElement barcTempEanUpcSupplementType;
                                barcTempEanUpcSupplementType = convertedFilePart2.CreateElement("EanUpcSupplementType");
                                barcTempEanUpcSupplementType.InnerText = "Digits2";
                                barcTemp.AppendChild(barcTempEanUpcSupplementType);
                            }
                            if (barcTemp["EanUpcSupplementCode"] == null)
                            {
                                XmlElement barcTempEanUpcSupplementCode;
                                barcTempEanUpcSupplementCode = convertedFilePart2.CreateElement("EanUpcSupplementCode");
                                barcTempEanUpcSupplementCode.InnerText = "0";
                                barcTemp.AppendChild(barcTempEanUpcSupplementCode);
                            }
                            if (barcTemp["EanUpcSupplementSeparation"] == null)
                            {
                                XmlElement barcTempEanUpcSupplementSeparation;
                                barcTempEanUpcSupplementSeparation = convertedFilePart2.CreateElement("EanUpcSupplementSeparation");
                                barcTempEanUpcSupplementSeparation.InnerText = "0.2";
                                barcTemp.AppendChild(barcTempEanUpcSupplementSeparation);
                            }
                            if (barcTemp["EanUpcSupplementMargin"] == null)
                            {
                                XmlElement barcTempEanUpcSupplementMargin;
                                barcTempEanUpcSupplementMargin = convertedFilePart2.CreateElement("EanUpcSupplementMargin");
                                barcTempEanUpcSupplementMargin.InnerText = "0.2";
                                barcTemp.AppendChild(barcTempEanUpcSupplementMargin);
                            }
                            // The pharmacode spacing and bar widths, and the short and tall bar
                            // heights, get fixed decimal defaults.
                            if (barcTemp["PharmaCodeBarSpacing"] == null)
                            {
                                XmlElement barcTempPharmaCodeBarSpacing;
                                barcTempPharmaCodeBarSpacing = convertedFilePart2.CreateElement("PharmaCodeBarSpacing");
                                barcTempPharmaCodeBarSpacing.InnerText = "0.21";
                                barcTemp.AppendChild(barcTempPharmaCodeBarSpacing);
                            }
                            if (barcTemp["PharmaCodeThickBarWidth"] == null)
                            {
                                XmlElement barcTempPharmaCodeThickBarWidth;
                                barcTempPharmaCodeThickBarWidth = convertedFilePart2.CreateElement("PharmaCodeThickBarWidth");
                                barcTempPharmaCodeThickBarWidth.InnerText = "0.29";
                                barcTemp.AppendChild(barcTempPharmaCodeThickBarWidth);
                            }
                            if (barcTemp["PharmaCodeThinBarWidth"] == null)
                            {
                                XmlElement barcTempPharmaCodeThinBarWidth;
                                barcTempPharmaCodeThinBarWidth = convertedFilePart2.CreateElement("PharmaCodeThinBarWidth");
                                barcTempPharmaCodeThinBarWidth.InnerText = "0.09";
                                barcTemp.AppendChild(barcTempPharmaCodeThinBarWidth);
                            }
                            if (barcTemp["ShortBarHeight"] == null)
                            {
                                XmlElement barcTempShortBarHeight;
                                barcTempShortBarHeight = convertedFilePart2.CreateElement("ShortBarHeight");
                                barcTempShortBarHeight.InnerText = "0.04";
                                barcTemp.AppendChild(barcTempShortBarHeight);
                            }
                            if (barcTemp["TallBarHeight"] == null)
                            {
                                XmlElement barcTempTallBarHeight;
                                barcTempTallBarHeight = convertedFilePart2.CreateElement("TallBarHeight");
                                barcTempTallBarHeight.InnerText = "0.1";
                                barcTemp.AppendChild(barcTempTallBarHeight);
                            }
                            // TelepenEncoding defaults to "Numeric", UpceSystem to "System0" and
                            // Text to an empty string.
                            if (barcTemp["TelepenEncoding"] == null)
                            {
                                XmlElement barcTempTelepenEncoding;
                                barcTempTelepenEncoding = convertedFilePart2.CreateElement("TelepenEncoding");
                                barcTempTelepenEncoding.InnerText = "Numeric";
                                barcTemp.AppendChild(barcTempTelepenEncoding);
                            }
                            if (barcTemp["UpceSystem"] == null)
                            {
                                XmlElement barcTempUpceSystem;
                                barcTempUpceSystem = convertedFilePart2.CreateElement("UpceSystem");
                                barcTempUpceSystem.InnerText = "System0";
                                barcTemp.AppendChild(barcTempUpceSystem);
                            }
                            if (barcTemp["Text"] == null)
                            {
                                XmlElement barcTempText;
                                barcTempText = convertedFilePart2.CreateElement("Text");
                                barcTempText.InnerText = "";
                                barcTemp.AppendChild(barcTempText);
                            }
                            if (barcTemp["Inverted"] == null)
                            {
                                XmlElement barcTempInverted;
                                barcTempInverted = convertedFilePart2.CreateElement("Inverted");
                                barcTempInverted.InnerText = "False";
                                barcTemp.AppendChild(barcTempInverted);
                            }
                            // Mirror is checked on the same node as barcTemp, just through the
                            // list, so it can be added only once.
                            if (alt_degerleri_temp[content_sirasi]["Mirror"] == null)
                            {
                                XmlElement barctxtMirror;
                                barctxtMirror = convertedFilePart2.CreateElement("Mirror");
                                barctxtMirror.InnerText = "False";
                                alt_degerleri_temp[content_sirasi].AppendChild(barctxtMirror);
                            }
                            #region segment
                            // The segment defaults are six segments and a counter running from 1
                            // to 999 with step 1, period 1 and 3 digits. 999 fits the 3 digits.
                            if (barcTemp["SegmentCount"] == null)
                            {
                                XmlElement segmentCount;
                                segmentCount = convertedFilePart2.CreateElement("SegmentCount");
                                segmentCount.InnerText = "6";
                                barcTemp.AppendChild(segmentCount);
                            }
                            if (barcTemp["CounterBegin"] == null)
                            {
                                XmlElement segmentCBegin;
                                segmentCBegin = convertedFilePart2.CreateElement("CounterBegin");
                                segmentCBegin.InnerText = "1";
                                barcTemp.AppendChild(segmentCBegin);
                            }
                            if (barcTemp["CounterEnd"] == null)
                            {
                                XmlElement segmentCEnd;
                                segmentCEnd = convertedFilePart2.CreateElement("CounterEnd");
                                segmentCEnd.InnerText = "999";
                                barcTemp.AppendChild(segmentCEnd);
                            }
                            if (barcTemp["CounterStep"] == null)
                            {
                                XmlElement segmentCStep;
                                segmentCStep = convertedFilePart2.CreateElement("CounterStep");
                                segmentCStep.InnerText = "1";
                                barcTemp.AppendChild(segmentCStep);
                            }
                            if (barcTemp["CounterPeriod"] == null)
                            {
                                XmlElement segmentCPeriod;
                                segmentCPeriod = convertedFilePart2.CreateElement("CounterPeriod");
                                segmentCPeriod.InnerText = "1";
                                barcTemp.AppendChild(segmentCPeriod);
                            }
                            if (barcTemp["CounterDigit"] == null)
                            {
                                XmlElement segmentCDigit;
                                segmentCDigit = convertedFilePart2.CreateElement("CounterDigit");
                                segmentCDigit.InnerText = "3";
                                barcTemp.AppendChild(segmentCDigit);
                            }
                            // The segment data file defaults to "default.csv", column 0, with
                            // empty merge-field formula and items.
                            if (barcTemp["FileName"] == null)
                            {
                                XmlElement segmentCFileName;
                                segmentCFileName = convertedFilePart2.CreateElement("FileName");
                                segmentCFileName.InnerText = "default.csv";
                                barcTemp.AppendChild(segmentCFileName);
                            }
                            if (barcTemp["ColumnNo"] == null)
                            {
                                XmlElement segmentCColumnNo;
                                segmentCColumnNo = convertedFilePart2.CreateElement("ColumnNo");
                                segmentCColumnNo.InnerText = "0";
                                barcTemp.AppendChild(segmentCColumnNo);
                            }
                            if (barcTemp["MergeFieldFormula"] == null)
                            {
                                XmlElement segmentCMergeFieldFormula;
                                segmentCMergeFieldFormula = convertedFilePart2.CreateElement("MergeFieldFormula");
                                segmentCMergeFieldFormula.InnerText = "";
                                barcTemp.AppendChild(segmentCMergeFieldFormula);
                            }
                            if (barcTemp["MergeFieldItems"] == null)
                            {
                                XmlElement segmentCMergeFieldItems;
                                segmentCMergeFieldItems = convertedFilePart2.CreateElement("MergeFieldItems");
                                segmentCMergeFieldItems.InnerText = "";
                                barcTemp.AppendChild(segmentCMergeFieldItems);
                            }
                            #endregion
                            break;
                            #endregion
                        // 2D barcode content gets its value, its symbology settings and the
                        // counter fields. Unlike the barcode case it gets no SegmentCount.
                        case "2dba":
                            #region 2DBA
                            XmlNode twodbaTemp = alt_degerleri_temp[content_sirasi];
                            if (twodbaTemp["Data"] == null)
                            {
                                XmlElement twodbaTempData;
                                twodbaTempData = convertedFilePart2.CreateElement("Data");
                                // When Data is missing it is copied from TwoDBarcodeValue, which
                                // must then exist inside the Content child.
                                twodbaTempData.InnerText = alt_degerleri_temp[content_sirasi]["TwoDBarcodeValue"].InnerText;
                                twodbaTemp.AppendChild(twodbaTempData);
                            }
                            if (twodbaTemp["Source"] == null)
                            {
                                XmlElement twodbaTempSource;
                                twodbaTempSource = convertedFilePart2.CreateElement("Source");
                                twodbaTempSource.InnerText = "Internal";
                                twodbaTemp.AppendChild(twodbaTempSource);
                            }
                            // ErrorCorrection defaults to "M", with CodeFormat, Version and
                            // Encoding all "Auto".
                            if (twodbaTemp["ErrorCorrection"] == null)
                            {
                                XmlElement twodbaTempErrorCorrection;
                                twodbaTempErrorCorrection = convertedFilePart2.CreateElement("ErrorCorrection");
                                twodbaTempErrorCorrection.InnerText = "M";
                                twodbaTemp.AppendChild(twodbaTempErrorCorrection);
                            }
                            if (twodbaTemp["CodeFormat"] == null)
                            {
                                XmlElement twodbaTempCodeFormat;
                                twodbaTempCodeFormat = convertedFilePart2.CreateElement("CodeFormat");
                                twodbaTempCodeFormat.InnerText = "Auto";
                                twodbaTemp.AppendChild(twodbaTempCodeFormat);
                            }
                            if (twodbaTemp["ModuleSize"] == null)
                            {
                                XmlElement twodbaTempModuleSize;
                                twodbaTempModuleSize = convertedFilePart2.CreateElement("ModuleSize");
                                twodbaTempModuleSize.InnerText = "0.04";
                                twodbaTemp.AppendChild(twodbaTempModuleSize);
                            }
                            if (twodbaTemp["Version"] == null)
                            {
                                XmlElement twodbaTempVersion;
                                twodbaTempVersion = convertedFilePart2.CreateElement("Version");
                                twodbaTempVersion.InnerText = "Auto";
                                twodbaTemp.AppendChild(twodbaTempVersion);
                            }
                            if (twodbaTemp["Encoding"] == null)
                            {
                                XmlElement twodbaTempEncoding;
                                twodbaTempEncoding = convertedFilePart2.CreateElement("Encoding");
                                twodbaTempEncoding.InnerText = "Auto";
                                twodbaTemp.AppendChild(twodbaTempEncoding);
                            }
                            // The Aztec rune and the bar height, ratio, width and border width get
                            // fixed defaults.
                            if (twodbaTemp["AztecCodeRune"] == null)
                            {
                                XmlElement twodbaTempAztecCodeRune;
                                twodbaTempAztecCodeRune = convertedFilePart2.CreateElement("AztecCodeRune");
                                twodbaTempAztecCodeRune.InnerText = "1";
                                twodbaTemp.AppendChild(twodbaTempAztecCodeRune);
                            }
                            if (twodbaTemp["BarHeight"] == null)
                            {
                                XmlElement twodbaTempBarHeight;
                                twodbaTempBarHeight = convertedFilePart2.CreateElement("BarHeight");
                                twodbaTempBarHeight.InnerText = "0.4";
                                twodbaTemp.AppendChild(twodbaTempBarHeight);
                            }
                            if (twodbaTemp["BarRatio"] == null)
                            {
                                XmlElement twodbaTempBarRatio;
                                twodbaTempBarRatio = convertedFilePart2.CreateElement("BarRatio");
                                twodbaTempBarRatio.InnerText = "3";
                                twodbaTemp.AppendChild(twodbaTempBarRatio);
                            }
                            if (twodbaTemp["BarWidth"] == null)
                            {
                                XmlElement twodbaTempBarWidth;
                                twodbaTempBarWidth = convertedFilePart2.CreateElement("BarWidth");
                                twodbaTempBarWidth.InnerText = "0.02";
                                twodbaTemp.AppendChild(twodbaTempBarWidth);
                            }
                            if (twodbaTemp["BorderWidth"] == null)
                            {
                                XmlElement twodbaTempBorderWidth;
                                twodbaTempBorderWidth = convertedFilePart2.CreateElement("BorderWidth");
                                twodbaTempBorderWidth.InnerText = "0";
                                twodbaTemp.AppendChild(twodbaTempBorderWidth);
                            }
                            if (twodbaTemp["Code16kMode"] == null)
                            {
                                XmlElement twodbaTempCode16kMode;
                                twodbaTempCode16kMode = convertedFilePart2.CreateElement("Code16kMode");
                                twodbaTempCode16kMode.InnerText = "Mode0";
                                twodbaTemp.AppendChild(twodbaTempCode16kMode);
                            }
                            // The PDF417 defaults are aspect ratio 0, 5 columns, Binary compaction
                            // and 0 rows.
                            if (twodbaTemp["Pdf417AspectRatio"] == null)
                            {
                                XmlElement twodbaTempPdf417AspectRatio;
                                twodbaTempPdf417AspectRatio = convertedFilePart2.CreateElement("Pdf417AspectRatio");
                                twodbaTempPdf417AspectRatio.InnerText = "0";
                                twodbaTemp.AppendChild(twodbaTempPdf417AspectRatio);
                            }
                            if (twodbaTemp["Pdf417Columns"] == null)
                            {
                                XmlElement twodbaTempPdf417Columns;
                                twodbaTempPdf417Columns = convertedFilePart2.CreateElement("Pdf417Columns");
                                twodbaTempPdf417Columns.InnerText = "5";
                                twodbaTemp.AppendChild(twodbaTempPdf417Columns);
                            }
                            if (twodbaTemp["Pdf417CompactionType"] == null)
                            {
                                XmlElement twodbaTempPdf417CompactionType;
                                twodbaTempPdf417CompactionType = convertedFilePart2.CreateElement("Pdf417CompactionType");
                                twodbaTempPdf417CompactionType.InnerText = "Binary";
                                twodbaTemp.AppendChild(twodbaTempPdf417CompactionType);
                            }
                            if (twodbaTemp["Pdf417Rows"] == null)
                            {
                                XmlElement twodbaTempPdf417Rows;
                                twodbaTempPdf417Rows = convertedFilePart2.CreateElement("Pdf417Rows");
                                twodbaTempPdf417Rows.InnerText = "0";
                                twodbaTemp.AppendChild(twodbaTempPdf417Rows);
                            }
                            if (twodbaTemp["Inverted"] == null)
                            {
                                XmlElement twodbaTempInverted;
                                twodbaTempInverted = convertedFilePart2.CreateElement("Inverted");
                                twodbaTempInverted.InnerText = "False";
                                twodbaTemp.AppendChild(twodbaTempInverted);
                            }
                            // Mirror is checked on the same node as twodbaTemp, so it can be added
                            // only once.
                            if (alt_degerleri_temp[content_sirasi]["Mirror"] == null)
                            {
                                XmlElement twodbatxtMirror;
                                twodbatxtMirror = convertedFilePart2.CreateElement("Mirror");
                                twodbatxtMirror.InnerText = "False";
                                alt_degerleri_temp[content_sirasi].AppendChild(twodbatxtMirror);
                            }
                            #region segment
                            // The counter defaults match the barcode case: from 1 to 999 with step
                            // 1, period 1 and 3 digits.
                            if (twodbaTemp["CounterBegin"] == null)
                            {
                                XmlElement twodbasegmentCBegin;
                                twodbasegmentCBegin = convertedFilePart2.CreateElement("CounterBegin");
                                twodbasegmentCBegin.InnerText = "1";
                                twodbaTemp.AppendChild(twodbasegmentCBegin);
                            }
                            if (twodbaTemp["CounterEnd"] == null)
                            {
                                XmlElement twodbasegmentCEnd;
                                twodbasegmentCEnd = convertedFilePart2.CreateElement("CounterEnd");
                                twodbasegmentCEnd.InnerText = "999";
                                twodbaTemp.AppendChild(twodbasegmentCEnd);
                            }
                            if (twodbaTemp["CounterStep"] == null)
                            {
                                XmlElement twodbasegmentCStep;
                                twodbasegmentCStep = convertedFilePart2.CreateElement("CounterStep");
                                twodbasegmentCStep.InnerText = "1";
                                twodbaTemp.AppendChild(twodbasegmentCStep);
                            }
                            if (twodbaTemp["CounterPeriod"] == null)
                            {
                                XmlElement twodbasegmentCPeriod;
                                twodbasegmentCPeriod = convertedFilePart2.CreateElement("CounterPeriod");
                                twodbasegmentCPeriod.InnerText = "1";
                                twodbaTemp.AppendChild(twodbasegmentCPeriod);
                            }
                            if (twodbaTemp["CounterDigit"] == null)
                            {
                                XmlElement twodbasegmentCDigit;
                                twodbasegmentCDigit = convertedFilePart2.CreateElement("CounterDigit");
                                twodbasegmentCDigit.InnerText = "3";
                                twodbaTemp.AppendChild(twodbasegmentCDigit);
                            }
                            // FileName defaults to "default.csv" and ColumnNo to "0".
                            if (twodbaTemp["FileName"] == null)
                            {
                                XmlElement twodbasegmentCFileName;
                                twodbasegmentCFileName = convertedFilePart2.CreateElement("FileName");
                                twodbasegmentCFileName.InnerText = "default.csv";
                                twodbaTemp.AppendChild(twodbasegmentCFileName);
                            }
                            if (twodbaTemp["ColumnNo"] == null)
                            {
                                XmlElement twodbasegmentCColumnNo;
                                twodbasegmentCColumnNo = convertedFilePart2.CreateElement("ColumnNo");
                                twodbasegmentCColumnNo.InnerText = "0";
                                twodbaTemp.AppendChild(twodbasegmentCColumnNo);
                            }
                            if (twodbaTemp["MergeFieldFormula"] == null)
                            {
                                XmlElement twodbasegmentCMergeFieldFormula;
                                twodbasegmentCMergeFieldFormula = convertedFilePart2.CreateElement("MergeFieldFormula");
                                twodbasegmentCMergeFieldFormula.InnerText = "";
                                twodbaTemp.AppendChild(twodbasegmentCMergeFieldFormula);
                            }
                            if (twodbaTemp["MergeFieldItems"] == null)
                            {
                                XmlElement twodbasegmentCMergeFieldItems;
                                twodbasegmentCMergeFieldItems = convertedFilePart2.CreateElement("MergeFieldItems");
                                twodbasegmentCMergeFieldItems.InnerText = "";
                                twodbaTemp.AppendChild(twodbasegmentCMergeFieldItems);
                            }
                            #endregion
                            break;
                            #endregion
                        // Logo content needs only Source, MagnificationRatio, OriginalImageData,
                        // Inverted and Mirror. Logos converted from tables already carry all five.
                        case "logo":
                            #region LOGO
                            if (alt_degerleri_temp[content_sirasi]["Source"] == null)
                            {
                                XmlElement logoSource;
                                logoSource = convertedFilePart2.CreateElement("Source");
                                logoSource.InnerText = "Internal";
                                alt_degerleri_temp[content_sirasi].AppendChild(logoSource);
                            }
                            if (alt_degerleri_temp[content_sirasi]["MagnificationRatio"] == null)
                            {
                                XmlElement logoMagnificationRatio;
                                logoMagnificationRatio = convertedFilePart2.CreateElement("MagnificationRatio");
                                // Logo content defaults to a MagnificationRatio of "0", where the
                                // date, time, text and counter cases use "100".
                                logoMagnificationRatio.InnerText = "0"; ;
                                alt_degerleri_temp[content_sirasi].AppendChild(logoMagnificationRatio);
                            }
                            if (alt_degerleri_temp[content_sirasi]["OriginalImageData"] == null)
                            {
                                XmlElement logoOriginalImageData;
                                logoOriginalImageData = convertedFilePart2.CreateElement("OriginalImageData");
                                // OriginalImageData starts as a copy of ImageData, so ImageData
                                // must be present whenever OriginalImageData is missing.
                                logoOriginalImageData.InnerText = alt_degerleri_temp[content_sirasi]["ImageData"].InnerText;
                                alt_degerleri_temp[content_sirasi].AppendChild(logoOriginalImageData);
                            }
                            if (alt_degerleri_temp[content_sirasi]["Inverted"] == null)
                            {
                                XmlElement logoInverted;
                                logoInverted = convertedFilePart2.CreateElement("Inverted");
                                logoInverted.InnerText = "False";
                                alt_degerleri_temp[content_sirasi].AppendChild(logoInverted);
                            }
                            if (alt_degerleri_temp[content_sirasi]["Mirror"] == null)
                            {
                                XmlElement logoMirror;
                                logoMirror = convertedFilePart2.CreateElement("Mirror");
                                logoMirror.InnerText = "False";
                                alt_degerleri_temp[content_sirasi].AppendChild(logoMirror);
                            }
                            break;
                            #endregion
                        // Shape content gets only Source, Inverted and Mirror when they are
                        // missing.
                        case "shap":
                            #region SHAPE
                            if (alt_degerleri_temp[content_sirasi]["Source"] == null)
                            {
                                XmlElement shapSource;
                                shapSource = convertedFilePart2.CreateElement("Source");
                                shapSource.InnerText = "Internal";
                                alt_degerleri_temp[content_sirasi].AppendChild(shapSource);
                            }
                            if (alt_degerleri_temp[content_sirasi]["Inverted"] == null)
                            {
                                XmlElement shapInverted;
                                shapInverted = convertedFilePart2.CreateElement("Inverted");
                                shapInverted.InnerText = "False";
                                alt_degerleri_temp[content_sirasi].AppendChild(shapInverted);
                            }
                            if (alt_degerleri_temp[content_sirasi]["Mirror"] == null)
                            {
                                XmlElement shapMirror;
                                shapMirror = convertedFilePart2.CreateElement("Mirror");
                                shapMirror.InnerText = "False";
                                alt_degerleri_temp[content_sirasi].AppendChild(shapMirror);
                            }
                            break;
                            #endregion
                        // Counter content gets its direction, value, and numeric and alphabetic
                        // ranges, plus display flags, each only when missing.
                        case "coun":
                            #region COUNTER
                            XmlNode counTemp = alt_degerleri_temp[content_sirasi];
                            if (counTemp["IncreasingDecreasing"] == null)
                            {
                                XmlElement counIncreasingDecreasing;
                                counIncreasingDecreasing = convertedFilePart2.CreateElement("IncreasingDecreasing");
                                counIncreasingDecreasing.InnerText = "Increasing";
                                counTemp.AppendChild(counIncreasingDecreasing);
                            }
                            // Data defaults to "0", and IncreasingDecreasing above defaults to
                            // "Increasing".
                            if (counTemp["Data"] == null)
                            {
                                XmlElement counData;
                                counData = convertedFilePart2.CreateElement("Data");
                                counData.InnerText = "0";
                                counTemp.AppendChild(counData);
                            }
                            if (alt_degerleri_temp[content_sirasi]["Source"] == null)
                            {
                                XmlElement counSource;
                                counSource = convertedFilePart2.CreateElement("Source");
                                counSource.InnerText = "Internal";
                                alt_degerleri_temp[content_sirasi].AppendChild(counSource);
                            }
                            // The numeric range defaults are begin "0", step "1" and period "1".
                            // The end value is computed just below.
                            if (counTemp["NumericBegin"] == null)
                            {
                                XmlElement counNumericBegin;
                                counNumericBegin = convertedFilePart2.CreateElement("NumericBegin");
                                counNumericBegin.InnerText = "0";
                                counTemp.AppendChild(counNumericBegin);
                            }
                            if (counTemp["NumericEnd"] == null)
                            {
                                // For a counter with NumericDigit "4" and CounterType "Numeric",
                                // PadLeft fills the empty string with '9's, giving NumericEnd
                                // "9999".
                                string numTEMP = "";
                                XmlElement counNumericEnd;
                                counNumericEnd = convertedFilePart2.CreateElement("NumericEnd");
                                // If NumericDigit is present, CounterType must be present too, or
                                // its InnerText throws. A digit count that is not a whole number
                                // makes Convert.ToInt16 throw.
                                if (counTemp["NumericDigit"] != null && (counTemp["CounterType"].InnerText == "Numeric" || counTemp["CounterType"].InnerText == "AlphaNumeric" || counTemp["CounterType"].InnerText == "NumericAlpha"))
                                    numTEMP = numTEMP.PadLeft(Convert.ToInt16(counTemp["NumericDigit"].InnerText), '9');
                                else
                                    numTEMP = "99999";
                                counNumericEnd.InnerText = numTEMP;
                                counTemp.AppendChild(counNumericEnd);
                            }
                            if (counTemp["NumericStep"] == null)
                            {
                                XmlElement counNumericStep;
                                counNumericStep = convertedFilePart2.CreateElement("NumericStep");
                                counNumericStep.InnerText = "1";
                                counTemp.AppendChild(counNumericStep);
                            }
                            if (counTemp["NumericPeriod"] == null)
                            {
                                XmlElement counNumericPeriod;
                                counNumericPeriod = convertedFilePart2.CreateElement("NumericPeriod");
                                counNumericPeriod.InnerText = "1";
                                counTemp.AppendChild(counNumericPeriod);
                            }
                            // NumericDigit is added after NumericEnd. A counter lacking both gets
                            // "99999" and then 5 digits, and the two agree in length.
                            if (counTemp["NumericDigit"] == null)
                            {
                                XmlElement counNumericDigit;
                                counNumericDigit = convertedFilePart2.CreateElement("NumericDigit");
                                counNumericDigit.InnerText = "5";
                                counTemp.AppendChild(counNumericDigit);
                            }
                            // The alphabetic range defaults are begin "A", step "1" and period
                            // "1", with AlphaEnd computed from AlphaDigit below.
                            if (counTemp["AlphaBegin"] == null)
                            {
                                XmlElement counAlphaBegin;
                                counAlphaBegin = convertedFilePart2.CreateElement("AlphaBegin");
                                counAlphaBegin.InnerText = "A";
                                counTemp.AppendChild(counAlphaBegin);
                            }
                            // AlphaEnd is a run of 'Z's as long as AlphaDigit when the type uses
                            // letters, so AlphaDigit 3 gives "ZZZ". Otherwise it is "ZZZ". If
                            // AlphaDigit is present, CounterType must be too.
                            if (counTemp["AlphaEnd"] == null)
                            {
                                string alphTEMPP = "";
                                XmlElement counAlphaEnd;
                                counAlphaEnd = convertedFilePart2.CreateElement("AlphaEnd");
                                if (counTemp["AlphaDigit"] != null && (counTemp["CounterType"].InnerText == "Alphabetic" || counTemp["CounterType"].InnerText == "AlphaNumeric" || counTemp["CounterType"].InnerText == "NumericAlpha"))
                                    alphTEMPP = alphTEMPP.PadLeft(Convert.ToInt16(counTemp["AlphaDigit"].InnerText), 'Z');
                                else
                                    alphTEMPP = "ZZZ";
                                counAlphaEnd.InnerText = alphTEMPP;
                                counTemp.AppendChild(counAlphaEnd);
                            }
                            if (counTemp["AlphaStep"] == null)
                            {
                                XmlElement counAlphaStep;
                                counAlphaStep = convertedFilePart2.CreateElement("AlphaStep");
                                counAlphaStep.InnerText = "1";
                                counTemp.AppendChild(counAlphaStep);
                            }
                            if (counTemp["AlphaPeriod"] == null)
                            {
                                XmlElement counAlphaPeriod;
                                counAlphaPeriod = convertedFilePart2.CreateElement("AlphaPeriod");
                                counAlphaPeriod.InnerText = "1";
                                counTemp.AppendChild(counAlphaPeriod);
                            }
                            // AlphaDigit is added after AlphaEnd. A counter lacking both gets
                            // "ZZZ" and then 3 digits, and the two agree in length.
                            if (counTemp["AlphaDigit"] == null)
                            {
                                XmlElement counAlphaDigit;
                                counAlphaDigit = convertedFilePart2.CreateElement("AlphaDigit");
                                counAlphaDigit.InnerText = "3";
                                counTemp.AppendChild(counAlphaDigit);
                            }
                            // AlphaChar defaults to "A" and Restart to "True".
                            if (counTemp["AlphaChar"] == null)
                            {
                                XmlElement counAlphaChar;
                                counAlphaChar = convertedFilePart2.CreateElement("AlphaChar");
                                counAlphaChar.InnerText = "A";
                                counTemp.AppendChild(counAlphaChar);
                            }
                            if (counTemp["Restart"] == null)
                            {
                                XmlElement counRestart;
                                counRestart = convertedFilePart2.CreateElement("Restart");
                                counRestart.InnerText = "True";
                                counTemp.AppendChild(counRestart);
                            }
                            // MagnificationRatio defaults to "100", and Inverted and Mirror to
                            // "False".
                            if (alt_degerleri_temp[content_sirasi]["MagnificationRatio"] == null)
                            {
                                XmlElement counMagnificationRatio;
                                counMagnificationRatio = convertedFilePart2.CreateElement("MagnificationRatio");
                                counMagnificationRatio.InnerText = "100"; ;
                                alt_degerleri_temp[content_sirasi].AppendChild(counMagnificationRatio);
                            }
                            if (alt_degerleri_temp[content_sirasi]["Inverted"] == null)
                            {
                                XmlElement counInverted;
                                counInverted = convertedFilePart2.CreateElement("Inverted");
                                counInverted.InnerText = "False";
                                alt_degerleri_temp[content_sirasi].AppendChild(counInverted);
                            }
                            if (alt_degerleri_temp[content_sirasi]["Mirror"] == null)
                            {
                                XmlElement counMirror;
                                counMirror = convertedFilePart2.CreateElement("Mirror");
                                counMirror.InnerText = "False";
                                alt_degerleri_temp[content_sirasi].AppendChild(counMirror);
                            }
                            break;
                            #endregion
                        // The RichText objects and other kinds with no matching case get no
                        // content repairs, only the general fields above and the font step below.
                        default:
                            break;
                    }
                    #region - FONT
                    // An object with no Font gets a full default font here.
                    if (nesneler[i]["Font"] == null)
                    {
                        // Builds a complete Font with Name, Size, OriginalSize and Style. The size
                        // 30 and original size 10 keep the Size/3 ratio that is used when only
                        // OriginalSize is missing.
                        XmlElement ffont;
                        ffont = convertedFilePart2.CreateElement("Font");
                        XmlElement ffDefName;
                        ffDefName = convertedFilePart2.CreateElement("Name");
                        ffDefName.InnerText = "Arial";
                        ffont.AppendChild(ffDefName);
                        XmlElement ffSize;
                        ffSize = convertedFilePart2.CreateElement("Size");
                        ffSize.InnerText = "30";
                        ffont.AppendChild(ffSize);
                        XmlElement ffOrgFont;
                        ffOrgFont = convertedFilePart2.CreateElement("OriginalSize");
                        ffOrgFont.InnerText = "10";
                        ffont.AppendChild(ffOrgFont);
                        XmlElement ffStyle;
                        ffStyle = convertedFilePart2.CreateElement("Style");
                        ffStyle.InnerText = "Regular";
                        ffont.AppendChild(ffStyle);
                        // The new Font is appended as the object's last child.
                        nesneler[i].AppendChild(ffont);
                    }
                    else
                    {
                        // Uses the Font at the scanned position, which is the last child named
                        // Font. Only the missing fields are added to it.
                        if (alt_degerleri_temp[font_sirasi]["Name"] == null)
                        {
                            XmlElement fnontName;
                            fnontName = convertedFilePart2.CreateElement("Name");
                            fnontName.InnerText = "Arial";
                            alt_degerleri_temp[font_sirasi].AppendChild(fnontName);
                        }
                        // Size is filled in before OriginalSize, so the calculation below always
                        // finds a Size to read.
                        if (alt_degerleri_temp[font_sirasi]["Size"] == null)
                        {
                            XmlElement fnontSize;
                            fnontSize = convertedFilePart2.CreateElement("Size");
                            fnontSize.InnerText = "20";
                            alt_degerleri_temp[font_sirasi].AppendChild(fnontSize);
                        }
                        if (alt_degerleri_temp[font_sirasi]["OriginalSize"] == null)
                        {
                            XmlElement fnontOriginalSize;
                            fnontOriginalSize = convertedFilePart2.CreateElement("OriginalSize");
                            // OriginalSize is Size divided by 3 and rounded to the nearest
                            // integer, with halves going to even. "20" gives 6.67, so 7, and
                            // "10,5" gives 3.5, so 4.
                            fnontOriginalSize.InnerText = Convert.ToInt32(Convert.ToSingle(alt_degerleri_temp[font_sirasi]["Size"].InnerText.Replace(',', '.'),c) / 3).ToString();
                            alt_degerleri_temp[font_sirasi].AppendChild(fnontOriginalSize);
                        }
                        // Style defaults to "Regular".
                        if (alt_degerleri_temp[font_sirasi]["Style"] == null)
                        {
                            XmlElement fnontStyle;
                            fnontStyle = convertedFilePart2.CreateElement("Style");
                            fnontStyle.InnerText = "Regular";
                            alt_degerleri_temp[font_sirasi].AppendChild(fnontStyle);
                        }
                    }
                    #endregion
                }
                // Overwrites the first-pass file with the repaired document. This saved file is
                // the final output of the conversion.
                convertedFilePart2.Save(sFilenameToKeep);
            }
        }
    }
}
