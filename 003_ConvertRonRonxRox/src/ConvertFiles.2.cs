/*
 * Converts one template XML file, whose General and Object elements sit under its root, into a ROX
 * file with a Template root, working in two passes on the same output path. The first pass copies
 * General and the objects of eight name prefixes as they are. It rebuilds objects whose names
 * begin with rich, shif, data or tabl into new shapes, then saves the result. The second pass
 * reloads that file and appends each element the output needs but lacks, using per-prefix defaults
 * and a font check, then saves again. A name's width suffix is stored in the form field
 * sablon_genisligi.
 */
using System;
using System.IO;
using System.Xml;
using System.Text;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Globalization;

using MarkupConverter;
using Microsoft.Win32;

//"myfile.RONX" dosyası converter programı altında çalıştırılarak "myfile.ROX" dosyasına dönüştürülür.
//MarkupConverter.dll haricinde DLL kullanılmıyor.

namespace ConvertRonRonxRox
{
  public partial class ConvertFiles : Form
  {
    /// <summary>
    /// dosya_ismi is the full path of the source file; it is split on backslashes, so it must use
    /// Windows separators. tum_dosyalar_donusecekmi chooses where the output goes. False writes it
    /// next to the source. True writes it into a Converted subfolder of the source's folder, which
    /// must already exist, because the XmlTextWriter that opens the path does not create folders.
    /// If the source file does not exist, the method returns without writing anything.
    /// </summary>
    private void dosya_donustur_RONX_ROX(string dosya_ismi, bool tum_dosyalar_donusecekmi)
    {
      if (System.IO.File.Exists(dosya_ismi))
      {
        // Only the last path element is examined for the suffix. The earlier elements are kept so
        // that the Converted path can be rebuilt from them. A path with no backslash gives a
        // one-element array, and then the whole path is treated as the file name.
        string[] dosya_adi = dosya_ismi.Split('\\');
        string[] dosya_adi_uzantisiz;
        string dosya_txt = (dosya_adi[dosya_adi.Length-1]);
        // Splitting on every dot keeps only the text before the first dot as the base name. For
        // 'label_53.v2.ronx' the base is 'label_53', so the suffix test still matches, and '.v2'
        // does not appear in the Converted file name.
        dosya_adi_uzantisiz = dosya_txt.Split('.');                
        // The width suffix sets sablon_genisligi. The last path element is renamed to base +
        // ".rox" with or without a suffix, and that name is used only when the output goes to the
        // Converted folder.
        if (dosya_adi_uzantisiz[0].EndsWith("_32"))
        {
          dosya_adi[dosya_adi.Length - 1] = dosya_adi_uzantisiz[0] + ".rox";
          // sablon_genisligi is a member of the form, not a local, so the suffix found here stays
          // set after the method returns.
          sablon_genisligi = "_32";
        }
        else if (dosya_adi_uzantisiz[0].EndsWith("_53"))
        {
          dosya_adi[dosya_adi.Length - 1] = dosya_adi_uzantisiz[0] + ".rox";
          sablon_genisligi = "_53";
        }
        else if (dosya_adi_uzantisiz[0].EndsWith("_107"))
        {
          dosya_adi[dosya_adi.Length - 1] = dosya_adi_uzantisiz[0] + ".rox";
          sablon_genisligi = "_107";
        }
        else if (dosya_adi_uzantisiz[0].EndsWith("_128"))
        {
          dosya_adi[dosya_adi.Length - 1] = dosya_adi_uzantisiz[0] + ".rox";          
          sablon_genisligi = "_128";
        }
        else
        {
          // With no recognised suffix, sablon_genisligi is not assigned. It keeps whatever value
          // an earlier call or other code left in it.
          dosya_adi[dosya_adi.Length - 1] = dosya_adi_uzantisiz[0] + ".rox";
        }

        // The default output path drops the last four characters of the full path and appends
        // 'rox'. This turns a four-letter extension into .rox: 'C:\t\lbl_32.ronx' loses 'ronx' and
        // becomes 'C:\t\lbl_32.rox'. With a three-letter extension the dot goes too, so 'lbl.ron'
        // becomes 'lblrox'. The length is taken from the untrimmed string.
        string ron_dosyasi = dosya_ismi.Trim().Remove(dosya_ismi.Length - 4);
        ron_dosyasi += "rox";

        if (tum_dosyalar_donusecekmi)
        {
          // In batch mode the default path is discarded. It is rebuilt from the directory parts,
          // each followed by a backslash, then 'Converted\' and the renamed last element. So
          // 'C:\in\lbl_53.ronx' becomes 'C:\in\Converted\lbl_53.rox'.
          ron_dosyasi = "";
          for (Int32 i = 0; i < dosya_adi.Length - 1; i++)
          {
            ron_dosyasi = ron_dosyasi + dosya_adi[i] + '\\';
          }
          ron_dosyasi = ron_dosyasi + "Converted\\" + dosya_adi[dosya_adi.Length - 1];
        }

        // The en-US culture fixes '.' as the decimal separator for both float parses below. Each
        // parse first replaces ',' with '.', so '12,5' and '12.5' both read as 12.5, whatever the
        // machine's regional settings are.
        System.Globalization.CultureInfo cinfo = new System.Globalization.CultureInfo("en-US");

        //xmldoc ile ron dosyasını okumaya başlıyoruz............................................
        XmlDocument xmldoc1 = new XmlDocument();
        // With XmlResolver set to null, Load does not fetch any external DTD or entity the source
        // refers to; the file is parsed from its own content alone.
        xmldoc1.XmlResolver = null;
        xmldoc1.Load(dosya_ismi);
        // GetElementsByTagName searches the whole source tree, so every element named Object at
        // any depth is converted, in document order. Only the first General is used later. A file
        // without one makes ron_xml_general[0] null, and the InnerXml read below then throws a
        // NullReferenceException.
        XmlNodeList ron_xml_general = xmldoc1.GetElementsByTagName("General");
        XmlNodeList ron_xml_object = xmldoc1.GetElementsByTagName("Object");
        //......................................................................................
        //ron dosyasındaki xml verileriyle kendi xml dosyamızı düzenlemeye başlıyoruz................
        XmlTextWriter writer = new XmlTextWriter(ron_dosyasi, System.Text.Encoding.UTF8);
        writer.WriteStartDocument();
        writer.WriteStartElement("Template");
        // WriteEndDocument closes the still-open Template element, which is why no WriteEndElement
        // call is needed before Close.
        writer.WriteEndDocument();
        writer.Close();
        XmlDocument xmldoc2 = new XmlDocument();
        // From here on the first pass builds everything in memory on xmldoc2. The file on disk
        // keeps the bare skeleton until the first save after the object loop.
        xmldoc2.Load(ron_dosyasi);
        //General................................................................................
        XmlElement d_xml_element_java = xmldoc2.CreateElement("General");
        // Only the children of the source General are carried over, as markup text, into a fresh
        // General element. Attributes on the source General element itself are not copied.
        d_xml_element_java.InnerXml = ron_xml_general[0].InnerXml;
        xmldoc2.DocumentElement.AppendChild(d_xml_element_java);
        //DataSources............................................................................
        XmlElement d_xml_element_datasources = xmldoc2.CreateElement("DataSources");        
        // The appending order gives Template its children in this sequence: General, DataSources,
        // the objects, then Dates and Settings.
        xmldoc2.DocumentElement.AppendChild(d_xml_element_datasources);
        //Object.................................................................................        
        for (int ronObj = 0; ronObj <= ron_xml_object.Count - 1; ronObj++)
        {
          XmlElement d_xml_element_obje = null;
          // sayi and sayi2 are the positions of the Content and Font children in this object's
          // ChildNodes, found by the scan below. If one is missing, its default of 8 or 9 is used
          // as a plain position. A lookup such as childNodes[sayi]["ImageData"] then reads
          // whatever node sits there, or throws a NullReferenceException if the object has fewer
          // children. If Content appears twice, the later one wins.
          Int32 sayi = 8;
          Int32 sayi2 = 9;
          // ChildNodes counts every child node in order, not only elements, and is indexed by
          // position. An element lookup such as ["Name"] instead returns the first child element
          // with that name.
          XmlNodeList childNodes = ron_xml_object[ronObj].ChildNodes;
          for (Int32 i = 0; i < childNodes.Count; i++)
          {
            if (childNodes[i].Name == "Content") sayi = i;
            if (childNodes[i].Name == "Font") sayi2 = i;
          }
          // childNodes2 refers to the same list object as childNodes, not a copy. It is only used
          // for the Font lookups.
          XmlNodeList childNodes2 = childNodes;
          // The case is chosen by the first four characters of the Name child's text, compared
          // case-sensitively: 'barcode1' selects barc, while 'Barcode1' selects nothing. A name
          // shorter than four characters throws ArgumentOutOfRangeException. An object without
          // Name throws NullReferenceException. Either exception ends the whole conversion.
          switch (ron_xml_object[ronObj]["Name"].InnerText.Substring(0, 4))
          {
            case "date":
            case "time":
            case "text":
            case "barc":
            case "2dba":
            case "logo":
            case "shap":
            case "coun":
              // These eight kinds are copied child for child through InnerXml, without the Object
              // element's own attributes; the second pass fills in what they lack. continue moves
              // on to the next source object, the same effect as break, because nothing follows
              // the switch inside the loop.
              d_xml_element_obje = xmldoc2.CreateElement("Object");
              d_xml_element_obje.InnerXml = ron_xml_object[ronObj].InnerXml;
              xmldoc2.DocumentElement.AppendChild(d_xml_element_obje);
              continue;
            // A rich object is rebuilt rather than copied. Its geometry comes from the source, and
            // everything else is fixed values plus the image and the HTML form of its text.
            case "rich":
              d_xml_element_obje = xmldoc2.CreateElement("Object");
              // The new Object is appended to Template before its children exist. Because it is
              // the same node reference, the children added afterwards still end up inside the
              // document.
              xmldoc2.DocumentElement.AppendChild(d_xml_element_obje);
              #region
              // obje tipini belirliyoruz....................
              XmlElement d_xml_element_obje_tipi = xmldoc2.CreateElement("ObjectType");
              d_xml_element_obje_tipi.InnerText = "RichText";
              d_xml_element_obje.AppendChild(d_xml_element_obje_tipi);
              //.............................................
              XmlElement d_xml_element_obje_ismi = xmldoc2.CreateElement("Name");
              // Every occurrence of 'metin' in the name becomes 'richtext', so 'richmetin2' gives
              // 'richrichtext2'. The first four characters stay 'rich'. The second pass has no
              // rich case, so this object only receives the general and font defaults there.
              string yeni_obje_ismi = ron_xml_object[ronObj]["Name"].InnerText.Replace("metin", "richtext");
              d_xml_element_obje_ismi.InnerText = yeni_obje_ismi;
              d_xml_element_obje.AppendChild(d_xml_element_obje_ismi);
              //............................................
              d_xml_element_obje_ismi = xmldoc2.CreateElement("NameID");
              // NameID receives the same replaced string as Name, so the two always match for a
              // rebuilt rich object.
              d_xml_element_obje_ismi.InnerText = ron_xml_object[ronObj]["Name"].InnerText.Replace("metin", "richtext");
              d_xml_element_obje.AppendChild(d_xml_element_obje_ismi);
              //.............................................
              XmlElement d_xml_element_obje_x = xmldoc2.CreateElement("X");
              // X, Y, W, H and Rotate are copied as text without parsing, so their number format
              // passes through unchanged. Each must exist in the source object, or the InnerText
              // read throws NullReferenceException.
              d_xml_element_obje_x.InnerText = ron_xml_object[ronObj]["X"].InnerText;
              d_xml_element_obje.AppendChild(d_xml_element_obje_x);
              //.............................................
              XmlElement d_xml_element_obje_y = xmldoc2.CreateElement("Y");
              d_xml_element_obje_y.InnerText = ron_xml_object[ronObj]["Y"].InnerText;
              d_xml_element_obje.AppendChild(d_xml_element_obje_y);
              //.............................................
              XmlElement d_xml_element_obje_w = xmldoc2.CreateElement("W");
              d_xml_element_obje_w.InnerText = ron_xml_object[ronObj]["W"].InnerText;
              d_xml_element_obje.AppendChild(d_xml_element_obje_w);
              //.............................................
              XmlElement d_xml_element_obje_h = xmldoc2.CreateElement("H");
              d_xml_element_obje_h.InnerText = ron_xml_object[ronObj]["H"].InnerText;
              d_xml_element_obje.AppendChild(d_xml_element_obje_h);
              //.............................................
              XmlElement d_xml_element_obje_rotate = xmldoc2.CreateElement("Rotate");
              d_xml_element_obje_rotate.InnerText = ron_xml_object[ronObj]["Rotate"].InnerText;
              d_xml_element_obje.AppendChild(d_xml_element_obje_rotate);
              //.............................................
              XmlElement d_xml_element_hidden = xmldoc2.CreateElement("Hidden");
              // Hidden and ZIndex are set to fixed values here rather than read from the source
              // object.
              d_xml_element_hidden.InnerText = "False";
              d_xml_element_obje.AppendChild(d_xml_element_hidden);
              //.............................................
              XmlElement d_xml_element_obje_zindex = xmldoc2.CreateElement("ZIndex");
              d_xml_element_obje_zindex.InnerText = "0";
              d_xml_element_obje.AppendChild(d_xml_element_obje_zindex);
              //.............................................
              XmlElement d_xml_element_content = xmldoc2.CreateElement("Content");
              // The rich Content is assembled in this order: Source 'Internal', MagnificationRatio
              // 0, ImageData, Inverted and Mirror 'False', then Html. It is attached to the object
              // only after Html has been added.
              XmlElement d_xml_element_source = xmldoc2.CreateElement("Source");
              d_xml_element_source.InnerText = "Internal";
              d_xml_element_content.AppendChild(d_xml_element_source);
              //..............................................
              XmlElement d_xml_element_content_mag = xmldoc2.CreateElement("MagnificationRatio");
              d_xml_element_content_mag.InnerText = "0";
              d_xml_element_content.AppendChild(d_xml_element_content_mag);
              //..............................................
              d_xml_element_source = xmldoc2.CreateElement("ImageData");
              // ImageData is read from the source's Content child located by the scan, so a rich
              // source must have Content with an ImageData child.
              d_xml_element_source.InnerText = childNodes[sayi]["ImageData"].InnerText;
              d_xml_element_content.AppendChild(d_xml_element_source);
              //..............................................
              XmlElement d_xml_element_objectType = xmldoc2.CreateElement("Inverted");
              d_xml_element_objectType.InnerText = "False";
              d_xml_element_content.AppendChild(d_xml_element_objectType);
              //..............................................
              XmlElement d_xml_element_objectType2 = xmldoc2.CreateElement("Mirror");
              d_xml_element_objectType2.InnerText = "False";
              d_xml_element_content.AppendChild(d_xml_element_objectType2);
              //..............................................
              Boolean htmlVarmi = false;
              String str = "";
              // An Html child is detected and read whether it is spelled Html, html or HTML.
              foreach (XmlNode html in childNodes[sayi].ChildNodes)
              {
                if (html.Name == "Html" || html.Name == "html" || html.Name == "HTML")
                {
                  htmlVarmi = true;
                  break;
                }

              }
              d_xml_element_source = xmldoc2.CreateElement("Html");
              if (htmlVarmi)
              {
                // The null-coalescing chain picks the first spelling present, in the order Html,
                // html, HTML. The loop above has already shown that one of them exists, so the
                // final InnerText read always has a node.
                str = (childNodes[sayi]["Html"] ?? childNodes[sayi]["html"] ?? childNodes[sayi]["HTML"]).InnerText;
              }
              else
              {
                // startIndexOfPTag is where the next search begins, and farkIndex1 is the position
                // of the last 'font-size:' found. Starting farkIndex1 at 0 lets the loop below run
                // at least once.
                Int32 startIndexOfPTag = 0;
                Int32 htmlStrLength = 0;
                Int32 farkIndex = 0;
                Int32 farkIndex1 = 0;

                // The HTML comes from MarkupConverter's RtfToHtmlConverter.ConvertRtfToHtml,
                // applied to the RtfData text. A Content that has neither Html nor RtfData throws
                // NullReferenceException here.
                str = RtfToHtmlConverter.ConvertRtfToHtml(childNodes[sayi]["RtfData"].InnerText);
                String htmlStr = "";
                htmlStrLength = str.Length;
                //Font size....
                Int32 boyut = 1;
                Int32 intBoyut=0;
                
                // Each round finds the next 'font-size:' from startIndexOfPTag and replaces its
                // number with a quarter of it followed by 'pt'. Worked case: in 'font-size:36;'
                // the text '36' parses to 36, integer division by 4 gives 9, and the two
                // characters are replaced, leaving 'font-size:9pt;'. The loop ends when no further
                // 'font-size:' exists.
                while (startIndexOfPTag <= htmlStrLength && farkIndex1 > -1)
                {
                  // farkIndex is the number of characters from startIndexOfPTag to the end of the
                  // string. The IndexOf search therefore covers exactly the rest of the string and
                  // stays in range even after str changes length.
                  farkIndex = htmlStrLength - startIndexOfPTag;
                  farkIndex1 = str.IndexOf("font-size:", startIndexOfPTag, farkIndex);
                  if (farkIndex1 == -1)
                  {
                    break;
                  }
                  else
                  {
                    // The value ends at the first ';' within 20 characters after the 10-character
                    // 'font-size:', or fewer if the string ends sooner. If no ';' is found,
                    // sayilar is -1 and cikti2 is negative. The Substring inside the try then
                    // throws, and the catch skips that occurrence.
                    Int32 sayilar = str.IndexOf(";", farkIndex1 + 10, Math.Min(20, str.Length - farkIndex1 - 10));
                    Int32 cikti2 = sayilar - (farkIndex1 + 10);
                    try
                    {
                      // Only a bare number parses: '14.5' and '14,5' work, while a value with a
                      // unit such as '14pt' throws FormatException and is skipped. Convert.ToInt32
                      // rounds the float to the nearest integer with ties to even, and / 4 then
                      // truncates. So 14.5 becomes 14 and then 3, and 30 becomes 7.
                      float cik1 = Convert.ToSingle(str.Substring(farkIndex1 + 10, cikti2).Replace(',', '.'), cinfo);
                      intBoyut = Convert.ToInt32(cik1) / 4;
                      // boyut holds the length of the number text to be cut out, and intBoyut the
                      // new size to put in its place; both are set only when the parse succeeds.
                      boyut = cikti2;
                    }
                    catch (Exception)
                    {
                      // A value that cannot be parsed is left as it is.
                      startIndexOfPTag = farkIndex1 + 1;
                      continue;
                    }
                    // The old number is cut out right after 'font-size:' and the new text is
                    // inserted at the same position, so the ';' and everything after it follow
                    // unchanged. The length is recomputed because the replacement can differ in
                    // size: '36' has two characters, '9pt' has three.
                    htmlStr = str.Remove(farkIndex1 + 10, boyut);
                    htmlStr = htmlStr.Insert(farkIndex1 + 10, intBoyut.ToString() + "pt");
                    str = htmlStr;
                    htmlStrLength = str.Length;
                    // The next search starts one character after this match, so the same
                    // 'font-size:' is never found again and each occurrence is rewritten at most
                    // once.
                    startIndexOfPTag = farkIndex1 + 1;
                  }
                }

              }
              // str holds either the copied Html text or the rewritten converter output. Setting
              // it through InnerText stores it as escaped text inside Html, not as child elements.
              d_xml_element_source.InnerText = str;
              d_xml_element_content.AppendChild(d_xml_element_source);
              d_xml_element_obje.AppendChild(d_xml_element_content);
              //..............................................

              XmlElement d_xml_element_font = xmldoc2.CreateElement("Font");
              d_xml_element_source = xmldoc2.CreateElement("Name");
              // Font Name, Size and Style are copied from the source Font child found by the scan.
              // No OriginalSize is written here, so the second pass computes it from Size.
              d_xml_element_source.InnerText = childNodes2[sayi2]["Name"].InnerText;
              d_xml_element_font.AppendChild(d_xml_element_source);
              //..............................................
              d_xml_element_source = xmldoc2.CreateElement("Size");
              d_xml_element_source.InnerText = childNodes2[sayi2]["Size"].InnerText;
              d_xml_element_font.AppendChild(d_xml_element_source);
              //..............................................
              d_xml_element_source = xmldoc2.CreateElement("Style");
              d_xml_element_source.InnerText = childNodes2[sayi2]["Style"].InnerText;
              d_xml_element_font.AppendChild(d_xml_element_source);
              //..............................................
              d_xml_element_obje.AppendChild(d_xml_element_font);
              #endregion
              continue;
            // A shift object becomes a plain Text object whose Data is the source's Shift1_Text.
            case "shif":
              d_xml_element_obje = xmldoc2.CreateElement("Object");
              xmldoc2.DocumentElement.AppendChild(d_xml_element_obje);
              #region
              // obje tipini belirliyoruz....................
              d_xml_element_obje_tipi = xmldoc2.CreateElement("ObjectType");
              d_xml_element_obje_tipi.InnerText = "Text";
              d_xml_element_obje.AppendChild(d_xml_element_obje_tipi);
              //.............................................
              d_xml_element_obje_ismi = xmldoc2.CreateElement("Name");
              // 'shift' is replaced by 'text' and '8' is appended, so 'shift3' becomes 'text38'.
              // Because the new name starts with 'text', the second pass treats this object with
              // the text defaults. Name and NameID hold the same string.
              d_xml_element_obje_ismi.InnerText = ron_xml_object[ronObj]["Name"].InnerText.Replace("shift", "text") + "8";
              d_xml_element_obje.AppendChild(d_xml_element_obje_ismi);
              //............................................
              d_xml_element_obje_ismi = xmldoc2.CreateElement("NameID");
              d_xml_element_obje_ismi.InnerText = ron_xml_object[ronObj]["Name"].InnerText.Replace("shift", "text") + "8";
              d_xml_element_obje.AppendChild(d_xml_element_obje_ismi);
              //.............................................
              d_xml_element_obje_x = xmldoc2.CreateElement("X");
              d_xml_element_obje_x.InnerText = ron_xml_object[ronObj]["X"].InnerText;
              d_xml_element_obje.AppendChild(d_xml_element_obje_x);
              //.............................................
              d_xml_element_obje_y = xmldoc2.CreateElement("Y");
              d_xml_element_obje_y.InnerText = ron_xml_object[ronObj]["Y"].InnerText;
              d_xml_element_obje.AppendChild(d_xml_element_obje_y);
              //.............................................
              d_xml_element_obje_w = xmldoc2.CreateElement("W");
              d_xml_element_obje_w.InnerText = ron_xml_object[ronObj]["W"].InnerText;
              d_xml_element_obje.AppendChild(d_xml_element_obje_w);
              //.............................................
              d_xml_element_obje_h = xmldoc2.CreateElement("H");
              d_xml_element_obje_h.InnerText = ron_xml_object[ronObj]["H"].InnerText;
              d_xml_element_obje.AppendChild(d_xml_element_obje_h);
              //.............................................
              d_xml_element_obje_rotate = xmldoc2.CreateElement("Rotate");
              d_xml_element_obje_rotate.InnerText = ron_xml_object[ronObj]["Rotate"].InnerText;
              d_xml_element_obje.AppendChild(d_xml_element_obje_rotate);
              //.............................................
              d_xml_element_hidden = xmldoc2.CreateElement("Hidden");
              d_xml_element_hidden.InnerText = "False";
              d_xml_element_obje.AppendChild(d_xml_element_hidden);
              //.............................................
              d_xml_element_obje_zindex = xmldoc2.CreateElement("ZIndex");
              d_xml_element_obje_zindex.InnerText = "0";
              d_xml_element_obje.AppendChild(d_xml_element_obje_zindex);
              //.............................................
              d_xml_element_content = xmldoc2.CreateElement("Content");

              d_xml_element_content_mag = xmldoc2.CreateElement("Data");
              // Shift1_Text is read from the source's Content child. A Content without it throws
              // NullReferenceException.
              d_xml_element_content_mag.InnerText = childNodes[sayi]["Shift1_Text"].InnerText;
              d_xml_element_content.AppendChild(d_xml_element_content_mag);
              //..............................................
              d_xml_element_source = xmldoc2.CreateElement("Source");
              d_xml_element_source.InnerText = "Internal";
              d_xml_element_content.AppendChild(d_xml_element_source);
              //..............................................
              d_xml_element_source = xmldoc2.CreateElement("PromptMessage");
              d_xml_element_source.InnerText = "";
              d_xml_element_content.AppendChild(d_xml_element_source);
              //..............................................
              d_xml_element_source = xmldoc2.CreateElement("UserList");
              d_xml_element_source.InnerText = "";
              d_xml_element_content.AppendChild(d_xml_element_source);
              //..............................................
              d_xml_element_source = xmldoc2.CreateElement("MagnificationRatio");
              // MagnificationRatio is 100 for the text objects built here, while rich and table
              // objects get 0. The second pass keeps whatever value is already present.
              d_xml_element_source.InnerText = "100";
              d_xml_element_content.AppendChild(d_xml_element_source);
              //..............................................
              d_xml_element_source = xmldoc2.CreateElement("MergeFieldFormula");
              d_xml_element_source.InnerText = "";
              d_xml_element_content.AppendChild(d_xml_element_source);
              //..............................................
              d_xml_element_source = xmldoc2.CreateElement("MergeFieldItems");
              d_xml_element_source.InnerText = "";
              d_xml_element_content.AppendChild(d_xml_element_source);
              //..............................................
              d_xml_element_objectType = xmldoc2.CreateElement("Inverted");
              d_xml_element_objectType.InnerText = "False";
              d_xml_element_content.AppendChild(d_xml_element_objectType);
              //..............................................
              d_xml_element_objectType2 = xmldoc2.CreateElement("Mirror");
              d_xml_element_objectType2.InnerText = "False";
              d_xml_element_content.AppendChild(d_xml_element_objectType2);
              //..............................................
              d_xml_element_obje.AppendChild(d_xml_element_content);
              //..............................................

              d_xml_element_font = xmldoc2.CreateElement("Font");
              d_xml_element_source = xmldoc2.CreateElement("Name");
              d_xml_element_source.InnerText = childNodes2[sayi2]["Name"].InnerText;
              d_xml_element_font.AppendChild(d_xml_element_source);
              //..............................................
              d_xml_element_source = xmldoc2.CreateElement("Size");
              d_xml_element_source.InnerText = childNodes2[sayi2]["Size"].InnerText;
              d_xml_element_font.AppendChild(d_xml_element_source);
              //..............................................
              d_xml_element_source = xmldoc2.CreateElement("Style");
              d_xml_element_source.InnerText = childNodes2[sayi2]["Style"].InnerText;
              d_xml_element_font.AppendChild(d_xml_element_source);
              //..............................................
              d_xml_element_obje.AppendChild(d_xml_element_font);
              #endregion
              continue;
            // A database object also becomes a Text object, with the same Content layout as shift,
            // but its Data is fixed instead of read from the source.
            case "data":
              d_xml_element_obje = xmldoc2.CreateElement("Object");
              xmldoc2.DocumentElement.AppendChild(d_xml_element_obje);
              #region
              // obje tipini belirliyoruz....................
              d_xml_element_obje_tipi = xmldoc2.CreateElement("ObjectType");
              d_xml_element_obje_tipi.InnerText = "Text";
              d_xml_element_obje.AppendChild(d_xml_element_obje_tipi);
              //.............................................
              d_xml_element_obje_ismi = xmldoc2.CreateElement("Name");
              // 'database' becomes 'text' with '9' appended, so 'database2' becomes 'text29'. That
              // again routes the object to the text defaults in the second pass.
              d_xml_element_obje_ismi.InnerText = ron_xml_object[ronObj]["Name"].InnerText.Replace("database", "text") + "9";
              d_xml_element_obje.AppendChild(d_xml_element_obje_ismi);
              //............................................
              d_xml_element_obje_ismi = xmldoc2.CreateElement("NameID");
              d_xml_element_obje_ismi.InnerText = ron_xml_object[ronObj]["Name"].InnerText.Replace("database", "text") + "9";
              d_xml_element_obje.AppendChild(d_xml_element_obje_ismi);
              //.............................................
              d_xml_element_obje_x = xmldoc2.CreateElement("X");
              d_xml_element_obje_x.InnerText = ron_xml_object[ronObj]["X"].InnerText;
              d_xml_element_obje.AppendChild(d_xml_element_obje_x);
              //.............................................
              d_xml_element_obje_y = xmldoc2.CreateElement("Y");
              d_xml_element_obje_y.InnerText = ron_xml_object[ronObj]["Y"].InnerText;
              d_xml_element_obje.AppendChild(d_xml_element_obje_y);
              //.............................................
              d_xml_element_obje_w = xmldoc2.CreateElement("W");
              d_xml_element_obje_w.InnerText = ron_xml_object[ronObj]["W"].InnerText;
              d_xml_element_obje.AppendChild(d_xml_element_obje_w);
              //.............................................
              d_xml_element_obje_h = xmldoc2.CreateElement("H");
              d_xml_element_obje_h.InnerText = ron_xml_object[ronObj]["H"].InnerText;
              d_xml_element_obje.AppendChild(d_xml_element_obje_h);
              //.............................................
              d_xml_element_obje_rotate = xmldoc2.CreateElement("Rotate");
              d_xml_element_obje_rotate.InnerText = ron_xml_object[ronObj]["Rotate"].InnerText;
              d_xml_element_obje.AppendChild(d_xml_element_obje_rotate);
              //.............................................
              d_xml_element_hidden = xmldoc2.CreateElement("Hidden");
              d_xml_element_hidden.InnerText = "False";
              d_xml_element_obje.AppendChild(d_xml_element_hidden);
              //.............................................
              d_xml_element_obje_zindex = xmldoc2.CreateElement("ZIndex");
              d_xml_element_obje_zindex.InnerText = "0";
              d_xml_element_obje.AppendChild(d_xml_element_obje_zindex);
              //.............................................
              d_xml_element_content = xmldoc2.CreateElement("Content");

              d_xml_element_content_mag = xmldoc2.CreateElement("Data");
              // The literal 'DATA' is written as the content. Nothing is read from the source
              // Content of a database object; only its Font is used.
              d_xml_element_content_mag.InnerText = "DATA";
              d_xml_element_content.AppendChild(d_xml_element_content_mag);
              //..............................................
              d_xml_element_source = xmldoc2.CreateElement("Source");
              d_xml_element_source.InnerText = "Internal";
              d_xml_element_content.AppendChild(d_xml_element_source);
              //..............................................
              d_xml_element_source = xmldoc2.CreateElement("PromptMessage");
              d_xml_element_source.InnerText = "";
              d_xml_element_content.AppendChild(d_xml_element_source);
              //..............................................
              d_xml_element_source = xmldoc2.CreateElement("UserList");
              d_xml_element_source.InnerText = "";
              d_xml_element_content.AppendChild(d_xml_element_source);
              //..............................................
              d_xml_element_source = xmldoc2.CreateElement("MagnificationRatio");
              d_xml_element_source.InnerText = "100";
              d_xml_element_content.AppendChild(d_xml_element_source);
              //..............................................
              d_xml_element_source = xmldoc2.CreateElement("MergeFieldFormula");
              d_xml_element_source.InnerText = "";
              d_xml_element_content.AppendChild(d_xml_element_source);
              //..............................................
              d_xml_element_source = xmldoc2.CreateElement("MergeFieldItems");
              d_xml_element_source.InnerText = "";
              d_xml_element_content.AppendChild(d_xml_element_source);
              //..............................................
              d_xml_element_objectType = xmldoc2.CreateElement("Inverted");
              d_xml_element_objectType.InnerText = "False";
              d_xml_element_content.AppendChild(d_xml_element_objectType);
              //..............................................
              d_xml_element_objectType2 = xmldoc2.CreateElement("Mirror");
              d_xml_element_objectType2.InnerText = "False";
              d_xml_element_content.AppendChild(d_xml_element_objectType2);
              //..............................................
              d_xml_element_obje.AppendChild(d_xml_element_content);
              //..............................................

              d_xml_element_font = xmldoc2.CreateElement("Font");
              d_xml_element_source = xmldoc2.CreateElement("Name");
              d_xml_element_source.InnerText = childNodes2[sayi2]["Name"].InnerText;
              d_xml_element_font.AppendChild(d_xml_element_source);
              //..............................................
              d_xml_element_source = xmldoc2.CreateElement("Size");
              d_xml_element_source.InnerText = childNodes2[sayi2]["Size"].InnerText;
              d_xml_element_font.AppendChild(d_xml_element_source);
              //..............................................
              d_xml_element_source = xmldoc2.CreateElement("Style");
              d_xml_element_source.InnerText = childNodes2[sayi2]["Style"].InnerText;
              d_xml_element_font.AppendChild(d_xml_element_source);
              //..............................................
              d_xml_element_obje.AppendChild(d_xml_element_font);
              #endregion
              continue;
            // A table object is turned into a Logo object that keeps only the source image. Its
            // font is fixed at Arial 15 Regular, and the source Font is not read.
            case "tabl":
              d_xml_element_obje = xmldoc2.CreateElement("Object");
              xmldoc2.DocumentElement.AppendChild(d_xml_element_obje);
              #region
              // obje tipini belirliyoruz....................
              d_xml_element_obje_tipi = xmldoc2.CreateElement("ObjectType");
              d_xml_element_obje_tipi.InnerText = "Logo";
              d_xml_element_obje.AppendChild(d_xml_element_obje_tipi);
              //.............................................
              d_xml_element_obje_ismi = xmldoc2.CreateElement("Name");
              // 'table' becomes 'logo' with '1' appended, so 'table4' becomes 'logo41', and the
              // second pass applies the logo defaults. Since OriginalImageData is already written
              // here, that default is not added a second time.
              d_xml_element_obje_ismi.InnerText = ron_xml_object[ronObj]["Name"].InnerText.Replace("table", "logo") + "1";
              d_xml_element_obje.AppendChild(d_xml_element_obje_ismi);
              //.............................................
              //.............................................
              d_xml_element_obje_ismi = xmldoc2.CreateElement("NameID");
              d_xml_element_obje_ismi.InnerText = ron_xml_object[ronObj]["Name"].InnerText.Replace("table", "logo") + "1";
              d_xml_element_obje.AppendChild(d_xml_element_obje_ismi);
              //.............................................
              d_xml_element_obje_x = xmldoc2.CreateElement("X");
              d_xml_element_obje_x.InnerText = ron_xml_object[ronObj]["X"].InnerText;
              d_xml_element_obje.AppendChild(d_xml_element_obje_x);
              //.............................................
              d_xml_element_obje_y = xmldoc2.CreateElement("Y");
              d_xml_element_obje_y.InnerText = ron_xml_object[ronObj]["Y"].InnerText;
              d_xml_element_obje.AppendChild(d_xml_element_obje_y);
              //.............................................
              d_xml_element_obje_w = xmldoc2.CreateElement("W");
              d_xml_element_obje_w.InnerText = ron_xml_object[ronObj]["W"].InnerText;
              d_xml_element_obje.AppendChild(d_xml_element_obje_w);
              //.............................................
              d_xml_element_obje_h = xmldoc2.CreateElement("H");
              d_xml_element_obje_h.InnerText = ron_xml_object[ronObj]["H"].InnerText;
              d_xml_element_obje.AppendChild(d_xml_element_obje_h);
              //.............................................
              d_xml_element_obje_zindex = xmldoc2.CreateElement("ZIndex");
              d_xml_element_obje_zindex.InnerText = "0";
              d_xml_element_obje.AppendChild(d_xml_element_obje_zindex);
              //.............................................
              d_xml_element_obje_rotate = xmldoc2.CreateElement("Rotate");
              d_xml_element_obje_rotate.InnerText = ron_xml_object[ronObj]["Rotate"].InnerText;
              d_xml_element_obje.AppendChild(d_xml_element_obje_rotate);
              //.............................................
              d_xml_element_hidden = xmldoc2.CreateElement("Hidden");
              d_xml_element_hidden.InnerText = "False";
              d_xml_element_obje.AppendChild(d_xml_element_hidden);
              //.............................................
              d_xml_element_content = xmldoc2.CreateElement("Content");
              d_xml_element_source = xmldoc2.CreateElement("Source");
              d_xml_element_source.InnerText = "Internal";
              d_xml_element_content.AppendChild(d_xml_element_source);
              //..............................................
              d_xml_element_content_mag = xmldoc2.CreateElement("MagnificationRatio");
              d_xml_element_content_mag.InnerText = "0";
              d_xml_element_content.AppendChild(d_xml_element_content_mag);
              //..............................................
              d_xml_element_source = xmldoc2.CreateElement("ImageData");
              // ImageData and OriginalImageData both receive the same image text from the source
              // Content.
              d_xml_element_source.InnerText = childNodes[sayi]["ImageData"].InnerText;
              d_xml_element_content.AppendChild(d_xml_element_source);
              //..............................................
              d_xml_element_content_mag = xmldoc2.CreateElement("OriginalImageData");
              d_xml_element_content_mag.InnerText = childNodes[sayi]["ImageData"].InnerText;
              d_xml_element_content.AppendChild(d_xml_element_content_mag);
              //..............................................
              d_xml_element_objectType = xmldoc2.CreateElement("Inverted");
              d_xml_element_objectType.InnerText = "False";
              d_xml_element_content.AppendChild(d_xml_element_objectType);
              //..............................................
              d_xml_element_objectType2 = xmldoc2.CreateElement("Mirror");
              d_xml_element_objectType2.InnerText = "False";
              d_xml_element_content.AppendChild(d_xml_element_objectType2);
              //..............................................
              d_xml_element_obje.AppendChild(d_xml_element_content);
              //..............................................

              d_xml_element_font = xmldoc2.CreateElement("Font");
              d_xml_element_source = xmldoc2.CreateElement("Name");
              d_xml_element_source.InnerText = "Arial";
              d_xml_element_font.AppendChild(d_xml_element_source);
              //..............................................
              d_xml_element_source = xmldoc2.CreateElement("Size");
              d_xml_element_source.InnerText = "15";
              d_xml_element_font.AppendChild(d_xml_element_source);
              //..............................................
              d_xml_element_source = xmldoc2.CreateElement("Style");
              d_xml_element_source.InnerText = "Regular";
              d_xml_element_font.AppendChild(d_xml_element_source);
              //..............................................
              d_xml_element_obje.AppendChild(d_xml_element_font);
              #endregion
              continue;
          }
        }

        //Dates
        XmlElement d_xml_element_Dates = xmldoc2.CreateElement("Dates");
        xmldoc2.DocumentElement.AppendChild(d_xml_element_Dates);

        //Settings
        XmlElement d_xml_element_Settings = xmldoc2.CreateElement("Settings");
        xmldoc2.DocumentElement.AppendChild(d_xml_element_Settings);

        //XML Save.
        XmlTextWriter xmltext = new XmlTextWriter(ron_dosyasi, null);
        xmltext.Formatting = System.Xml.Formatting.Indented;
        // WriteContentTo writes every child of the document node, including the XML declaration
        // loaded from the skeleton, so the file receives the whole document.
        xmldoc2.WriteContentTo(xmltext);
        xmltext.Close();
        //........
        XmlDocument xmldocLast = new XmlDocument();
        // The second pass works on a fresh load of the saved file, and the two node lists are
        // reassigned to point into it. Only xmldocLast is changed from here on, and it is saved at
        // the end.
        xmldocLast.Load(ron_dosyasi);
        ron_xml_general = xmldocLast.GetElementsByTagName("General");
        ron_xml_object = xmldocLast.GetElementsByTagName("Object");
        //XML nodeunda aşağıdaki değerler mevcut değilse xml dosyamıza ekliyoruz.........................
        #region
        if (ron_xml_general[0]["ZIndex"] == null)
        {
          XmlElement ZIndex;
          ZIndex = xmldocLast.CreateElement("ZIndex");
          ZIndex.InnerText = "0";
          ron_xml_general[0].AppendChild(ZIndex);
        }        
        if (ron_xml_general[0]["DataSourcesInfo"] == null)
        {
          XmlElement yeni;
          yeni = xmldocLast.CreateElement("DataSourcesInfo");          
          ron_xml_general[0].AppendChild(yeni);
        }        
        #endregion

        // This loop visits every Object in the saved output, including those rebuilt in the first
        // pass. It only ever appends missing elements and never changes or removes one that is
        // present, so a complete object passes through unchanged.
        for (int ronObj = 0; ronObj <= ron_xml_object.Count - 1; ronObj++)
        {
          //Name ID ları yazıyoruz.....................
          #region
          if (ron_xml_object[ronObj]["NameID"] == null)
          {
            XmlElement nameIDTag;
            nameIDTag = xmldocLast.CreateElement("NameID");
            nameIDTag.InnerText = ron_xml_object[ronObj]["Name"].InnerText;
            ron_xml_object[ronObj].AppendChild(nameIDTag);
          }
          // Rotate, Hidden and ZIndex can be missing only on objects copied as they were. Every
          // rebuilt object was given all three in the first pass.
          if (ron_xml_object[ronObj]["Rotate"] == null)
          {
            XmlElement bookElem;
            bookElem = xmldocLast.CreateElement("Rotate");
            bookElem.InnerText = "0";
            ron_xml_object[ronObj].AppendChild(bookElem);
          }
          if (ron_xml_object[ronObj]["Hidden"] == null)
          {
            XmlElement bookElem;
            bookElem = xmldocLast.CreateElement("Hidden");
            bookElem.InnerText = "False";
            ron_xml_object[ronObj].AppendChild(bookElem);
          }
          if (ron_xml_object[ronObj]["ZIndex"] == null)
          {
            XmlElement bookElem;
            bookElem = xmldocLast.CreateElement("ZIndex");
            bookElem.InnerText = "0";
            ron_xml_object[ronObj].AppendChild(bookElem);
          }
          #endregion
          //ObjectType ları kontrol ediyoruz..........................
          Int32 sayi = 8;
          Int32 sayi2 = 9;
          XmlNodeList childNodes = ron_xml_object[ronObj].ChildNodes;
          for (Int32 i = 0; i < childNodes.Count; i++)
          {
            if (childNodes[i].Name == "Content") sayi = i; //odemizi bulduk
            if (childNodes[i].Name == "Font") sayi2 = i; //font tagini bulduk
          }
          XmlNodeList childNodes2 = childNodes;

          // The prefixes here are those of the output names. Objects renamed from shift and
          // database arrive as text, and those from table arrive as logo. Rich objects and any
          // unlisted prefix match no case and go straight to the font check.
          switch (ron_xml_object[ronObj]["Name"].InnerText.Substring(0, 4))
          {
            case "date":
              #region
              // Each check appends a default only when the named child is missing from Content, so
              // the date defaults fill gaps without overwriting anything. New elements follow the
              // existing children in the order of the checks.
              if (childNodes[sayi]["Source"] == null)
              {
                XmlElement Source;
                Source = xmldocLast.CreateElement("Source");
                Source.InnerText = "Internal";
                childNodes[sayi].AppendChild(Source);
              }
              if (childNodes[sayi]["PromptMessage"] == null)
              {
                XmlElement PromptMessage;
                PromptMessage = xmldocLast.CreateElement("PromptMessage");
                PromptMessage.InnerText = "";
                childNodes[sayi].AppendChild(PromptMessage);
              }
              if (childNodes[sayi]["MagnificationRatio"] == null)
              {
                XmlElement MagnificationRatio;
                MagnificationRatio = xmldocLast.CreateElement("MagnificationRatio");
                MagnificationRatio.InnerText = "100";
                childNodes[sayi].AppendChild(MagnificationRatio);
              }
              if (childNodes[sayi]["UserDefinedFormat"] == null)
              {
                XmlElement UserDefinedFormat;
                UserDefinedFormat = xmldocLast.CreateElement("UserDefinedFormat");
                UserDefinedFormat.InnerText = "";
                childNodes[sayi].AppendChild(UserDefinedFormat);
              }
              if (childNodes[sayi]["CalculatedDate"] == null)
              {
                XmlElement CalculatedDate;
                CalculatedDate = xmldocLast.CreateElement("CalculatedDate");
                CalculatedDate.InnerText = "";
                childNodes[sayi].AppendChild(CalculatedDate);
              }
              if (childNodes[sayi]["MinimumOffsetUnit"] == null)
              {
                XmlElement MinimumOffsetUnit;
                MinimumOffsetUnit = xmldocLast.CreateElement("MinimumOffsetUnit");
                MinimumOffsetUnit.InnerText = "Disabled";
                childNodes[sayi].AppendChild(MinimumOffsetUnit);
              }
              if (childNodes[sayi]["MinimumOffset"] == null)
              {
                XmlElement MinimumOffset;
                MinimumOffset = xmldocLast.CreateElement("MinimumOffset");
                MinimumOffset.InnerText = "0";
                childNodes[sayi].AppendChild(MinimumOffset);
              }
              if (childNodes[sayi]["MaximumOffset"] == null)
              {
                XmlElement MaximumOffset;
                MaximumOffset = xmldocLast.CreateElement("MaximumOffset");
                MaximumOffset.InnerText = "0";
                childNodes[sayi].AppendChild(MaximumOffset);
              }
              if (childNodes[sayi]["Inverted"] == null)
              {
                XmlElement Inverted;
                Inverted = xmldocLast.CreateElement("Inverted");
                Inverted.InnerText = "False";
                childNodes[sayi].AppendChild(Inverted);
              }
              if (childNodes[sayi]["Mirror"] == null)
              {
                XmlElement Mirror;
                Mirror = xmldocLast.CreateElement("Mirror");
                Mirror.InnerText = "False";
                childNodes[sayi].AppendChild(Mirror);
              }
              if (childNodes[sayi]["UpperCase"] == null)
              {
                XmlElement UpperCase;
                UpperCase = xmldocLast.CreateElement("UpperCase");
                UpperCase.InnerText = "False";
                childNodes[sayi].AppendChild(UpperCase);
              }
              if (childNodes[sayi]["UseSpecialMonthNames"] == null)
              {
                XmlElement UseSpecialMonthNames;
                UseSpecialMonthNames = xmldocLast.CreateElement("UseSpecialMonthNames");
                UseSpecialMonthNames.InnerText = "False";
                childNodes[sayi].AppendChild(UseSpecialMonthNames);
              }
              if (childNodes[sayi]["SpecialMonthNames"] == null)
              {
                XmlElement SpecialMonthNames;
                SpecialMonthNames = xmldocLast.CreateElement("SpecialMonthNames");
                SpecialMonthNames.InnerText = "";
                childNodes[sayi].AppendChild(SpecialMonthNames);
              }
              if (childNodes[sayi]["Type"] == null)
              {
                XmlElement Type;
                Type = xmldocLast.CreateElement("Type");
                Type.InnerText = "Actual";
                childNodes[sayi].AppendChild(Type);
              }
              if (childNodes[sayi]["DayOffset"] == null)
              {
                XmlElement DayOffset;
                DayOffset = xmldocLast.CreateElement("DayOffset");
                DayOffset.InnerText = "0";
                childNodes[sayi].AppendChild(DayOffset);
              }
              if (childNodes[sayi]["MonthOffset"] == null)
              {
                XmlElement MonthOffset;
                MonthOffset = xmldocLast.CreateElement("MonthOffset");
                MonthOffset.InnerText = "0";
                childNodes[sayi].AppendChild(MonthOffset);
              }
              if (childNodes[sayi]["YearOffset"] == null)
              {
                XmlElement YearOffset;
                YearOffset = xmldocLast.CreateElement("YearOffset");
                YearOffset.InnerText = "0";
                childNodes[sayi].AppendChild(YearOffset);
              }
              if (childNodes[sayi]["CountryCode"] == null)
              {
                XmlElement CountryCode;
                CountryCode = xmldocLast.CreateElement("CountryCode");
                CountryCode.InnerText = "1033";
                childNodes[sayi].AppendChild(CountryCode);
              }            
              #endregion
              break;
            case "time":
              #region
              // Time objects get a smaller set than dates: there is no PromptMessage, no
              // month-name settings and no day, month or year offsets. HourOffset and MinuteOffset
              // are added instead.
              if (childNodes[sayi]["Source"] == null)
              {
                XmlElement Source;
                Source = xmldocLast.CreateElement("Source");
                Source.InnerText = "Internal";
                childNodes[sayi].AppendChild(Source);
              }
              if (childNodes[sayi]["MagnificationRatio"] == null)
              {
                XmlElement MagnificationRatio;
                MagnificationRatio = xmldocLast.CreateElement("MagnificationRatio");
                MagnificationRatio.InnerText = "100";
                childNodes[sayi].AppendChild(MagnificationRatio);
              }
              if (childNodes[sayi]["UserDefinedFormat"] == null)
              {
                XmlElement UserDefinedFormat;
                UserDefinedFormat = xmldocLast.CreateElement("UserDefinedFormat");
                UserDefinedFormat.InnerText = "";
                childNodes[sayi].AppendChild(UserDefinedFormat);
              }
              if (childNodes[sayi]["Type"] == null)
              {
                XmlElement Type;
                Type = xmldocLast.CreateElement("Type");
                Type.InnerText = "Actual";
                childNodes[sayi].AppendChild(Type);
              }
              if (childNodes[sayi]["CountryCode"] == null)
              {
                XmlElement CountryCode;
                CountryCode = xmldocLast.CreateElement("CountryCode");
                CountryCode.InnerText = "1033";
                childNodes[sayi].AppendChild(CountryCode);
              }
              if (childNodes[sayi]["HourOffset"] == null)
              {
                XmlElement HourOffset;
                HourOffset = xmldocLast.CreateElement("HourOffset");
                HourOffset.InnerText = "0";
                childNodes[sayi].AppendChild(HourOffset);
              }
              if (childNodes[sayi]["MinuteOffset"] == null)
              {
                XmlElement MinuteOffset;
                MinuteOffset = xmldocLast.CreateElement("MinuteOffset");
                MinuteOffset.InnerText = "0";
                childNodes[sayi].AppendChild(MinuteOffset);
              }
              if (childNodes[sayi]["Inverted"] == null)
              {
                XmlElement Inverted;
                Inverted = xmldocLast.CreateElement("Inverted");
                Inverted.InnerText = "False";
                childNodes[sayi].AppendChild(Inverted);
              }
              if (childNodes[sayi]["Mirror"] == null)
              {
                XmlElement Mirror;
                Mirror = xmldocLast.CreateElement("Mirror");
                Mirror.InnerText = "False";
                childNodes[sayi].AppendChild(Mirror);
              }
              #endregion
              break;
            case "text":
              #region
              // The text defaults add input settings such as AllowedCharacters 'Any' and empty
              // merge fields. Data itself is never defaulted here, so a text object keeps only the
              // Data it already has.
              if (childNodes[sayi]["Source"] == null)
              {
                XmlElement Source;
                Source = xmldocLast.CreateElement("Source");
                Source.InnerText = "Internal";
                childNodes[sayi].AppendChild(Source);
              }
              if (childNodes[sayi]["PromptMessage"] == null)
              {
                XmlElement PromptMessage;
                PromptMessage = xmldocLast.CreateElement("PromptMessage");
                PromptMessage.InnerText = "";
                childNodes[sayi].AppendChild(PromptMessage);
              }
              if (childNodes[sayi]["UserList"] == null)
              {
                XmlElement UserList;
                UserList = xmldocLast.CreateElement("UserList");
                UserList.InnerText = "";
                childNodes[sayi].AppendChild(UserList);
              }
              if (childNodes[sayi]["AllowedCharacters"] == null)
              {
                XmlElement AllowedCharacters;
                AllowedCharacters = xmldocLast.CreateElement("AllowedCharacters");
                AllowedCharacters.InnerText = "Any";
                childNodes[sayi].AppendChild(AllowedCharacters);
              }
              if (childNodes[sayi]["MagnificationRatio"] == null)
              {
                XmlElement MagnificationRatio;
                MagnificationRatio = xmldocLast.CreateElement("MagnificationRatio");
                MagnificationRatio.InnerText = "100";
                childNodes[sayi].AppendChild(MagnificationRatio);
              }

              if (childNodes[sayi]["Inverted"] == null)
              {
                XmlElement Inverted;
                Inverted = xmldocLast.CreateElement("Inverted");
                Inverted.InnerText = "False";
                childNodes[sayi].AppendChild(Inverted);
              }

              if (childNodes[sayi]["MergeFieldFormula"] == null)
              {
                XmlElement MergeFieldFormula;
                MergeFieldFormula = xmldocLast.CreateElement("MergeFieldFormula");
                MergeFieldFormula.InnerText = "";
                childNodes[sayi].AppendChild(MergeFieldFormula);
              }
              if (childNodes[sayi]["MergeFieldItems"] == null)
              {
                XmlElement MergeFieldItems;
                MergeFieldItems = xmldocLast.CreateElement("MergeFieldItems");
                MergeFieldItems.InnerText = "";
                childNodes[sayi].AppendChild(MergeFieldItems);
              }
              if (childNodes[sayi]["Mirror"] == null)
              {
                XmlElement Mirror;
                Mirror = xmldocLast.CreateElement("Mirror");
                Mirror.InnerText = "False";
                childNodes[sayi].AppendChild(Mirror);
              }
              #endregion
              break;
            case "barc":
              #region
              // childNode3_barcode is the same node as childNodes[sayi]. The checks below that use
              // either name, such as the Mirror check, act on the same Content element.
              XmlNode childNode3_barcode = childNodes[sayi];
              // A missing Data is copied from BarcodeValue. A Content that has neither throws
              // NullReferenceException at this read.
              if (childNode3_barcode["Data"] == null)
              {
                XmlElement Data;
                Data = xmldocLast.CreateElement("Data");
                Data.InnerText = childNodes[sayi]["BarcodeValue"].InnerText;
                childNode3_barcode.AppendChild(Data);
              }
              if (childNode3_barcode["Source"] == null)
              {
                XmlElement Source;
                Source = xmldocLast.CreateElement("Source");
                Source.InnerText = "Internal";
                childNode3_barcode.AppendChild(Source);
              }
              
              // AddCheckSum and the bar, margin and supplement settings that follow are written as
              // literal text with '.' decimals, such as '0.02'. The machine's culture therefore
              // has no effect on them.
              if (childNode3_barcode["AddCheckSum"] == null)
              {
                XmlElement AddCheckSum;
                AddCheckSum = xmldocLast.CreateElement("AddCheckSum");
                AddCheckSum.InnerText = "True";
                childNode3_barcode.AppendChild(AddCheckSum);
              }
              if (childNode3_barcode["BearerBarStyle"] == null)
              {
                XmlElement BearerBarStyle;
                BearerBarStyle = xmldocLast.CreateElement("BearerBarStyle");
                BearerBarStyle.InnerText = "None";
                childNode3_barcode.AppendChild(BearerBarStyle);
              }
              if (childNode3_barcode["BearerBarWidth"] == null)
              {
                XmlElement BearerBarWidth;
                BearerBarWidth = xmldocLast.CreateElement("BearerBarWidth");
                BearerBarWidth.InnerText = "0.02";
                childNode3_barcode.AppendChild(BearerBarWidth);
              }
              if (childNode3_barcode["BorderWidth"] == null)
              {
                XmlElement BorderWidth;
                BorderWidth = xmldocLast.CreateElement("BorderWidth");
                BorderWidth.InnerText = "0";
                childNode3_barcode.AppendChild(BorderWidth);
              }
              if (childNode3_barcode["QuietZoneWidth"] == null)
              {
                XmlElement QuietZoneWidth;
                QuietZoneWidth = xmldocLast.CreateElement("QuietZoneWidth");
                QuietZoneWidth.InnerText = "0.2";
                childNode3_barcode.AppendChild(QuietZoneWidth);
              }

              if (childNode3_barcode["CodabarStartChar"] == null)
              {
                XmlElement CodabarStartChar;
                CodabarStartChar = xmldocLast.CreateElement("CodabarStartChar");
                CodabarStartChar.InnerText = "A";
                childNode3_barcode.AppendChild(CodabarStartChar);
              }
              if (childNode3_barcode["CodabarStopChar"] == null)
              {
                XmlElement CodabarStopChar;
                CodabarStopChar = xmldocLast.CreateElement("CodabarStopChar");
                CodabarStopChar.InnerText = "A";
                childNode3_barcode.AppendChild(CodabarStopChar);
              }
              if (childNode3_barcode["Code128Charset"] == null)
              {
                XmlElement Code128Charset;
                Code128Charset = xmldocLast.CreateElement("Code128Charset");
                Code128Charset.InnerText = "Auto";
                childNode3_barcode.AppendChild(Code128Charset);
              }
              if (childNode3_barcode["CodeAlignment"] == null)
              {
                XmlElement CodeAlignment;
                CodeAlignment = xmldocLast.CreateElement("CodeAlignment");
                CodeAlignment.InnerText = "BelowCenter";
                childNode3_barcode.AppendChild(CodeAlignment);
              }
              if (childNode3_barcode["DisplayCode"] == null)
              {
                XmlElement DisplayCode;
                DisplayCode = xmldocLast.CreateElement("DisplayCode");
                DisplayCode.InnerText = "True";
                childNode3_barcode.AppendChild(DisplayCode);
              }
              if (childNode3_barcode["DisplayChecksum"] == null)
              {
                XmlElement DisplayChecksum;
                DisplayChecksum = xmldocLast.CreateElement("DisplayChecksum");
                DisplayChecksum.InnerText = "False";
                childNode3_barcode.AppendChild(DisplayChecksum);
              }
              if (childNode3_barcode["DisplayLightMarginIndicator"] == null)
              {
                XmlElement DisplayLightMarginIndicator;
                DisplayLightMarginIndicator = xmldocLast.CreateElement("DisplayLightMarginIndicator");
                DisplayLightMarginIndicator.InnerText = "False";
                childNode3_barcode.AppendChild(DisplayLightMarginIndicator);
              }
              if (childNode3_barcode["DisplayStartStopChar"] == null)
              {
                XmlElement DisplayStartStopChar;
                DisplayStartStopChar = xmldocLast.CreateElement("DisplayStartStopChar");
                DisplayStartStopChar.InnerText = "False";
                childNode3_barcode.AppendChild(DisplayStartStopChar);
              }
              if (childNode3_barcode["DrawGuardBar"] == null)
              {
                XmlElement DrawGuardBar;
                DrawGuardBar = xmldocLast.CreateElement("DrawGuardBar");
                DrawGuardBar.InnerText = "True";
                childNode3_barcode.AppendChild(DrawGuardBar);
              }
              if (childNode3_barcode["EanUpcSupplementType"] == null)
              {
                XmlElement EanUpcSupplementType;
                EanUpcSupplementType = xmldocLast.CreateElement("EanUpcSupplementType");
                EanUpcSupplementType.InnerText = "Digits2";
                childNode3_barcode.AppendChild(EanUpcSupplementType);
              }
              if (childNode3_barcode["EanUpcSupplementCode"] == null)
              {
                XmlElement EanUpcSupplementCode;
                EanUpcSupplementCode = xmldocLast.CreateElement("EanUpcSupplementCode");
                EanUpcSupplementCode.InnerText = "0";
                childNode3_barcode.AppendChild(EanUpcSupplementCode);
              }
              if (childNode3_barcode["EanUpcSupplementSeparation"] == null)
              {
                XmlElement EanUpcSupplementSeparation;
                EanUpcSupplementSeparation = xmldocLast.CreateElement("EanUpcSupplementSeparation");
                EanUpcSupplementSeparation.InnerText = "0.2";
                childNode3_barcode.AppendChild(EanUpcSupplementSeparation);
              }
              if (childNode3_barcode["EanUpcSupplementMargin"] == null)
              {
                XmlElement EanUpcSupplementMargin;
                EanUpcSupplementMargin = xmldocLast.CreateElement("EanUpcSupplementMargin");
                EanUpcSupplementMargin.InnerText = "0.2";
                childNode3_barcode.AppendChild(EanUpcSupplementMargin);
              }
              if (childNode3_barcode["PharmaCodeBarSpacing"] == null)
              {
                XmlElement PharmaCodeBarSpacing;
                PharmaCodeBarSpacing = xmldocLast.CreateElement("PharmaCodeBarSpacing");
                PharmaCodeBarSpacing.InnerText = "0.21";
                childNode3_barcode.AppendChild(PharmaCodeBarSpacing);
              }
              if (childNode3_barcode["PharmaCodeThickBarWidth"] == null)
              {
                XmlElement PharmaCodeThickBarWidth;
                PharmaCodeThickBarWidth = xmldocLast.CreateElement("PharmaCodeThickBarWidth");
                PharmaCodeThickBarWidth.InnerText = "0.29";
                childNode3_barcode.AppendChild(PharmaCodeThickBarWidth);
              }
              if (childNode3_barcode["PharmaCodeThinBarWidth"] == null)
              {
                XmlElement PharmaCodeThinBarWidth;
                PharmaCodeThinBarWidth = xmldocLast.CreateElement("PharmaCodeThinBarWidth");
                PharmaCodeThinBarWidth.InnerText = "0.09";
                childNode3_barcode.AppendChild(PharmaCodeThinBarWidth);
              }
              if (childNode3_barcode["ShortBarHeight"] == null)
              {
                XmlElement ShortBarHeight;
                ShortBarHeight = xmldocLast.CreateElement("ShortBarHeight");
                ShortBarHeight.InnerText = "0.04";
                childNode3_barcode.AppendChild(ShortBarHeight);
              }
              if (childNode3_barcode["TallBarHeight"] == null)
              {
                XmlElement TallBarHeight;
                TallBarHeight = xmldocLast.CreateElement("TallBarHeight");
                TallBarHeight.InnerText = "0.1";
                childNode3_barcode.AppendChild(TallBarHeight);
              }
              if (childNode3_barcode["TelepenEncoding"] == null)
              {
                XmlElement TelepenEncoding;
                TelepenEncoding = xmldocLast.CreateElement("TelepenEncoding");
                TelepenEncoding.InnerText = "Numeric";
                childNode3_barcode.AppendChild(TelepenEncoding);
              }
              if (childNode3_barcode["UpceSystem"] == null)
              {
                XmlElement UpceSystem;
                UpceSystem = xmldocLast.CreateElement("UpceSystem");
                UpceSystem.InnerText = "System0";
                childNode3_barcode.AppendChild(UpceSystem);
              }
              if (childNode3_barcode["Text"] == null)
              {
                XmlElement Text;
                Text = xmldocLast.CreateElement("Text");
                Text.InnerText = "";
                childNode3_barcode.AppendChild(Text);
              }
              if (childNode3_barcode["Inverted"] == null)
              {
                XmlElement Inverted;
                Inverted = xmldocLast.CreateElement("Inverted");
                Inverted.InnerText = "False";
                childNode3_barcode.AppendChild(Inverted);

              }

              if (childNodes[sayi]["Mirror"] == null)
              {
                XmlElement Mirror;
                Mirror = xmldocLast.CreateElement("Mirror");
                Mirror.InnerText = "False";
                childNodes[sayi].AppendChild(Mirror);

              }
              if (childNode3_barcode["SegmentCount"] == null)
              {
                XmlElement SegmentCount;
                SegmentCount = xmldocLast.CreateElement("SegmentCount");
                SegmentCount.InnerText = "6";
                childNode3_barcode.AppendChild(SegmentCount);
              }
              // The counter defaults run from CounterBegin 1 to CounterEnd 999 in steps of 1, with
              // CounterPeriod 1 and CounterDigit 3. The file defaults are FileName 'default.csv'
              // and ColumnNo 0. Each is added only when missing.
              if (childNode3_barcode["CounterBegin"] == null)
              {

                XmlElement CounterBegin;
                CounterBegin = xmldocLast.CreateElement("CounterBegin");
                CounterBegin.InnerText = "1";
                childNode3_barcode.AppendChild(CounterBegin);
              }
              if (childNode3_barcode["CounterEnd"] == null)
              {

                XmlElement CounterEnd;
                CounterEnd = xmldocLast.CreateElement("CounterEnd");
                CounterEnd.InnerText = "999";
                childNode3_barcode.AppendChild(CounterEnd);
              }
              if (childNode3_barcode["CounterStep"] == null)
              {

                XmlElement CounterStep;
                CounterStep = xmldocLast.CreateElement("CounterStep");
                CounterStep.InnerText = "1";
                childNode3_barcode.AppendChild(CounterStep);
              }
              if (childNode3_barcode["CounterPeriod"] == null)
              {
                XmlElement CounterPeriod;
                CounterPeriod = xmldocLast.CreateElement("CounterPeriod");
                CounterPeriod.InnerText = "1";
                childNode3_barcode.AppendChild(CounterPeriod);
              }
              if (childNode3_barcode["CounterDigit"] == null)
              {

                XmlElement CounterDigit;
                CounterDigit = xmldocLast.CreateElement("CounterDigit");
                CounterDigit.InnerText = "3";
                childNode3_barcode.AppendChild(CounterDigit);
              }
              if (childNode3_barcode["FileName"] == null)
              {

                XmlElement FileName;
                FileName = xmldocLast.CreateElement("FileName");
                FileName.InnerText = "default.csv";
                childNode3_barcode.AppendChild(FileName);
              }
              if (childNode3_barcode["ColumnNo"] == null)
              {

                XmlElement ColumnNo;
                ColumnNo = xmldocLast.CreateElement("ColumnNo");
                ColumnNo.InnerText = "0";
                childNode3_barcode.AppendChild(ColumnNo);
              }
              if (childNode3_barcode["MergeFieldFormula"] == null)
              {
                XmlElement MergeFieldFormula;
                MergeFieldFormula = xmldocLast.CreateElement("MergeFieldFormula");
                MergeFieldFormula.InnerText = "";
                childNode3_barcode.AppendChild(MergeFieldFormula);
              }
              if (childNode3_barcode["MergeFieldItems"] == null)
              {
                XmlElement MergeFieldItems;
                MergeFieldItems = xmldocLast.CreateElement("MergeFieldItems");
                MergeFieldItems.InnerText = "";
                childNode3_barcode.AppendChild(MergeFieldItems);
              }
              #endregion
              break;
            case "2dba":
              #region
              // As with one-dimensional barcodes, this is the same node as childNodes[sayi]. A
              // missing Data is copied from the source value, here TwoDBarcodeValue, and a Content
              // lacking both throws NullReferenceException.
              XmlNode childNode3_TwoDBarcode = childNodes[sayi];
              if (childNode3_TwoDBarcode["Data"] == null)
              {
                XmlElement Data;
                Data = xmldocLast.CreateElement("Data");
                Data.InnerText = childNodes[sayi]["TwoDBarcodeValue"].InnerText;
                childNode3_TwoDBarcode.AppendChild(Data);
              }             
              if (childNode3_TwoDBarcode["Source"] == null)
              {
                XmlElement Source;
                Source = xmldocLast.CreateElement("Source");
                Source.InnerText = "Internal";
                childNode3_TwoDBarcode.AppendChild(Source);
              }
              // The two-dimensional defaults cover error correction, code format, module and bar
              // sizes, and the PDF417 settings. They are followed by the same counter, file and
              // merge-field defaults as in the barcode case.
              if (childNode3_TwoDBarcode["ErrorCorrection"] == null)
              {
                XmlElement ErrorCorrection;
                ErrorCorrection = xmldocLast.CreateElement("ErrorCorrection");
                ErrorCorrection.InnerText = "M";
                childNode3_TwoDBarcode.AppendChild(ErrorCorrection);
              }
              if (childNode3_TwoDBarcode["CodeFormat"] == null)
              {
                XmlElement CodeFormat;
                CodeFormat = xmldocLast.CreateElement("CodeFormat");
                CodeFormat.InnerText = "Auto";
                childNode3_TwoDBarcode.AppendChild(CodeFormat);
              }
              if (childNode3_TwoDBarcode["ModuleSize"] == null)
              {
                XmlElement ModuleSize;
                ModuleSize = xmldocLast.CreateElement("ModuleSize");
                ModuleSize.InnerText = "0.04";
                childNode3_TwoDBarcode.AppendChild(ModuleSize);
              }
              if (childNode3_TwoDBarcode["Version"] == null)
              {
                XmlElement Version;
                Version = xmldocLast.CreateElement("Version");
                Version.InnerText = "Auto";
                childNode3_TwoDBarcode.AppendChild(Version);
              }
              if (childNode3_TwoDBarcode["Encoding"] == null)
              {
                XmlElement Encoding;
                Encoding = xmldocLast.CreateElement("Encoding");
                Encoding.InnerText = "Auto";
                childNode3_TwoDBarcode.AppendChild(Encoding);
              }
              if (childNode3_TwoDBarcode["AztecCodeRune"] == null)
              {
                XmlElement AztecCodeRune;
                AztecCodeRune = xmldocLast.CreateElement("AztecCodeRune");
                AztecCodeRune.InnerText = "1";
                childNode3_TwoDBarcode.AppendChild(AztecCodeRune);
              }
              if (childNode3_TwoDBarcode["BarHeight"] == null)
              {
                XmlElement BarHeight;
                BarHeight = xmldocLast.CreateElement("BarHeight");
                BarHeight.InnerText = "0.4";
                childNode3_TwoDBarcode.AppendChild(BarHeight);
              }
              if (childNode3_TwoDBarcode["BarRatio"] == null)
              {
                XmlElement BarRatio;
                BarRatio = xmldocLast.CreateElement("BarRatio");
                BarRatio.InnerText = "3";
                childNode3_TwoDBarcode.AppendChild(BarRatio);
              }
              if (childNode3_TwoDBarcode["BarWidth"] == null)
              {
                XmlElement BarWidth;
                BarWidth = xmldocLast.CreateElement("BarWidth");
                BarWidth.InnerText = "0.02";
                childNode3_TwoDBarcode.AppendChild(BarWidth);
              }
              if (childNode3_TwoDBarcode["BorderWidth"] == null)
              {
                XmlElement BorderWidth;
                BorderWidth = xmldocLast.CreateElement("BorderWidth");
                BorderWidth.InnerText = "0";
                childNode3_TwoDBarcode.AppendChild(BorderWidth);
              }
              if (childNode3_TwoDBarcode["Code16kMode"] == null)
              {
                XmlElement Code16kMode;
                Code16kMode = xmldocLast.CreateElement("Code16kMode");
                Code16kMode.InnerText = "Mode0";
                childNode3_TwoDBarcode.AppendChild(Code16kMode);
              }
              if (childNode3_TwoDBarcode["Pdf417AspectRatio"] == null)
              {
                XmlElement Pdf417AspectRatio;
                Pdf417AspectRatio = xmldocLast.CreateElement("Pdf417AspectRatio");
                Pdf417AspectRatio.InnerText = "0";
                childNode3_TwoDBarcode.AppendChild(Pdf417AspectRatio);
              }
              if (childNode3_TwoDBarcode["Pdf417Columns"] == null)
              {
                XmlElement Pdf417Columns;
                Pdf417Columns = xmldocLast.CreateElement("Pdf417Columns");
                Pdf417Columns.InnerText = "5";
                childNode3_TwoDBarcode.AppendChild(Pdf417Columns);
              }
              if (childNode3_TwoDBarcode["Pdf417CompactionType"] == null)
              {
                XmlElement Pdf417CompactionType;
                Pdf417CompactionType = xmldocLast.CreateElement("Pdf417CompactionType");
                Pdf417CompactionType.InnerText = "Binary";
                childNode3_TwoDBarcode.AppendChild(Pdf417CompactionType);
              }
              if (childNode3_TwoDBarcode["Pdf417Rows"] == null)
              {
                XmlElement Pdf417Rows;
                Pdf417Rows = xmldocLast.CreateElement("Pdf417Rows");
                Pdf417Rows.InnerText = "0";
                childNode3_TwoDBarcode.AppendChild(Pdf417Rows);
              }
              if (childNode3_TwoDBarcode["Inverted"] == null)
              {
                XmlElement Inverted;
                Inverted = xmldocLast.CreateElement("Inverted");
                Inverted.InnerText = "False";
                childNode3_TwoDBarcode.AppendChild(Inverted);
              }
              if (childNodes[sayi]["Mirror"] == null)
              {
                XmlElement Mirror;
                Mirror = xmldocLast.CreateElement("Mirror");
                Mirror.InnerText = "False";
                childNodes[sayi].AppendChild(Mirror);
              }

              if (childNode3_TwoDBarcode["CounterBegin"] == null)
              {
                XmlElement CounterBegin;
                CounterBegin = xmldocLast.CreateElement("CounterBegin");
                CounterBegin.InnerText = "1";
                childNode3_TwoDBarcode.AppendChild(CounterBegin);
              }
              if (childNode3_TwoDBarcode["CounterEnd"] == null)
              {
                XmlElement CounterEnd;
                CounterEnd = xmldocLast.CreateElement("CounterEnd");
                CounterEnd.InnerText = "999";
                childNode3_TwoDBarcode.AppendChild(CounterEnd);
              }
              if (childNode3_TwoDBarcode["CounterStep"] == null)
              {
                XmlElement CounterStep;
                CounterStep = xmldocLast.CreateElement("CounterStep");
                CounterStep.InnerText = "1";
                childNode3_TwoDBarcode.AppendChild(CounterStep);
              }
              if (childNode3_TwoDBarcode["CounterPeriod"] == null)
              {
                XmlElement CounterPeriod;
                CounterPeriod = xmldocLast.CreateElement("CounterPeriod");
                CounterPeriod.InnerText = "1";
                childNode3_TwoDBarcode.AppendChild(CounterPeriod);
              }
              if (childNode3_TwoDBarcode["CounterDigit"] == null)
              {
                XmlElement CounterDigit;
                CounterDigit = xmldocLast.CreateElement("CounterDigit");
                CounterDigit.InnerText = "3";
                childNode3_TwoDBarcode.AppendChild(CounterDigit);
              }
              if (childNode3_TwoDBarcode["FileName"] == null)
              {

                XmlElement FileName;
                FileName = xmldocLast.CreateElement("FileName");
                FileName.InnerText = "default.csv";
                childNode3_TwoDBarcode.AppendChild(FileName);
              }
              if (childNode3_TwoDBarcode["ColumnNo"] == null)
              {

                XmlElement ColumnNo;
                ColumnNo = xmldocLast.CreateElement("ColumnNo");
                ColumnNo.InnerText = "0";
                childNode3_TwoDBarcode.AppendChild(ColumnNo);
              }
              if (childNode3_TwoDBarcode["MergeFieldFormula"] == null)
              {
                XmlElement MergeFieldFormula;
                MergeFieldFormula = xmldocLast.CreateElement("MergeFieldFormula");
                MergeFieldFormula.InnerText = "";
                childNode3_TwoDBarcode.AppendChild(MergeFieldFormula);
              }
              if (childNode3_TwoDBarcode["MergeFieldItems"] == null)
              {
                XmlElement MergeFieldItems;
                MergeFieldItems = xmldocLast.CreateElement("MergeFieldItems");
                MergeFieldItems.InnerText = "";
                childNode3_TwoDBarcode.AppendChild(MergeFieldItems);
              }
              #endregion
              break;
            case "logo":
              #region
              if (childNodes[sayi]["Source"] == null)
              {
                XmlElement Source;
                Source = xmldocLast.CreateElement("Source");
                Source.InnerText = "Internal";
                childNodes[sayi].AppendChild(Source);
              }
              // MagnificationRatio defaults to 0 for a logo, the same value the first pass writes
              // for rebuilt images.
              if (childNodes[sayi]["MagnificationRatio"] == null)
              {
                XmlElement MagnificationRatio;
                MagnificationRatio = xmldocLast.CreateElement("MagnificationRatio");
                MagnificationRatio.InnerText = "0";
                childNodes[sayi].AppendChild(MagnificationRatio);
              }
              // OriginalImageData is copied from ImageData when missing, so a logo Content without
              // ImageData throws NullReferenceException here.
              if (childNodes[sayi]["OriginalImageData"] == null)
              {
                XmlElement OriginalImageData;
                OriginalImageData = xmldocLast.CreateElement("OriginalImageData");
                OriginalImageData.InnerText = childNodes[sayi]["ImageData"].InnerText;
                childNodes[sayi].AppendChild(OriginalImageData);
              }
              if (childNodes[sayi]["Inverted"] == null)
              {
                XmlElement Inverted;
                Inverted = xmldocLast.CreateElement("Inverted");
                Inverted.InnerText = "False";
                childNodes[sayi].AppendChild(Inverted);
              }
              if (childNodes[sayi]["Mirror"] == null)
              {
                XmlElement Mirror;
                Mirror = xmldocLast.CreateElement("Mirror");
                Mirror.InnerText = "False";
                childNodes[sayi].AppendChild(Mirror);
              }
              #endregion
              break;
            case "shap":
              #region
              // Shapes only receive Source, Inverted and Mirror.
              if (childNodes[sayi]["Source"] == null)
              {
                XmlElement Source;
                Source = xmldocLast.CreateElement("Source");
                Source.InnerText = "Internal";
                childNodes[sayi].AppendChild(Source);
              }
              if (childNodes[sayi]["Inverted"] == null)
              {
                XmlElement Inverted;
                Inverted = xmldocLast.CreateElement("Inverted");
                Inverted.InnerText = "False";
                childNodes[sayi].AppendChild(Inverted);
              }
              if (childNodes[sayi]["Mirror"] == null)
              {
                XmlElement Mirror;
                Mirror = xmldocLast.CreateElement("Mirror");
                Mirror.InnerText = "False";
                childNodes[sayi].AppendChild(Mirror);
              }
              #endregion
              break;
            case "coun":
              #region
              // childNode3 is the Content node. The order of its checks matters: NumericEnd and
              // AlphaEnd are decided before NumericDigit and AlphaDigit receive their defaults.
              // Their lengths therefore come only from digit counts already present in the source.
              XmlNode childNode3 = childNodes[sayi];
              if (childNode3["IncreasingDecreasing"] == null)
              {
                XmlElement IncreasingDecreasing;
                IncreasingDecreasing = xmldocLast.CreateElement("IncreasingDecreasing");
                IncreasingDecreasing.InnerText = "Increasing";
                childNode3.AppendChild(IncreasingDecreasing);
              }
              // A counter's Data defaults to '0', unlike barcodes, where it is copied from the
              // source value.
              if (childNode3["Data"] == null)
              {
                XmlElement Data;
                Data = xmldocLast.CreateElement("Data");
                Data.InnerText = "0";
                childNode3.AppendChild(Data);
              }
              if (childNodes[sayi]["Source"] == null)
              {
                XmlElement Source;
                Source = xmldocLast.CreateElement("Source");
                Source.InnerText = "Internal";
                childNodes[sayi].AppendChild(Source);
              }
              if (childNode3["NumericBegin"] == null)
              {
                XmlElement NumericBegin;
                NumericBegin = xmldocLast.CreateElement("NumericBegin");
                NumericBegin.InnerText = "0";
                childNode3.AppendChild(NumericBegin);
              }
              if (childNode3["NumericEnd"] == null)
              {
                String space1 = "";
                XmlElement NumericEnd;
                NumericEnd = xmldocLast.CreateElement("NumericEnd");
                // NumericEnd is a run of 9s as long as NumericDigit, used when NumericDigit exists
                // and CounterType is Numeric, AlphaNumeric or NumericAlpha; NumericDigit '4' gives
                // '9999'. Otherwise it is '99999', which matches the NumericDigit default of 5
                // added below. A NumericDigit present without CounterType throws
                // NullReferenceException.
                if (childNode3["NumericDigit"] != null && (childNode3["CounterType"].InnerText == "Numeric" || childNode3["CounterType"].InnerText == "AlphaNumeric" || childNode3["CounterType"].InnerText == "NumericAlpha"))
                {
                  // PadLeft on the empty string yields exactly that many '9' characters. A digit
                  // count of 0 leaves NumericEnd empty, and a negative count throws
                  // ArgumentOutOfRangeException.
                  space1 = space1.PadLeft(Convert.ToInt16(childNode3["NumericDigit"].InnerText), '9');
                }
                else
                {
                  space1 = "99999";
                }
                NumericEnd.InnerText = space1;
                childNode3.AppendChild(NumericEnd);
              }
              if (childNode3["NumericStep"] == null)
              {
                XmlElement NumericStep;
                NumericStep = xmldocLast.CreateElement("NumericStep");
                NumericStep.InnerText = "1";
                childNode3.AppendChild(NumericStep);
              }
              if (childNode3["NumericPeriod"] == null)
              {

                XmlElement NumericPeriod;
                NumericPeriod = xmldocLast.CreateElement("NumericPeriod");
                NumericPeriod.InnerText = "1";
                childNode3.AppendChild(NumericPeriod);
              }

              if (childNode3["NumericDigit"] == null)
              {
                XmlElement NumericDigit;
                NumericDigit = xmldocLast.CreateElement("NumericDigit");
                NumericDigit.InnerText = "5";
                childNode3.AppendChild(NumericDigit);
              }
              if (childNode3["AlphaBegin"] == null)
              {
                XmlElement AlphaBegin;
                AlphaBegin = xmldocLast.CreateElement("AlphaBegin");
                AlphaBegin.InnerText = "A";
                childNode3.AppendChild(AlphaBegin);
              }
              if (childNode3["AlphaEnd"] == null)
              {
                String space = "";
                XmlElement AlphaEnd;
                AlphaEnd = xmldocLast.CreateElement("AlphaEnd");
                // When a source AlphaDigit exists and the CounterType uses letters, AlphaEnd is
                // that many letter Z's. For example, 3 gives "ZZZ". Otherwise it is "ZZZ".
                if (childNode3["AlphaDigit"] != null && (childNode3["CounterType"].InnerText == "Alphabetic" || childNode3["CounterType"].InnerText == "AlphaNumeric" || childNode3["CounterType"].InnerText == "NumericAlpha"))
                {
                  // As with NumericEnd, a digit count of 0 leaves AlphaEnd empty, and a negative
                  // count throws ArgumentOutOfRangeException.
                  space = space.PadLeft(Convert.ToInt16(childNode3["AlphaDigit"].InnerText), 'Z');
                }
                else
                {
                  space = "ZZZ";
                }
                AlphaEnd.InnerText = space;
                childNode3.AppendChild(AlphaEnd);
              }
              if (childNode3["AlphaStep"] == null)
              {
                XmlElement AlphaStep;
                AlphaStep = xmldocLast.CreateElement("AlphaStep");
                AlphaStep.InnerText = "1";
                childNode3.AppendChild(AlphaStep);
              }
              if (childNode3["AlphaPeriod"] == null)
              {
                XmlElement AlphaPeriod;
                AlphaPeriod = xmldocLast.CreateElement("AlphaPeriod");
                AlphaPeriod.InnerText = "1";
                childNode3.AppendChild(AlphaPeriod);
              }

              if (childNode3["AlphaDigit"] == null)
              {
                XmlElement AlphaDigit;
                AlphaDigit = xmldocLast.CreateElement("AlphaDigit");
                // The AlphaDigit default of 3 matches the three-letter 'ZZZ' written for AlphaEnd
                // when no digit count was present.
                AlphaDigit.InnerText = "3";
                childNode3.AppendChild(AlphaDigit);
              }

              if (childNode3["AlphaChar"] == null)
              {
                XmlElement AlphaChar;
                AlphaChar = xmldocLast.CreateElement("AlphaChar");
                AlphaChar.InnerText = "A";
                childNode3.AppendChild(AlphaChar);
              }

              if (childNode3["Restart"] == null)
              {
                XmlElement Restart;
                Restart = xmldocLast.CreateElement("Restart");
                Restart.InnerText = "True";
                childNode3.AppendChild(Restart);
              }

              if (childNodes[sayi]["MagnificationRatio"] == null)
              {
                XmlElement MagnificationRatio;
                MagnificationRatio = xmldocLast.CreateElement("MagnificationRatio");
                MagnificationRatio.InnerText = "100";
                childNodes[sayi].AppendChild(MagnificationRatio);
              }
              if (childNodes[sayi]["Inverted"] == null)
              {
                XmlElement Inverted;
                Inverted = xmldocLast.CreateElement("Inverted");
                Inverted.InnerText = "False";
                childNodes[sayi].AppendChild(Inverted);
              }
              if (childNodes[sayi]["Mirror"] == null)
              {
                XmlElement Mirror;
                Mirror = xmldocLast.CreateElement("Mirror");
                Mirror.InnerText = "False";
                childNodes[sayi].AppendChild(Mirror);
              }
              #endregion
              break;
          }
          // Every object, whatever its prefix, goes through the font check. An object with no
          // Font gets a full Arial font.
          if (ron_xml_object[ronObj]["Font"] == null)
          {
            XmlElement d_xml_element_font;
            XmlElement d_xml_element_source;
            d_xml_element_font = xmldocLast.CreateElement("Font");
            d_xml_element_source = xmldocLast.CreateElement("Name");
            d_xml_element_source.InnerText = "Arial";
            d_xml_element_font.AppendChild(d_xml_element_source);
            //..............................................
            d_xml_element_source = xmldocLast.CreateElement("Size");
            // Size 30 with OriginalSize 10 keeps the same one-third relation that the else branch
            // computes for an existing font.
            d_xml_element_source.InnerText = "30";
            d_xml_element_font.AppendChild(d_xml_element_source);
            //..............................................
            d_xml_element_source = xmldocLast.CreateElement("OriginalSize");
            d_xml_element_source.InnerText = "10";
            d_xml_element_font.AppendChild(d_xml_element_source);
            //..............................................
            d_xml_element_source = xmldocLast.CreateElement("Style");
            d_xml_element_source.InnerText = "Regular";
            d_xml_element_font.AppendChild(d_xml_element_source);
            //..............................................
            ron_xml_object[ronObj].AppendChild(d_xml_element_font);
          }
          else
          {

            // When a Font exists, only its missing children are added. The lookups use
            // childNodes2[sayi2], the last Font found by the scan, while the test above uses the
            // first Font child; with a single Font these are the same node.
            if (childNodes2[sayi2]["Name"] == null)
            {
              //..............................................
              XmlElement d_xml_element_source;
              d_xml_element_source = xmldocLast.CreateElement("Name");
              d_xml_element_source.InnerText = "Arial";
              childNodes2[sayi2].AppendChild(d_xml_element_source);
            }
            if (childNodes2[sayi2]["Size"] == null)
            {
              //..............................................
              XmlElement d_xml_element_source;
              d_xml_element_source = xmldocLast.CreateElement("Size");
              // A missing Size defaults to 20. It is written before the OriginalSize check, so the
              // calculation below always has a Size to read.
              d_xml_element_source.InnerText = "20";
              childNodes2[sayi2].AppendChild(d_xml_element_source);
            }
            if (childNodes2[sayi2]["OriginalSize"] == null)
            {              
              XmlElement d_xml_element_source;
              d_xml_element_source = xmldocLast.CreateElement("OriginalSize");
              // OriginalSize is Size divided by 3, rounded to the nearest integer with ties to
              // even. Size '45' gives 15, '20' gives 6.67 and so 7, and '32,5' reads as 32.5 and
              // gives 11. A non-numeric Size throws FormatException, which ends the conversion
              // before the final save.
              int cikti =  Convert.ToInt32(Convert.ToSingle(childNodes2[sayi2]["Size"].InnerText.Replace(',', '.'), cinfo) / 3);
              d_xml_element_source.InnerText = cikti.ToString();
              childNodes2[sayi2].AppendChild(d_xml_element_source);
            }
            if (childNodes2[sayi2]["Style"] == null)
            {
              //..............................................
              XmlElement d_xml_element_source;
              d_xml_element_source = xmldocLast.CreateElement("Style");
              d_xml_element_source.InnerText = "Regular";
              childNodes2[sayi2].AppendChild(d_xml_element_source);
            }
          }
        }
        // The final save overwrites the first-pass file with the completed document. If any step
        // of the second pass throws, the first-pass file is what remains at ron_dosyasi.
        xmldocLast.Save(ron_dosyasi);
      }
    }

  }
}
