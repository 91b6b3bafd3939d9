/*
 * Drives the machine form as a user would, finding its controls by name, typing into fields,
 * clicking buttons and answering its dialogs. It then checks the form's labels and lists, the
 * saved config file, and the state and log of a Machine listening on loopback. Some tests use a
 * bare TcpListener instead, so the test itself writes the replies and can exercise the form's
 * reply parser directly. Open stores the form in a field that C, Click, Result and Items all read,
 * so Open must run before any of them. Dispose closes the form, stops the machine and restores the
 * environment for the next test.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using LabelMachine;
using Xunit;
using NetworkForm = Networkmodule.network;

namespace Tests.Networkmodule
{
    // Each test opens the machine form on a fresh folder (dil.txt, config under XDG_CONFIG_HOME) and
    // points it through its own IP and port fields at the label machine stand-in on a free loopback port.
    public class NetworkFormTests : IDisposable
    {
        /// <summary>
        /// The Template contains three objects, yazi1, barkod1 and barkod2d1. The change-values
        /// test rewrites their Content, and both send-template files reuse this XML, so each
        /// carries the Name etiket1.
        /// </summary>
        const string Template = "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<Template>\n  <General>\n    <Name>etiket1</Name>\n  </General>\n  <DataSources />\n"
            + "  <Object>\n    <Name>yazi1</Name>\n    <Content>Hello</Content>\n  </Object>\n"
            + "  <Object>\n    <Name>barkod1</Name>\n    <Content>12345</Content>\n  </Object>\n"
            + "  <Object>\n    <Name>barkod2d1</Name>\n    <Content>QR</Content>\n  </Object>\n</Template>\n";

        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own folder, Machine and
        /// log.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "Networkmodule." + Guid.NewGuid().ToString("N"));
        readonly Machine machine = new Machine();
        readonly List<string> log = new List<string>();
        /// <summary>
        /// This is the value before the test changes it, kept so Dispose can put it back for
        /// whatever runs next.
        /// </summary>
        readonly string configHome = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
        readonly int port;
        NetworkForm form;

        public NetworkFormTests()
        {
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "dil.txt"), "en-US\n");
            // This must be set before any form is created, because the form writes config.xml
            // below it, where the first test looks for it.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(dir, "config"));
            // The log is always read under this same lock in the tests, because entries may be
            // added while a test is waiting.
            machine.Log = s => { lock (log) log.Add(s); };
            // The returned port is the one Connect types into the form's port field.
            port = machine.Start(0);
        }

        public void Dispose()
        {
            form?.Close();
            form?.Dispose();
            machine.Stop();
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", configHome);
            // The recursive delete also removes config.xml and any .ronx or .csv file a test
            // wrote.
            Directory.Delete(dir, true);
        }

        NetworkForm Open()
        {
            form = new NetworkForm(dir);
            form.Show();
            // Show raises Load, and DoEvents runs the pending messages so that the texts and
            // config are in place before the test reads controls.
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Searching all children reaches controls nested in panels. Indexing [0] throws if no
        /// control has the name, and the cast throws if the control has another type.
        /// </summary>
        T C<T>(string name) where T : Control => (T)form.Controls.Find(name, true)[0];
        void Click(string button) => C<Button>(button).PerformClick();
        string Result => C<Label>("lbl_Result").Text;
        string[] Items(string list) => C<ListBox>(list).Items.Cast<string>().ToArray();

        static bool WaitFor(Func<bool> condition, int ms = 5000)
        {
            var sw = Stopwatch.StartNew();
            // Messages are pumped while waiting so that work the form marshals to its UI thread
            // can complete. The condition is checked once more at the end, so success just at the
            // deadline still counts.
            while (!condition() && sw.ElapsedMilliseconds < ms) { Application.DoEvents(); Thread.Sleep(10); }
            return condition();
        }

        void Connect(int to)
        {
            C<TextBox>("ipadres_txt").Text = "127.0.0.1";
            C<TextBox>("port_no_txt").Text = to.ToString();
            Click("giris_btn");
        }

        void ConnectToMachine()
        {
            Open();
            Connect(port);
            // Either outcome means the connection finished: with nothing preloaded, the result
            // label reports no data file, otherwise the data list fills. Result is passed as the
            // failure message.
            Assert.True(WaitFor(() => Result.Contains("There is no data file") || Items("data_dosyalari_list").Length > 0), Result);
        }

        // Runs click while a timer answers the form's modal windows, the topmost at each tick, until click
        // returns: a message box (also Mono's own, which may come up over a file dialog opened on a Desktop
        // that the home folder lacks) is closed; a file dialog gets the file's folder and Open, so that it
        // leaves such a Desktop, then the file's path and Open. Returns the type of the last window answered.
        string WithDialog(string file, Action click)
        {
            string seen = null;
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // The most recently opened visible form other than the main form is the topmost
                // modal window.
                var f = Application.OpenForms.Cast<Form>().LastOrDefault(o => o != form && o.Visible);
                if (f == null) return;
                seen = f.GetType().Name;
                // A file dialog is recognised by its editable combo box; a window without one is
                // treated as a message box and closed.
                var name = f.Controls.OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                if (name == null) { f.Close(); return; }
                // First throws if the dialog has no button labelled Open.
                var open = f.Controls.OfType<Button>().First(b => b.Text == "Open");
                name.Text = Path.GetDirectoryName(file);
                open.PerformClick();
                name.Text = file;
                open.PerformClick();
            };
            timer.Start();
            // Click blocks while a modal window runs, and the timer's ticks still fire inside that
            // window's message loop, so the dialog is answered from here.
            click();
            timer.Stop();
            // Null means no window appeared during the click.
            return seen;
        }

        // Opens the form, connects it to a bare listener on a free loopback port and runs test with a
        // send that writes text to the form over the accepted connection.
        void WithListener(Action<Action<string>> test)
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            try
            {
                Open();
                Connect(((IPEndPoint)listener.LocalEndpoint).Port);
                // Accept waits until the form's connect click reaches the listener. The client is
                // disposed when the test body returns, before the listener stops.
                using (var client = listener.AcceptTcpClient())
                    test(text => { var data = Encoding.ASCII.GetBytes(text); client.GetStream().Write(data, 0, data.Length); });
            }
            finally { listener.Stop(); }
        }

        void Preload(bool load)
        {
            // Create commands for template etiket1 and for data file urunler.csv are handed to the
            // machine. The data command carries the file name, then ~gt~, then the content.
            // Passing load also activates the template, which the printing and change-values tests
            // need.
            machine.Answer("~SPLTDS{" + Template + "}^");
            machine.Answer("~SPLCDF{urunler.csv~gt~kod;ad\n1;Elma}^");
            if (load) machine.Answer("~SPLLTF{etiket1}^");
        }

        [Fact]
        public void Open_reads_the_texts_and_creates_then_reads_config()
        {
            Open();
            Assert.Equal("CONNECT", C<Button>("giris_btn").Text);
            // The change-value combo holds three choices, matching the three item types sent in
            // the batch test.
            Assert.Equal(3, C<ComboBox>("cb_Change_Value").Items.Count);
            string config = Directory.GetFiles(Path.Combine(dir, "config"), "config.xml", SearchOption.AllDirectories).Single();
            Assert.Contains("<ip_adresi>192.168.1.123</ip_adresi>", File.ReadAllText(config));
            Assert.Equal("192.168.1.123", C<TextBox>("ipadres_txt").Text);
            // The stored IP is changed so the second Open can prove it reads the file instead of
            // writing defaults again.
            File.WriteAllText(config, File.ReadAllText(config).Replace("192.168.1.123", "127.0.0.9"));
            form.Dispose();
            // With dil.txt gone, the reopened form must still show the English button text.
            File.Delete(Path.Combine(dir, "dil.txt"));
            Open();
            Assert.Equal("127.0.0.9", C<TextBox>("ipadres_txt").Text);
            Assert.Equal("CONNECT", C<Button>("giris_btn").Text);
        }

        [Fact]
        public void Choosing_RS232_or_ethernet_and_host_name_or_ip_swaps_the_fields()
        {
            Open();
            C<RadioButton>("rs_232_rb").PerformClick();
            Assert.True(C<Panel>("panel_rs_232").Enabled);
            Assert.False(C<Panel>("panel_ethernet").Enabled);
            C<RadioButton>("ethernet_rb").PerformClick();
            Assert.True(C<Panel>("panel_ethernet").Enabled);
            C<ComboBox>("ethernet_tip_list").SelectedIndex = 0;
            Assert.True(C<TextBox>("makine_adi_txt").Visible);
            Assert.False(C<TextBox>("ipadres_txt").Visible);
        }

        [Fact]
        public void RS232_send_button_applies_parity_and_stop_bits_and_skips_a_missing_port()
        {
            Open();
            C<RadioButton>("rs_232_rb").PerformClick();
            var com = C<ComboBox>("com_tipi_list");
            // A first click with no port selected must not throw.
            com.SelectedIndex = -1;
            Click("gonderRS232_btn");
            // A path under the temp folder that does not exist is used as the port name, so
            // opening it fails.
            com.Items.Add(Path.Combine(dir, "no-such-port"));
            com.SelectedIndex = com.Items.Count - 1;
            C<ComboBox>("parity_list").SelectedItem = "Even";
            C<ComboBox>("stopbits_list").SelectedItem = "2";
            Click("gonderRS232_btn");
            // The private seriport field is read to show that parity and stop bits were applied
            // even though the port could not open.
            var port = (SerialPort)typeof(NetworkForm).GetField("seriport", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            Assert.Equal(Parity.Even, port.Parity);
            Assert.Equal(StopBits.Two, port.StopBits);
        }

        [Fact]
        public void Connect_by_ip_lists_templates_and_data_files_and_saves_the_ip()
        {
            Preload(false);
            Open();
            Connect(port);
            Assert.True(WaitFor(() => Items("data_dosyalari_list").Length == 1));
            Assert.Equal(new[] { "etiket1" }, Items("makine_sablonlari_list"));
            Assert.Equal(new[] { "urunler.csv" }, Items("data_dosyalari_list"));
            Assert.True(C<Panel>("panel_sablonlar").Visible);
            // After a successful connect, the typed IP replaces the default in config.xml.
            Assert.Contains("<ip_adresi>127.0.0.1</ip_adresi>", File.ReadAllText(Directory.GetFiles(Path.Combine(dir, "config"), "config.xml", SearchOption.AllDirectories).Single()));
        }

        [Fact]
        public void Connect_by_host_name_takes_a_valid_host_and_refuses_bad_characters()
        {
            Open();
            C<ComboBox>("ethernet_tip_list").SelectedIndex = 0;
            C<TextBox>("port_no_txt").Text = port.ToString();
            // The space and the exclamation mark make this name invalid, so a message box is
            // expected and the template panel stays hidden.
            C<TextBox>("makine_adi_txt").Text = "bad host!";
            Assert.Contains("MessageBox", WithDialog(null, () => Click("giris_btn")));
            Assert.False(C<Panel>("panel_sablonlar").Visible);
            C<TextBox>("makine_adi_txt").Text = "127.0.0.1";
            // Null means no window came up, so the name was accepted and the connection went
            // ahead.
            Assert.Null(WithDialog(null, () => Click("giris_btn")));
            Assert.True(WaitFor(() => Result.Contains("There is no data file")), Result);
        }

        [Fact]
        public void Send_template_stores_it_by_its_name_and_relists_once()
        {
            ConnectToMachine();
            File.WriteAllText(Path.Combine(dir, "etiket1.ronx"), Template);
            WithDialog(Path.Combine(dir, "etiket1.ronx"), () => Click("dosya_gonder_btn"));
            File.WriteAllText(Path.Combine(dir, "etiket1_53.ronx"), Template);
            // The second file has a different file name but the same template Name inside, so the
            // machine must still end up with the single key etiket1.
            WithDialog(Path.Combine(dir, "etiket1_53.ronx"), () => Click("dosya_gonder_btn"));
            Assert.True(WaitFor(() => Items("makine_sablonlari_list").Length == 1), Result);
            Assert.Equal("etiket1", Items("makine_sablonlari_list")[0]);
            Assert.StartsWith("Template Data is created succesfully", Result);
            Assert.Equal(new[] { "etiket1" }, machine.Templates.Keys);
            // The pause leaves time for any extra command to arrive before the log is counted.
            Thread.Sleep(400);
            lock (log)
            {
                Assert.Single(log.Where(l => l.StartsWith("<- ~SPLTDS")));
                // Only list requests that come after the first create command are counted, so the
                // request made while connecting is left out.
                Assert.Single(log.SkipWhile(l => !l.StartsWith("<- ~SPLTDS")).Where(l => l.StartsWith("<- ~SPLGST^")));
            }
        }

        [Fact]
        public void Send_csv_stores_it_and_enables_the_form_again()
        {
            ConnectToMachine();
            string csv = Path.Combine(dir, "urunler.csv");
            // The file ends in blank lines; the assertion below expects the machine to receive the
            // text without the trailing newlines.
            File.WriteAllText(csv, "kod;ad\n1;Elma\n\n");
            WithDialog(csv, () => Click("database_dosyasi_gonder_btn"));
            // The form is disabled while a data file is sent, so it waits for both the new list
            // entry and the form being enabled again.
            Assert.True(WaitFor(() => Items("data_dosyalari_list").Length == 1 && form.Enabled), Result);
            Assert.Equal("kod;ad\n1;Elma", machine.DataFiles.Values.Single());
            Assert.EndsWith("urunler.csv", Items("data_dosyalari_list")[0]);
            Assert.StartsWith("Data File is created succesfully", Result);
        }

        [Fact]
        public void Send_csv_enables_the_form_again_when_the_machine_rejects_it_or_the_link_is_closed()
        {
            WithListener(send =>
            {
                string csv = Path.Combine(dir, "urunler.csv");
                File.WriteAllText(csv, "kod;ad\n1;Elma\n");
                WithDialog(csv, () => Click("database_dosyasi_gonder_btn"));
                // No reply has been written yet, so the form is still waiting and disabled.
                Assert.False(form.Enabled);
                send("~SPGRES{SPLCDF|ERROR}^");
                Assert.True(WaitFor(() => form.Enabled), Result);
                Assert.StartsWith("ERROR. Data File couldn't create", Result);
                // The private baglantiyi_sonlandir is invoked to end the link. After that, a send
                // must show a message box and leave the form enabled.
                typeof(NetworkForm).GetMethod("baglantiyi_sonlandir", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
                Assert.Contains("MessageBox", WithDialog(csv, () => Click("database_dosyasi_gonder_btn")));
                Assert.True(form.Enabled);
            });
        }

        [Fact]
        public void Load_template_activates_it_on_the_machine()
        {
            Preload(false);
            ConnectToMachine();
            C<ListBox>("makine_sablonlari_list").SelectedIndex = 0;
            Click("sablon_yukle_btn");
            Assert.True(WaitFor(() => Result.StartsWith("Template is loaded succesfully")), Result);
            Assert.Equal("etiket1", machine.Loaded);
        }

        [Fact]
        public void Delete_template_removes_it_from_machine_and_list()
        {
            Preload(false);
            ConnectToMachine();
            C<ListBox>("makine_sablonlari_list").SelectedIndex = 0;
            Click("dosya_sil_btn");
            Assert.True(WaitFor(() => Result.StartsWith("There is no template in controller")), Result);
            Assert.Empty(machine.Templates);
            Assert.Empty(Items("makine_sablonlari_list"));
        }

        [Fact]
        public void Delete_data_file_removes_it_from_machine_and_list()
        {
            Preload(false);
            ConnectToMachine();
            C<ListBox>("data_dosyalari_list").SelectedIndex = 0;
            Click("data_dosyasi_sil_btn");
            Assert.True(WaitFor(() => Result.StartsWith("Data File is deleted succesfully")), Result);
            Assert.Empty(machine.DataFiles);
            Assert.Empty(Items("data_dosyalari_list"));
        }

        [Fact]
        public void Start_and_stop_printing()
        {
            Preload(true);
            ConnectToMachine();
            Click("yazdir_btn");
            Assert.True(WaitFor(() => Result.StartsWith("Printer is started succesfully")), Result);
            Assert.True(machine.Printing);
            Click("durdur_btn");
            Assert.True(WaitFor(() => Result.StartsWith("Printer is stopped succesfully")), Result);
            Assert.False(machine.Printing);
        }

        [Fact]
        public void Change_values_sends_text_barcode_and_2D_items_as_one_batch()
        {
            Preload(true);
            ConnectToMachine();
            Click("deger_degistir_btn");
            Assert.True(C<Panel>("panel_sifre_degistirme").Visible);
            var type = C<ComboBox>("cb_Change_Value");
            type.SelectedIndex = 0;
            C<TextBox>("txt_Text_Name").Text = "yazi1";
            C<TextBox>("txt_Text_Value").Text = "HELLO";
            // A second item named nothing is added with the same value so that it can be removed
            // below.
            Click("komut_ekle_btn");
            C<TextBox>("txt_Text_Name").Text = "nothing";
            Click("komut_ekle_btn");
            type.SelectedIndex = 1;
            C<TextBox>("txt_Barcode_Name").Text = "barkod1";
            C<TextBox>("txt_Barcode_Value").Text = "987654";
            Click("komut_ekle_btn");
            type.SelectedIndex = 2;
            C<TextBox>("txt_2DBarcode_Name").Text = "barkod2d1";
            C<TextBox>("txt_2DBarcode_Value").Text = "\r\nQR DATA\r\n";
            Click("komut_ekle_btn");
            // Index 1 is the nothing item, so the batch keeps only yazi1, barkod1 and barkod2d1.
            C<ListBox>("komut_list").SelectedIndex = 1;
            Click("komut_cikar_btn");
            // Items are joined by a vertical bar inside one leading tilde and one trailing caret.
            // Each has its own prefix and name~gt~value, and the 2D value's surrounding line
            // breaks are dropped.
            Assert.Equal("~SPMCTV{yazi1~gt~HELLO}|SPMCBV{barkod1~gt~987654}|SPMC2D{barkod2d1~gt~QR DATA}^", C<TextBox>("txt_komutlar").Text);
            Click("gonder_btn");
            Assert.True(WaitFor(() => Result.StartsWith("Changings are applied succesfully")), Result);
            // Contents are read in document order, yazi1, barkod1 and barkod2d1, so the list below
            // also checks that each value reached the right object.
            var contents = machine.Templates["etiket1"].SelectNodes("//Object/Content").Cast<System.Xml.XmlNode>().Select(n => n.InnerText);
            Assert.Equal(new[] { "HELLO", "987654", "QR DATA" }, contents);
            Click("cikis_btn");
            Assert.True(C<Panel>("panel_sablonlar").Visible);
        }

        [Fact]
        public void Close_ends_the_connection()
        {
            ConnectToMachine();
            form.Close();
            // Closing the form must end the connection, which the machine records as closed in its
            // log.
            Assert.True(WaitFor(() => { lock (log) return log.Contains("closed"); }));
        }

        // The reply parser, fed by a bare listener: "~SPGRES" + separator + code + separator + result + 2 chars.
        [Theory]
        [InlineData("~SPGRES{SPLLTF|OK}^", "Template is loaded succesfully")]
        [InlineData("~SPGRES{SPLDTF|ERROR}^", "ERROR. Template couldn't delete")]
        [InlineData("~SPGRES{SPGRES|FAIL}^", "ERROR. Command isn't processed")]
        [InlineData("~SPGRES{SPLGSD|}^", "There is no data file in controller")]
        [InlineData("~SPGRES{SPGGRR|55}^", "Remaining Ribbon Percentage: 55")]
        public void Reply_parser_shows_each_result(string reply, string shown)
        {
            WithListener(send =>
            {
                // The unsolicited message is sent first, and the pause makes it likely to arrive
                // in a read of its own before the real reply.
                send("~SPEVNT{a message that is no reply is ignored}^");
                Thread.Sleep(150);
                send(reply);
                Assert.True(WaitFor(() => Result.Length > 0), "no reply shown");
                // The reply's text is followed by optional padding, two spaces and a bracketed
                // time, for example "Template is loaded succesfully  [12:34:56]".
                Assert.Matches("^" + System.Text.RegularExpressions.Regex.Escape(shown) + @"\s*  \[\d\d:\d\d:\d\d\]$", Result);
            });
        }

        [Fact]
        public void Reply_parser_fills_the_template_list_from_names_joined_by_lt()
        {
            WithListener(send =>
            {
                // Names are split on '<', and suffixes such as _53 stay in the list as they are.
                send("~SPGRES{SPLGST|a_53<b_32<c}^");
                Assert.True(WaitFor(() => Items("makine_sablonlari_list").Length == 3));
                Assert.Equal(new[] { "a_53", "b_32", "c" }, Items("makine_sablonlari_list"));
            });
        }

        [Fact]
        public void Reply_parser_takes_replies_cut_or_joined_and_outlives_a_short_one()
        {
            WithListener(send =>
            {
                // The first piece is too short to hold a separator and must not stop the parser.
                // The second holds a whole reply followed by the start of the next one, and the
                // third completes that reply. The pauses make each piece likely to arrive
                // separately.
                foreach (string part in new[] { "~SPGRES{X}^", "~SPGRES{SPLGST|a<b}^~SPGRES{SPLG", "SD|x.csv}^" })
                {
                    send(part);
                    Thread.Sleep(150);
                }
                Assert.True(WaitFor(() => Items("data_dosyalari_list").Length == 1), Result);
                Assert.Equal(new[] { "a", "b" }, Items("makine_sablonlari_list"));
                Assert.Equal(new[] { "x.csv" }, Items("data_dosyalari_list"));
            });
        }
    }
}
