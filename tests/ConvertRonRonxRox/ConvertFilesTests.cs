/*
 * Runs the ConvertRonRonxRox converter in each of its modes on small templates written to a fresh
 * temporary folder, then checks the converted XML or the encrypted RON records. Run starts a
 * conversion by constructing ConvertFiles with "MODE PATH", while a timer closes any window it
 * opens and reports the last one's type. RON files are made and read with the converter's own
 * sifrele and sifre_coz under Key. Their records are split on '\a' and their fields on 'ß'. Rox
 * and OldTemplate are the shared inputs, and several tests alter them with Replace to produce edge
 * cases.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using ConvertRonRonxRox;
using Xunit;

namespace Tests.ConvertRonRonxRox
{
    // Each test starts ConvertFiles the way Program does, with "MODE PATH", on small hand-made
    // files in a folder of its own, and reads the file the conversion wrote.
    public class ConvertFilesTests : IDisposable
    {
        /// <summary>
        /// Used by sifrele and sifre_coz alike, so the tests encrypt their inputs and decrypt the
        /// outputs the same way.
        /// </summary>
        const string Key = "DECRYPTION_KEY";
        /// <summary>
        /// A ROX template holding a text, a rich text and a shape; font sizes are three times
        /// OriginalSize (36 to 12, 24 to 8), and the rich text's Html sets bold 8pt on "Größe" so
        /// the RTF output can be checked for escaped non-ASCII letters.
        /// </summary>
        const string Rox = "<?xml version=\"1.0\" encoding=\"utf-8\"?><Template>"
            + "<General><MachineType>53C</MachineType><Name>lbl_53.rox</Name><Width>640</Width><Height>320</Height><ZIndex>0</ZIndex><DataSourcesInfo /></General><DataSources />"
            + "<Object><ObjectType>Text</ObjectType><Name>text1</Name><NameID>text1</NameID><X>10</X><Y>110</Y><W>300</W><H>40</H><ZIndex>0</ZIndex><Rotate>0</Rotate><Hidden>False</Hidden>"
            + "<Content><Data>HELLO</Data><Source>Internal</Source><MagnificationRatio>100</MagnificationRatio></Content>"
            + "<Font><Name>Arial</Name><Size>36</Size><OriginalSize>12</OriginalSize><Style>Regular</Style></Font></Object>"
            + "<Object><ObjectType>RichText</ObjectType><Name>richtext1</Name><NameID>richtext1</NameID><X>10</X><Y>160</Y><W>300</W><H>60</H><ZIndex>0</ZIndex><Rotate>0</Rotate><Hidden>False</Hidden>"
            + "<Content><ImageData>iVBORw0KGgo=</ImageData><Html>&lt;p&gt;&lt;span style=\"font-family:Arial;font-size:8pt;font-weight:bold;\"&gt;Größe&lt;/span&gt;&lt;/p&gt;</Html></Content>"
            + "<Font><Name>Arial</Name><Size>24</Size><OriginalSize>8</OriginalSize><Style>Regular</Style></Font></Object>"
            + "<Object><ObjectType>Shape</ObjectType><Name>shape1</Name><NameID>shape1</NameID><X>0</X><Y>0</Y><W>640</W><H>320</H><ZIndex>0</ZIndex><Rotate>0</Rotate><Hidden>False</Hidden>"
            + "<Content><Source>Internal</Source><ShapeType>Rectangle</ShapeType><LineThickness>3</LineThickness></Content></Object><Dates /></Template>";
        // A RONX/RAN template: rich text from RTF, a shift text, and a counter with no Font whose
        // default elements bring it to ten children.
        const string OldTemplate = "<Template><General><Name>old_53</Name><Width>640</Width><Height>320</Height></General>"
            + "<Object><Name>richtext1</Name><X>10</X><Y>60</Y><W>300</W><H>60</H><Rotate>0</Rotate>"
            + "<Content><RtfData>{\\rtf1\\ansi\\deff0{\\fonttbl{\\f0 Arial;}}\\f0\\fs48 Rich\\par}</RtfData><ImageData>iVBORw0KGgo=</ImageData>HTML</Content>"
            + "<Font><Name>Arial</Name><Size>24</Size><Style>Regular</Style></Font></Object>"
            + "<Object><Name>shift1</Name><X>10</X><Y>130</Y><W>200</W><H>40</H><Rotate>90</Rotate>"
            + "<Content><Shift1_Text>A-SHIFT</Shift1_Text></Content><Font><Name>Arial</Name><Size>30</Size><Style>Bold</Style></Font></Object>"
            + "<Object><Name>counter1</Name><X>10</X><Y>200</Y><W>100</W><H>40</H><Rotate>0</Rotate>"
            + "<Content><CounterType>Alphabetic</CounterType><AlphaDigit>3</AlphaDigit></Content></Object></Template>";

        /// <summary>
        /// xUnit creates an instance per test, so each test gets its own folder, and Dispose
        /// deletes it with everything written into it.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "conv-" + Guid.NewGuid().ToString("N"));

        public ConvertFilesTests() { Directory.CreateDirectory(dir); }

        public void Dispose() { Directory.Delete(dir, true); }

        string Write(string name, string text)
        {
            // The full path is returned so it can go straight to Run.
            string path = Path.Combine(dir, name);
            File.WriteAllText(path, text);
            return path;
        }

        // A timer closes any window the conversion shows; the last one's type is returned.
        static string Run(string mode, string path)
        {
            string seen = null;
            // The timer ticks in whatever message loop the conversion runs, so a modal window
            // opened during the constructor is closed after about 200 ms; seen stays null if none
            // appears.
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    Form f = Application.OpenForms.Cast<Form>().LastOrDefault(o => o.Visible);
                    if (f != null) { seen = f.GetType().Name; f.Close(); }
                };
                timer.Start();
                // All the conversion work happens in the constructor; the empty using disposes the
                // object straight away.
                using (new ConvertFiles(new[] { mode, path })) { }
            }
            return seen;
        }

        static XmlDocument Load(string path)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(path);
            return doc;
        }

        static string Text(XmlDocument doc, string xpath) { return doc.SelectSingleNode(xpath).InnerText; }

        static string[] Records(string ronPath)
        {
            // Decrypts a RON file and splits it into records on the bell character; the fields
            // within a record are separated by 'ß'.
            return ConvertFiles.sifre_coz(File.ReadAllText(ronPath), Key, true).Split('\a');
        }

        [Fact]
        public void RonToRox_ReadsRecordsAndWritesVersion()
        {
            // The records are the panel naming the template and its size, a text, two rich texts
            // (one RTF, one plain "line one~line two"), a 2D barcode, and the closing "ß" record.
            string plain = string.Join("\a", "anapanelßt_32ß400ß240",
                "yazi1ß200ß40ß10ß10ßHELLOß200ß40ßyokßArialß30ßRegular",
                "metin1ß300ß60ß10ß160ß{\\rtf1\\ansi{\\fonttbl{\\f0 Arial;}}\\f0\\fs48 Rich\\par}ß300ß60ßyokßArialß24ßRegularßiVBORw0KGgo=",
                "metin2ß300ß60ß10ß230ßline one~line twoß300ß60ßyokßArialß24.75ßRegular",
                "b2b1ß100ß100ß300ß10ßQRCodeßDATAß0.02ß0.4ß3ß2ß2ß2ßyokßArialß30ßRegular",
                "ß");
            Run("RON_ROX", Write("t_32.ron", ConvertFiles.sifrele(plain, Key, true)));

            XmlDocument rox = Load(Path.Combine(dir, "t_32.rox"));
            // Machine type 32C follows the 32 in the file and panel names.
            Assert.Equal("32C", Text(rox, "/Template/General/MachineType"));
            Assert.Equal("t_32.rox", Text(rox, "/Template/General/Name"));
            Assert.Equal("HELLO", Text(rox, "//Object[Name='text1']/Content/Data"));
            string html = Text(rox, "//Object[Name='richtext1']/Content/Html");
            Assert.Contains("Rich", html);
            Assert.Contains("font-size:8pt;", html);
            // The second rich text, whose size 24.75 also maps to 8pt, keeps its second line as a
            // span of its own.
            Assert.Contains("font-size:8pt;\">line two<", Text(rox, "//Object[Name='richtext2']/Content/Html"));
            // The b2b1 record becomes object 2dbarcode1, with its eighth and ninth fields as
            // BarWidth and BarHeight.
            Assert.Equal("0.02", Text(rox, "//Object[Name='2dbarcode1']/Content/BarWidth"));
            Assert.Equal("0.4", Text(rox, "//Object[Name='2dbarcode1']/Content/BarHeight"));
            // The converter records the format it read in ver.txt beside the running executable, a
            // file shared by every test.
            Assert.Equal("ronV6", File.ReadAllText(Path.Combine(Application.StartupPath, "ver.txt")));
        }

        [Fact]
        public void RonxToRox_RebuildsObjectsAndFillsDefaults()
        {
            Run("RONX_ROX", Write("old_53.ronx", OldTemplate.Replace("HTML", "<html>&lt;p&gt;kept&lt;/p&gt;</html>")));

            XmlDocument rox = Load(Path.Combine(dir, "old_53.rox"));
            // Given an html element, the converter carries "<p>kept</p>" over as is instead of
            // rebuilding Html from the RTF.
            Assert.Equal("<p>kept</p>", Text(rox, "//Object[Name='richtext1']/Content/Html"));
            // shift1 becomes text18, and its Shift1_Text becomes the Data.
            Assert.Equal("A-SHIFT", Text(rox, "//Object[Name='text18']/Content/Data"));
            // counter1 had no ZIndex or Font; the defaults fill them in with 0 and Arial, and its
            // AlphaEnd of "ZZZ" matches AlphaDigit 3.
            XmlNode counter = rox.SelectSingleNode("//Object[Name='counter1']");
            Assert.Equal("0", counter["ZIndex"].InnerXml);
            Assert.Equal("Arial", counter["Font"]["Name"].InnerText);
            Assert.Equal("ZZZ", counter["Content"]["AlphaEnd"].InnerText);
        }

        [Fact]
        public void RanToRox_ConvertsRtfAndFillsDefaults()
        {
            // Replacing "HTML" with nothing leaves no html in Content, so the rich text is built
            // from the RTF: \fs48 is 24 pt in half-points and shows as 8pt, the same 3 to 1 ratio.
            Run("RAN_ROX", Write("old_107.ran", OldTemplate.Replace("HTML", "")));

            XmlDocument rox = Load(Path.Combine(dir, "old_107.rox"));
            string html = Text(rox, "//Object[Name='richtext1']/Content/Html");
            Assert.Contains("Rich", html);
            Assert.Contains("font-size:8pt;", html);
            XmlNode counter = rox.SelectSingleNode("//Object[Name='counter1']");
            Assert.Equal("0", counter["ZIndex"].InnerXml);
            Assert.Equal("Arial", counter["Font"]["Name"].InnerText);
            Assert.Equal("ZZZ", counter["Content"]["AlphaEnd"].InnerText);

            // A .ronx file given in RAN_ROX mode is still converted.
            Run("RAN_ROX", Write("old_32.ronx", OldTemplate.Replace("HTML", "")));
            Assert.True(File.Exists(Path.Combine(dir, "old_32.rox")));
        }

        [Fact]
        public void RoxToRonx_WritesRtfAndKeepsHtml()
        {
            Run("ROX_RONX", Write("lbl_53.rox", Rox));

            XmlDocument ronx = Load(Path.Combine(dir, "lbl_53.ronx"));
            string rtf = Text(ronx, "//Object[Name='richtext1']/Content/RtfData");
            Assert.StartsWith("{\\rtf1", rtf);
            Assert.Contains("\\fs48\\b Gr\\u246?\\u223?e", rtf);
            Assert.Contains("Größe", Text(ronx, "//Object[Name='richtext1']/Content/Html"));
        }

        [Fact]
        public void RoxToRan_WritesRtfWithoutHtml()
        {
            Run("ROX_RAN", Write("lbl_53.rox", Rox));

            XmlDocument ran = Load(Path.Combine(dir, "lbl_53.ran"));
            XmlNode content = ran.SelectSingleNode("//Object[Name='richtext1']/Content");
            Assert.Contains("\\fs48", content["RtfData"].InnerText);
            // RAN output carries the RTF but no Html element.
            Assert.Null(content["Html"]);
        }

        [Fact]
        public void RoxToRonV45_WritesEncryptedRecords()
        {
            Run("ROX_RONv4_5", Write("lbl_53.rox", Rox));

            string[] records = Records(Path.Combine(dir, "lbl_53.ron"));
            // Record 0 names the panel and its 640 × 320 size; text1 becomes yazi1 with W, H, X,
            // Y, the rich text becomes logo12, and the rectangle becomes sekil1 with Dikdörtgen
            // and thickness 3.
            Assert.Equal("anapanelßlbl_53ß640ß320", records[0]);
            Assert.StartsWith("yazi1ß300ß40ß10ß110ßHELLOß", records[1]);
            Assert.StartsWith("logo12ß300ß60ß10ß160ß", records[2]);
            Assert.Equal("sekil1ß640ß320ß0ß0ßDikdörtgenß3ßyok", records[3]);
            Assert.Equal("ß", records.Last());
        }

        [Fact]
        public void RoxToRonV6_AndBackThroughRonToRox()
        {
            Run("ROX_RONv6", Write("lbl_53.rox", Rox));

            string rich = Records(Path.Combine(dir, "lbl_53.ron")).Single(r => r.StartsWith("metin1ß"));
            // In v6 the rich text becomes a metin1 record with its RTF in field 5; that RTF must
            // be plain ASCII with no control characters except CR and LF, because '\a' and 'ß'
            // delimit the records and fields.
            string rtf = rich.Split('ß')[5];
            Assert.StartsWith("{\\rtf1", rtf);
            Assert.DoesNotContain(rtf, c => c > 127 || c < 32 && c != '\r' && c != '\n');

            // Deleting the .rox first means the file loaded below can only be the one written back
            // from the RON.
            File.Delete(Path.Combine(dir, "lbl_53.rox"));
            Run("RON_ROX", Path.Combine(dir, "lbl_53.ron"));
            XmlDocument rox = Load(Path.Combine(dir, "lbl_53.rox"));
            Assert.Equal("HELLO", Text(rox, "//Object[Name='text1']/Content/Data"));
            Assert.Equal("3", Text(rox, "//Object[Name='shape1']/Content/LineThickness"));
            string html = Text(rox, "//Object[Name='richtext1']/Content/Html");
            Assert.Contains("Größe", html);
            Assert.Contains("font-size:8pt;", html);
        }

        [Fact]
        public void RichTextSizeGivenAsAWord_IsKept()
        {
            // The font size is given as the word medium instead of points, and all three outputs
            // must still carry the text.
            string rox = Write("word_53.rox", Rox.Replace("font-size:8pt;", "font-size:medium;"));
            Run("ROX_RONX", rox);
            Run("ROX_RAN", rox);
            Run("ROX_RONv6", rox);

            Assert.Contains("Gr\\u246?\\u223?e", Text(Load(Path.Combine(dir, "word_53.ronx")), "//Object[Name='richtext1']/Content/RtfData"));
            Assert.Contains("Gr\\u246?\\u223?e", Text(Load(Path.Combine(dir, "word_53.ran")), "//Object[Name='richtext1']/Content/RtfData"));
            Assert.Contains(Records(Path.Combine(dir, "word_53.ron")), r => r.StartsWith("metin1ß"));
        }

        [Fact]
        public void RoxToRon_ShowsTheObjectsLeftOut()
        {
            // With <Data> removed, the text object is left out of RON output and a MessageBoxForm
            // appears; each mode overwrites bad_53.ron.
            string rox = Write("bad_53.rox", Rox.Replace("<Data>HELLO</Data>", ""));
            foreach (string mode in new[] { "ROX_RONv4_5", "ROX_RONv6" })
            {
                Assert.Equal("MessageBoxForm", Run(mode, rox));
                Assert.DoesNotContain(Records(Path.Combine(dir, "bad_53.ron")), r => r.StartsWith("yazi1ß"));
            }
        }

        [Fact]
        public void FolderMode_ConvertsOnlyTheModesFilesIntoConverted()
        {
            Write("a_53.rox", Rox);
            Write("b.rox", Rox);
            Write("old_53.ronx", OldTemplate.Replace("HTML", ""));
            // Passing the folder converts every .rox in it, with or without a machine suffix, into
            // a Converted subfolder and leaves the .ronx alone.
            Run("ROX_RONX", dir);

            Assert.Equal(new[] { "a_53.ronx", "b.ronx" },
                Directory.GetFiles(Path.Combine(dir, "Converted")).Select(Path.GetFileName).OrderBy(n => n));
            // Object order is kept: richtext1 is still the second object.
            Assert.Equal("richtext1", Text(Load(Path.Combine(dir, "Converted", "a_53.ronx")), "//Object[2]/Name"));
            // Only the three inputs remain at the top level, so nothing is written beside them.
            Assert.Equal(3, Directory.GetFiles(dir).Length);
        }

        [Fact]
        public void MissingInputFile_WritesNothing()
        {
            Run("RON_ROX", Path.Combine(dir, "missing_32.ron"));

            // A missing input produces no output file and no Converted folder.
            Assert.Empty(Directory.GetFileSystemEntries(dir));
        }
    }
}
