/*
 * A Windows Forms window that connects to a printer controller over TCP or a serial port. Once
 * connected, it lists, sends, loads and deletes templates and data files, starts and stops
 * printing, and sends batches of value changes. Commands are plain text frames that begin with '~'
 * and end with '^', and every send picks the socket or the serial port from con_type, which is set
 * at login. Replies arrive on a receive thread for TCP or through the serial event for RS-232;
 * both feed yanitlari_goster, which splits frames at '^' and hands each one to gelen_veri_goster
 * on the UI thread. Startup reads a language code and a small XML settings file under the user's
 * application data folder, and dil_yukle then fills every caption and message from resources.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Net.Sockets;
using System.IO.Ports;
using System.Net;
using System.Xml;
using System.Threading;
using System.Resources;
using System.IO;
using System.Globalization;

namespace Networkmodule
{
    public partial class network : Form
    {
        /// <summary>
        /// TCP connection to the controller, created in servera_baglan and used for every send when
        /// con_type is "ethernet". The receive thread reads from it while the UI thread writes to
        /// it.
        /// </summary>
        Socket soket;
        TcpClient tcp;
        /// <summary>
        /// Receive thread running veri_al; it ends when Receive returns 0 or throws, for example
        /// after baglantiyi_sonlandir closes the socket.
        /// </summary>
        Thread t;
        /// <summary>
        /// Holds one complete reply, ending in '^', passed from the receiving thread to
        /// gelen_veri_goster. Invoke waits for the UI thread, so each value is shown before
        /// yanitlari_goster overwrites it with the next.
        /// </summary>
        string gelen_veri;
        string mevcut_sifre;
        /// <summary>
        /// Parameterless delegate used to marshal gelen_veri_goster onto the UI thread.
        /// </summary>
        delegate void tcp_dlg();
        string govde = "";
        int sayac = 0;
        CultureInfo culture;
        /// <summary>
        /// Culture name for the resource lookups in dil_yukle; network_Load replaces it with the
        /// contents of dil.txt, or resets it to en-US when that file cannot be read.
        /// </summary>
        string gecerli_dil_kodu ="en-US";
        int anapanel_eni=640;
        /// <summary>
        /// Set to "ethernet" or "rs-232" when the login button is pressed, before any check runs.
        /// Each send tests only for "ethernet"; any other value, including the initial empty
        /// string, sends through seriport.
        /// </summary>
        string con_type="";
        /// <summary>
        /// Text received on the serial port that does not yet end in '^'; yanitlari_goster cuts
        /// complete replies off its front.
        /// </summary>
        string govdem = "";
        /// <summary>
        /// Folder that holds dil.txt, passed in by whoever constructs the form.
        /// </summary>
        string dil_txt_yolu="";

        /// <summary>
        /// Localized warning texts, loaded by dil_yukle and shown in message boxes; they stay null
        /// until network_Load has run.
        /// </summary>
        string uyari_baglanti_kurulamadi;
        string uyari_bos_alanlari_doldurun;
        string uyari_sifre_yanlis;
        string uyari_yeni_sifreler_ayni_olmalidir;
        string uyari_sablon_dosyasi_sec;
        string uyari_sablon_genisligi_53mm_olmali;
        string uyari_sifre_degistirildi;
        string uyari_ip_adresi_yanlis;
        string uyari_karakterler_uygun_degil;
        string uyari_dosya_gonderilmistir;

        /// <summary>
        /// Seven localized status messages, filled by dil_yukle in a fixed index order.
        /// </summary>
        string[] hatalar = new string[7];
        
       
        
        
        /// <summary>
        /// The language folder is stored before the form is built; it is read only later, in
        /// network_Load.
        /// </summary>
        public network(string dil_txt_yolu)
        {
            this.dil_txt_yolu = dil_txt_yolu;
            InitializeComponent();
        }
        
        /// <summary>
        /// Runs once when the form loads, and the order matters. Ports and settings are loaded
        /// first, then the connection type index is set so its handler shows the right input.
        /// dil_yukle must run before cb_Change_Value gets index 0, because dil_yukle is what adds
        /// that list's items.
        /// </summary>
        private void network_Load(object sender, EventArgs e)
        {
            StreamReader oku;
            try
            {
                // The file's whole text, trimmed, becomes the culture name, so the file must hold
                // only that name.
                oku = new StreamReader(dil_txt_yolu+"\\dil.txt");
                gecerli_dil_kodu = oku.ReadToEnd().Trim();
                oku.Close();
            }
            catch
            {
                gecerli_dil_kodu = "en-US";
            }

            // Every serial port name found on this machine is offered in the COM list; with none,
            // the list stays empty.
            string[] portlar = SerialPort.GetPortNames();
            foreach (string port in portlar)
            {
                com_tipi_list.Items.Add(port);
            }
            string prog_dizin_yolu = Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\Taldevio\\";
            if (!Directory.Exists(prog_dizin_yolu))
            {
                Directory.CreateDirectory(prog_dizin_yolu);
            }
            // On first run a settings file is created with default values for the three elements
            // read back below.
            if (!File.Exists(prog_dizin_yolu + "config.xml"))
            {
                XmlTextWriter dosya_yaz = new XmlTextWriter(prog_dizin_yolu + "\\config.xml", System.Text.Encoding.UTF8);
                dosya_yaz.WriteStartDocument();
                dosya_yaz.Formatting = Formatting.Indented;
                dosya_yaz.WriteStartElement("ayarlar");
                dosya_yaz.WriteElementString("sifre", "1");
                dosya_yaz.WriteElementString("makine_ismi", "printer1");
                dosya_yaz.WriteElementString("ip_adresi", "192.168.1.123");
                dosya_yaz.WriteEndElement();
                dosya_yaz.WriteEndDocument();
                dosya_yaz.Flush();
                dosya_yaz.Close();
            }

            // Reads the stored machine name and IP address into the inputs. If the file cannot be
            // parsed or an element is missing, the indexer returns null or Load throws, the catch
            // sets mevcut_sifre to "1", and any input not yet filled keeps its designer text.
            try
            {
                XmlDocument dosya_oku = new XmlDocument();
                dosya_oku.XmlResolver = null;
                dosya_oku.Load(prog_dizin_yolu + "config.xml");
                XmlNodeList node1 = dosya_oku.GetElementsByTagName("sifre");
                mevcut_sifre = node1[0].InnerText;
                XmlNodeList node2 = dosya_oku.GetElementsByTagName("makine_ismi");
                makine_adi_txt.Text = node2[0].InnerText;
                XmlNodeList node3 = dosya_oku.GetElementsByTagName("ip_adresi");
                ipadres_txt.Text = node3[0].InnerText;
            }
            catch (Exception)
            {
                mevcut_sifre = "1";
            }
            // Index 1 selects IP address mode; the SelectedIndexChanged handler then shows the IP
            // input and hides the host name input.
            ethernet_tip_list.SelectedIndex = 1;
            // Default serial settings are the first port, the last baud rate (115200), parity
            // None, the last data bits (8) and stop bits 1. With no serial ports, index 0 on the
            // COM list throws and the remaining defaults in this block are not applied.
            try
            {
                com_tipi_list.SelectedIndex = 0;
                baud_rate_list.SelectedIndex = baud_rate_list.Items.Count - 1;
                parity_list.SelectedIndex = 0;
                databits_list.SelectedIndex = databits_list.Items.Count - 1;
                stopbits_list.SelectedIndex = 0;
            }
            catch
            {
            }
            dil_yukle();
            cb_Change_Value.SelectedIndex = 0;
        }

        /// <summary>
        /// Looks up each caption and message in the Networkmodule.Dil resources for the culture in
        /// gecerli_dil_kodu. The three cb_Change_Value items are appended, not replaced, so a
        /// second call would duplicate them. Their order must match the indexes 0, 1 and 2 used in
        /// cb_Change_Value_SelectedIndexChanged and komut_ekle_btn_Click.
        /// </summary>
        private void dil_yukle()
        {

            culture = CultureInfo.CreateSpecificCulture(gecerli_dil_kodu);
            ResourceManager gosterge = new ResourceManager("Networkmodule.Dil", typeof(network).Assembly);

            this.Text = gosterge.GetString("network", culture);

            makine_adi_lbl.Text = gosterge.GetString("makine_adi", culture);
            sifre_lbl.Text = gosterge.GetString("sifre", culture);
            giris_btn.Text = gosterge.GetString("giris", culture);
            sablonlar_lbl.Text = gosterge.GetString("sablonlar", culture);
            dosya_gonder_btn.Text = gosterge.GetString("sablon_gonder", culture);
            dosya_sil_btn.Text = gosterge.GetString("sablon_sil", culture);
            sablon_yukle_btn.Text = gosterge.GetString("sablon_yukle", culture);
            cikis_btn.Text = gosterge.GetString("cikis", culture);
            gonder_btn.Text = gosterge.GetString("gonder", culture);
            kalan_ribon_orani_lbl.Text = gosterge.GetString("kalan_ribon_orani", culture);
            database_dosyasi_gonder_btn.Text = gosterge.GetString("database_gonder", culture);
            data_dosyasi_sil_btn.Text = gosterge.GetString("database_sil", culture);
            deger_degistir_btn.Text = gosterge.GetString("n_deger_degistir", culture);
            lbl_Change_Value.Text = gosterge.GetString("n_deger_degistir", culture);
            lbl_Text_No.Text = gosterge.GetString("n_text_no", culture);
            lbl_Text_Value.Text = gosterge.GetString("n_text_degeri", culture);
            lbl_Barcode_No.Text = gosterge.GetString("n_barkod_no", culture);
            lbl_Barcode_Value.Text = gosterge.GetString("n_barkod_degeri", culture);
            lbl_2DBarcode_No.Text = gosterge.GetString("n_barkod2B_no", culture);
            lbl_2DBarcode_Value.Text = gosterge.GetString("n_barkod2B_degeri", culture);
            lbl_komut_listesi.Text = gosterge.GetString("n_komut_listesi", culture);
            lbl_database_dosyasi.Text = gosterge.GetString("database_dosyasi", culture);

            cb_Change_Value.Items.Add(gosterge.GetString("n_text_degeri_degistir", culture));
            cb_Change_Value.Items.Add(gosterge.GetString("n_barkod_degeri_degistir", culture));
            cb_Change_Value.Items.Add(gosterge.GetString("n_2bbarkod_degeri_degistir", culture));
            

            uyari_baglanti_kurulamadi = gosterge.GetString("uyari_baglanti_kurulamadi", culture);
            uyari_bos_alanlari_doldurun = gosterge.GetString("uyari_bos_alanlari_doldurun", culture);
            uyari_sifre_yanlis = gosterge.GetString("uyari_sifre_yanlis", culture);
            uyari_yeni_sifreler_ayni_olmalidir = gosterge.GetString("uyari_yeni_sifreler_ayni_olmalidir", culture);
            uyari_sablon_dosyasi_sec = gosterge.GetString("uyari_sablon_dosyasi_sec", culture);
            uyari_sablon_genisligi_53mm_olmali = gosterge.GetString("uyari_sablon_genisligi_53mm_olmali", culture);
            uyari_sifre_degistirildi = gosterge.GetString("uyari_sifre_degistirildi", culture);
            uyari_ip_adresi_yanlis = gosterge.GetString("ip_adresi_yanlis", culture);
            uyari_karakterler_uygun_degil = gosterge.GetString("uyari_karakterler_uygun_degil", culture);
            uyari_dosya_gonderilmistir = gosterge.GetString("uyari_dosya_gonderilmistir", culture);

            hatalar[0]=gosterge.GetString("uyari_kapak_acik", culture);
            hatalar[1]=gosterge.GetString("uyari_ribon_yok", culture);
            hatalar[2]=gosterge.GetString("uyari_ribon_kopmus", culture);
            hatalar[3]=gosterge.GetString("uyari_baslik_bozuk", culture);
            hatalar[4]=gosterge.GetString("uyari_encoder_hatasi", culture);
            hatalar[5]=gosterge.GetString("uyari_bant_hizi_cok_yavas", culture);
            hatalar[6]=gosterge.GetString("uyari_bant_hizi_cok_hizli", culture);
        }

        /// <summary>
        /// Validates the chosen connection settings and connects. In host name mode it checks only
        /// that the name has a valid form and that the port passes port_no_kontrol_et; IP mode also
        /// needs ip_adres_kontrol_et to report no error. A failed port check returns without a
        /// message. Serial mode opens seriport and swaps panels here, while Ethernet leaves that to
        /// servera_baglan.
        /// </summary>
        private void giris_btn_Click(object sender, EventArgs e)
        {
            if (ethernet_rb.Checked)
            {
                // con_type is set before validation, so it keeps this value even when the checks
                // below fail.
                con_type = "ethernet";
                
                if (ethernet_tip_list.SelectedIndex == 0)
                {
                    if (makine_adi_txt.Text.Trim().Length > 0)
                    {
                        
                        // Uri.CheckHostName returns Unknown for text that is neither a valid DNS
                        // name nor an IP address; whether the name resolves is found out only when
                        // servera_baglan connects.
                        if (Uri.CheckHostName(makine_adi_txt.Text) == UriHostNameType.Unknown)
                        {
                            MessageBox.Show(uyari_karakterler_uygun_degil);
                        }
                        else
                        {
                            if (port_no_kontrol_et(port_no_txt.Text))
                            {
                                servera_baglan();
                            }
                        }
                    }
                    else MessageBox.Show(uyari_bos_alanlari_doldurun);
                }
                else if (ethernet_tip_list.SelectedIndex == 1)
                {
                    if (ipadres_txt.Text.Trim().Length > 0)
                    {
                        // ip_adres_kontrol_et returns true when the address is wrong, so the
                        // connection goes ahead only on false.
                        bool sonuc = ip_adres_kontrol_et(ipadres_txt);
                        if (!sonuc)
                        {
                            if (port_no_kontrol_et(port_no_txt.Text))
                            {
                                servera_baglan();
                            }
                        }
                        else MessageBox.Show(uyari_ip_adresi_yanlis);
                    }
                    else MessageBox.Show(uyari_bos_alanlari_doldurun);
                }
            }
            else
            {
                con_type = "rs-232";
                
                try
                {
                    // Port, baud rate and data bits come from the lists, but parity and stop bits
                    // are set to None and One whatever parity_list and stopbits_list show. A null
                    // selection, such as no COM port, throws and reaches the warning below.
                    seriport.PortName = com_tipi_list.SelectedItem.ToString();
                    seriport.BaudRate = Convert.ToInt32(baud_rate_list.SelectedItem.ToString());
                    seriport.Parity = Parity.None;
                    seriport.DataBits = Convert.ToInt32(databits_list.SelectedItem.ToString());
                    seriport.StopBits = StopBits.One;
                    seriport.Open();
                    // The template list is requested only after Open succeeds. On any failure the
                    // connection warning is shown, and the connection panel stays visible.
                    sablonlari_listele();
                    panel_sifre.Visible = false;
                    panel_sablonlar.Visible = true;
                }
                catch
                {
                    MessageBox.Show(uyari_baglanti_kurulamadi);
                }
            }

        }

        private bool ip_adres_kontrol_et(TextBox txt) 
        {
            TextBox textBox = txt;
            bool DogruMu = false;
            char[] deger = textBox.Text.ToCharArray();
            foreach (char item in deger)
            {
                // '/' (47) falls in this range; it is rejected later, when the part containing it
                // does not parse.
                if (item < 46 || item > 57)
                {
                    DogruMu = true;
                    break;
                }
            }
            if (!DogruMu)
            {
                string[] octets = textBox.Text.Split('.');
                if (octets.Length == 4)
                {
                    for (int i = 0; i < 4; i++)
                    {
                        int oktet;
                        if (!int.TryParse(octets[i], out oktet) || oktet > 255) DogruMu = true;
                    }
                }
                else DogruMu = true;
            }
            return DogruMu;
        }

        /// <summary>
        /// Returns true only for a whole number from 1024 to 65535. For example, "9100" passes,
        /// "80" is below the range, and empty text or "91.0" fails TryParse.
        /// </summary>
        private bool port_no_kontrol_et(string port_no)
        {
            bool hata_var = false;
            char[] deger = port_no.ToCharArray();
            foreach (char item in deger)
            {
                if (item < 46 || item > 57)
                {
                    hata_var = true;
                    break;
                }
            }
            int port_deger;
            if (!int.TryParse(port_no, out port_deger) || port_deger < 1024 || port_deger > 65535)
            {
                hata_var = true;
            }

            if (hata_var)
            {
                return false; 
            }
            else
            { 
                return true;
            }
        }

        /// <summary>
        /// Opens an IPv4 TCP connection to the host name or address, depending on
        /// ethernet_tip_list. Once connected, it starts the receive thread, saves the target into
        /// config.xml for the next start, switches to the templates panel and asks the controller
        /// for both file lists. The receive thread starts before the list requests are sent, so
        /// their replies are read.
        /// </summary>
        private void servera_baglan()
        {
            try
            {
                soket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                if (ethernet_tip_list.SelectedIndex == 0)
                {
                    // Connecting by name resolves it through DNS; a name that does not resolve
                    // raises SocketException and ends in the warning below.
                    soket.Connect(makine_adi_txt.Text, Convert.ToInt32(port_no_txt.Text));
                    this.Text = makine_adi_txt.Text;
                }
                else if (ethernet_tip_list.SelectedIndex == 1)
                {
                    soket.Connect(IPAddress.Parse(ipadres_txt.Text), Convert.ToInt32(port_no_txt.Text));
                    this.Text = ipadres_txt.Text;
                }
                t = new Thread(new ThreadStart(veri_al));
                t.Start();
                string prog_dizin_yolu = Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\Taldevio\\";
                XmlDocument dosya_oku = new XmlDocument();
                dosya_oku.XmlResolver = null;
                dosya_oku.Load(prog_dizin_yolu + "config.xml");
                if (ethernet_tip_list.SelectedIndex == 0)
                {
                    XmlNodeList node2 = dosya_oku.GetElementsByTagName("makine_ismi");
                    node2[0].InnerText = makine_adi_txt.Text;
                }
                else if (ethernet_tip_list.SelectedIndex == 1)
                {
                    XmlNodeList node3 = dosya_oku.GetElementsByTagName("ip_adresi");
                    node3[0].InnerText = ipadres_txt.Text;
                }
                // Only the element for the mode in use is rewritten; the other stored address and
                // sifre stay as they were.
                dosya_oku.Save(prog_dizin_yolu + "config.xml");
                panel_sifre.Visible = false;
                panel_sablonlar.Visible = true;
                sablonlari_listele();
                data_dosyasi_listele();
            }
            catch (SocketException)
            {
                // Only SocketException is caught here. The socket is closed to release a half-made
                // connection, and the user stays on the connection panel.
                soket.Close();
                MessageBox.Show(uyari_baglanti_kurulamadi);
            }
        }

        /// <summary>
        /// Shuts down both directions, then closes the socket. Any exception is swallowed, which
        /// also covers a socket that was never created because the RS-232 path was used.
        /// </summary>
        private void baglantiyi_sonlandir()
        {
            try
            {
                soket.Shutdown(SocketShutdown.Both);
                soket.Close();
            }
            catch { }
        }

        /// <summary>
        /// Loop of the receive thread. It ends when the controller closes the connection, so
        /// Receive returns 0, or when Receive throws, for example after the socket is closed as the
        /// form closes.
        /// </summary>
        private void veri_al()
        {
            Byte[] recv_bytes = new Byte[1024];
            string gelen = "";
            while (true)
            {
                try
                {
                    // This blocks on the background thread. Each Receive, up to 1024 bytes, is
                    // decoded as ASCII and added to gelen, which may hold part of a reply or
                    // several replies.
                    int recv = soket.Receive(recv_bytes);
                    // Zero bytes means the remote side closed the connection; any partial reply
                    // left in gelen is dropped.
                    if (recv == 0) return;
                    gelen += Encoding.ASCII.GetString(recv_bytes, 0, recv);
                    yanitlari_goster(ref gelen);
                }
                catch (Exception)
                {
                    return;
                }
            }
        }

        /// <summary>
        /// SerialPort raises this event on a thread other than the UI thread, which is why
        /// yanitlari_goster uses Invoke.
        /// </summary>
        private void seriport_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // Serial data can arrive in pieces, so chunks are collected in govdem.
            govdem += seriport.ReadExisting();
            yanitlari_goster(ref govdem);
        }

        /// <summary>
        /// Both receive paths call this with the text gathered so far. Each whole reply, up to
        /// and including '^', the reply terminator, is cut off the front of tampon and shown;
        /// a partial reply stays for the next call. Controls may only be touched on the UI
        /// thread, so the display is marshalled there with Invoke.
        /// </summary>
        private void yanitlari_goster(ref string tampon)
        {
            int son;
            // For example, with tampon "~A^~B" the first pass finds '^' at index 2, shows "~A^"
            // and leaves "~B", which waits until a later chunk brings its '^'. Two whole replies
            // in one chunk make two passes.
            while ((son = tampon.IndexOf('^')) >= 0)
            {
                gelen_veri = tampon.Substring(0, son + 1);
                tampon = tampon.Substring(son + 1);
                // Invoke blocks this thread until gelen_veri_goster finishes, so the shared
                // gelen_veri is not overwritten by the next reply before it is shown.
                this.Invoke(new tcp_dlg(gelen_veri_goster));
            }
        }

        /// <summary>
        /// Handles one reply on the UI thread. Only text starting with "~SPGRES" and at least 17
        /// characters long is read; anything else is dropped. The six-character code at positions 8
        /// to 13 picks the case. The result from position 15 is then compared with "OK", read as a
        /// list or shown as a value.
        /// </summary>
        private void gelen_veri_goster()
        {
            if (gelen_veri.StartsWith("~SPGRES") && gelen_veri.Length >= 17)
            {
                // For a 21-character reply, the code is characters 8 to 13 and the result is the 4
                // characters from 15 to 18. Characters 7 and 14 and the last two, the final one
                // being '^', are skipped. A 17-character reply gives an empty result.
                string komut = gelen_veri.Substring(8, 6);
                // A reply shorter than 17 characters is ignored above, as this Substring would throw.
                string sonuc = gelen_veri.Substring(15, gelen_veri.Length - 17);
                lbl_Result.Visible = true;
                string[] SatirlarKomut;

                switch (komut)
                {
                    // Result of sending a template. Either way the template list is requested
                    // again, so the list matches the controller.
                    case "SPLTDS":
                        if (sonuc == "OK")
                        {
                            lbl_Result.Text = "Template Data is created succesfully";
                        }
                        else
                            lbl_Result.Text = "ERROR. Template Data couldn't create ";
                        sablonlari_listele();
                        break;
                    case "SPLLTF":
                        if (sonuc == "OK")
                            lbl_Result.Text = "Template is loaded succesfully";
                        else
                            lbl_Result.Text = "ERROR. Template couldn't load ";
                        sablonlari_listele();
                        break;
                    case "SPLCDF":
                        // This re-enables the form that database_dosyasi_gonder_btn_Click
                        // disabled before sending, whatever the result.
                        this.Enabled = true;
                        if (sonuc == "OK")
                        {
                            lbl_Result.Text = "Data File is created succesfully";
                            data_dosyasi_listele();
                        }
                        else
                            lbl_Result.Text = "ERROR. Data File couldn't create ";
                        break;
                    // Template list, with entries separated by '<'. The list is replaced only when
                    // the result is not empty, so an empty reply leaves the old entries in place.
                    case "SPLGST":
                        if (sonuc.Length > 0)
                        {
                            SatirlarKomut = sonuc.Split('<');
                            makine_sablonlari_list.Items.Clear();
                            foreach (string dosya in SatirlarKomut)
                            {
                                makine_sablonlari_list.Items.Add(dosya);
                            }
                        }
                        else
                            lbl_Result.Text = "There is no template in controller";

                        break;

                    // Data file list, in the same '<'-separated form as the template list.
                    case "SPLGSD":
                        if (sonuc.Length > 0)
                        {
                            SatirlarKomut = sonuc.Split('<');
                            data_dosyalari_list.Items.Clear();
                            foreach (string dosya in SatirlarKomut)
                            {
                                data_dosyalari_list.Items.Add(dosya);
                            }
                        }
                        else
                            lbl_Result.Text = "There is no data file in controller";
                        break;
                    // Only a successful delete requests the list again; dosya_sil_btn_Click has
                    // already removed the entry locally.
                    case "SPLDTF":
                        if (sonuc == "OK")
                        {
                            lbl_Result.Text = "Template is deleted succesfully";
                            sablonlari_listele();
                        }
                        else
                            lbl_Result.Text = "ERROR. Template couldn't delete";
                        break;
                    // Unlike SPLDTF, no list request follows; data_dosyasi_sil_btn_Click removed
                    // the entry locally before the reply arrived.
                    case "SPLDDF":
                        if (sonuc == "OK")
                            lbl_Result.Text = "Data File is deleted succesfully";
                        else
                            lbl_Result.Text = "ERROR. Data File couldn't delete ";
                        break;
                    // SPMCTV, SPMCBV and SPMC2D answer the three kinds of change commands built in
                    // komut_ekle_btn_Click.
                    case "SPMCTV":
                        if (sonuc == "OK")
                            lbl_Result.Text = "Selected Text is changed succesfully";
                        else
                            lbl_Result.Text = "ERROR. Text couldn't change ";
                        break;
                    case "SPMCBV":
                        if (sonuc == "OK")
                            lbl_Result.Text = "Selected Barcode is changed succesfully";
                        else
                            lbl_Result.Text = "ERROR. Selected Barcode couldn't change ";
                        break;
                    case "SPMC2D":
                        if (sonuc == "OK")
                            lbl_Result.Text = "Selected 2D Barcode is changed succesfully";
                        else
                            lbl_Result.Text = "ERROR. Selected 2D Barcode couldn't change ";
                        break;
                    case "SPMACU":
                        if (sonuc == "OK")
                            lbl_Result.Text = "Changings are applied succesfully";
                        else
                            lbl_Result.Text = "ERROR. Changings couldn't apply ";
                        break;
                    case "SPPSAP":
                        if (sonuc == "OK")
                            lbl_Result.Text = "Printer is started succesfully";
                        else
                            lbl_Result.Text = "ERROR. Printer couldn't start ";
                        break;
                    case "SPPSLQ":
                        if (sonuc == "OK")
                            lbl_Result.Text = "Limited Print Count is set succesfully";
                        else
                            lbl_Result.Text = "ERROR. Limited Print Count couldn't set ";
                        break;
                    case "SPPGLQ":
                            lbl_Result.Text = "Limited Print Count Value: " + sonuc;
                        break;
                    case "SPPSTP":
                        if (sonuc == "OK")
                            lbl_Result.Text = "Printer is stopped succesfully";
                        else
                            lbl_Result.Text = "ERROR. Printer couldn't stop ";
                        break;
                    case "SPPOTP":
                        if (sonuc == "OK")
                            lbl_Result.Text = "Test print is printed succesfully";
                        else
                            lbl_Result.Text = "ERROR. Printer didn't print test print.";
                        break;
                    // A general result code; only "FAIL" changes the text, so any other result
                    // keeps the earlier message and just gets a new timestamp.
                    case "SPGRES":
                        if (sonuc == "FAIL") lbl_Result.Text = "ERROR. Command isn't processed";
                        break;
                    case "SPGGTP":
                        lbl_Result.Text = "Total Print Count Value: " + sonuc;
                        break;
                    case "SPGGFW":
                        lbl_Result.Text = " Firmware Version: " + sonuc;
                        break;
                    // Reply to the request sent by kalan_ribon_orani_lbl_Click.
                    case "SPGGRR":
                        lbl_Result.Text = "Remaining Ribbon Percentage: " + sonuc;
                        // The level is shown only when the result is a plain integer.
                        int oran;
                        if (int.TryParse(sonuc, out oran))
                            kalan_ribon_oranini_goster(oran);
                        break;
                    case "SPGGSN":
                        lbl_Result.Text = "Serial Number of Printer: " + sonuc;
                        break;
                }
                // The timestamp is appended after every recognised ~SPGRES reply, including
                // command codes not listed above. Where the text above was left unchanged, it
                // replaces the earlier timestamp.
                lbl_Result.Text = System.Text.RegularExpressions.Regex.Replace(lbl_Result.Text, @"  \[\d\d:\d\d:\d\d\]$", "") + "  [" + DateTime.Now.ToString("HH:mm:ss", CultureInfo.InvariantCulture) + "]";
            }

        }
          
      
        private void komut_isle()
        {
            string prefix = govde.Substring(0, 2);
            string[] Satirlar;
            int sayi = 0;
            switch (prefix)
            {
                case "08":
                    Satirlar = govde.Substring(2, govde.Length - 2).Split('|');
                    makine_sablonlari_list.Items.Clear();
                    foreach (string sablon in Satirlar)
                    {
                        makine_sablonlari_list.Items.Add(sablon);
                    }
                    break;
               
                case "10":
                    sayi = 0x21;
                    try
                    {
                        sayi = Convert.ToInt32(govde.Substring(2, govde.Length - 2));
                    }
                    catch
                    {

                    }
                    kalan_ribon_oranini_goster(sayi);
                    break;
                
            }
            prefix = "";
            govde = "";
        }

        private void makine_durum_timer_Tick(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Sends a template file chosen by the user. The name must contain one of the width
        /// suffixes _53, _32 or _107 followed by a .ronx, .rox or .ran extension; any other file is
        /// skipped without a message. The whole file text is wrapped in one SPLTDS frame, and the
        /// reply triggers a fresh template list.
        /// </summary>
        private void dosya_gonder_btn_Click(object sender, EventArgs e)
        {
            OpenFileDialog file = new OpenFileDialog();
            file.Title = "Dosya seç";
            file.Filter = "Template files (*.ronx,*.rox,*.ran)|*.ronx;*.rox;*.ran";
            file.FileName = "";
            file.FilterIndex = 1;
            file.RestoreDirectory = true;
            if (file.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    string dosya_yolu = file.FileName;
                    // The file name is the part after the last backslash.
                    string[] bol = dosya_yolu.Split('\\');
                    string dosya_adi = bol[bol.Length - 1];

                    if (dosya_adi.Contains("_53.ronx") ||
                        dosya_adi.Contains("_32.ronx") ||
                        dosya_adi.Contains("_107.ronx") ||
                        dosya_adi.Contains("_53.rox") ||
                        dosya_adi.Contains("_32.rox") ||
                        dosya_adi.Contains("_107.rox") ||
                        dosya_adi.Contains("_53.ran") ||
                        dosya_adi.Contains("_32.ran") ||
                        dosya_adi.Contains("_107.ran"))
                    {
                        StreamReader oku = new StreamReader(file.FileName);
                        string dosya = oku.ReadToEnd();
                        oku.Close();
                        string komut = "~SPLTDS{" + dosya + "}^";
                        // Over TCP the frame is sent as UTF-8 bytes; SerialPort.Write(string) uses
                        // the port's Encoding property instead.
                        if (con_type == "ethernet")
                            soket.Send(Encoding.UTF8.GetBytes(komut));
                        else
                            seriport.Write(komut);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
            }
        }

        /// <summary>
        /// Asks for the template list; the SPLGST reply refills makine_sablonlari_list in
        /// gelen_veri_goster.
        /// </summary>
        private void sablonlari_listele()
        {
            string komut = "~SPLGST^";
            if (con_type == "ethernet")
                soket.Send(Encoding.UTF8.GetBytes(komut));
            else
                seriport.Write(komut);
        }
        /// <summary>
        /// Asks for the data file list; the SPLGSD reply refills data_dosyalari_list.
        /// </summary>
        private void data_dosyasi_listele()
        {
            string komut = "~SPLGSD^";
            if (con_type == "ethernet")
                soket.Send(Encoding.UTF8.GetBytes(komut));
            else
                seriport.Write(komut);
        }

        /// <summary>
        /// Sends a CSV file as a data file. The frame carries the file name and the trimmed content
        /// separated by ~gt~, the same separator the value-change commands use.
        /// </summary>
        private void database_dosyasi_gonder_btn_Click(object sender, EventArgs e)
        {
            OpenFileDialog file = new OpenFileDialog();
            file.Title = "Dosya seç";
            file.Filter = "csv files (*.csv)|*.csv";
            file.FileName = "";
            file.FilterIndex = 1;
            file.RestoreDirectory = true;
            if (file.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    string dosya_yolu = file.FileName;
                    string[] bol = dosya_yolu.Split('\\');
                    string dosya_adi = bol[bol.Length - 1];
                    StreamReader oku = new StreamReader(file.FileName);
                    string dosya = oku.ReadToEnd();
                    oku.Close();
                    string komut = "~SPLCDF{" + dosya_adi + "~gt~" + dosya.Trim() + "}^";
                    // The form stays disabled until the SPLCDF reply arrives in gelen_veri_goster.
                    // A failure to read or send re-enables it here.
                    this.Enabled = false;
                    lbl_Result.Text = "";
                    if (con_type == "ethernet")
                        soket.Send(Encoding.UTF8.GetBytes(komut));
                    else
                        seriport.Write(komut);
                }
                catch (ArgumentException)
                {
                    this.Enabled = true;
                }
                catch (Exception ex)
                {
                    this.Enabled = true;
                    MessageBox.Show(ex.ToString());
                }
            }
        }

        private void dosya_sil_btn_Click(object sender, EventArgs e)
        {
            try
            {
                // With nothing selected, SelectedItem is null and ToString throws
                // NullReferenceException, which the catch below turns into the choose-a-file
                // warning.
                string sablon = makine_sablonlari_list.SelectedItem.ToString();
                string komut = "~SPLDTF{" + sablon + "}^";
                if (con_type == "ethernet")
                    soket.Send(Encoding.UTF8.GetBytes(komut));
                else
                    seriport.Write(komut);
                // The entry is removed locally right after sending, before the controller answers;
                // a successful SPLDTF reply requests the list again.
                makine_sablonlari_list.Items.Remove(sablon);
            }
            catch (NullReferenceException)
            {
                MessageBox.Show(uyari_sablon_dosyasi_sec);
            }
        }

     


        /// <summary>
        /// Switches from the templates panel to the value-change panel; cikis_btn_Click switches
        /// back.
        /// </summary>
        private void sifre_degistir_btn_Click(object sender, EventArgs e)
        {
            panel_sifre_degistirme.Visible = true;
            panel_sablonlar.Visible = false;
        }
  
        /// <summary>
        /// Asks the controller to load the selected template. A null selection is caught as in
        /// dosya_sil_btn_Click, and the SPLLTF reply requests the list again.
        /// </summary>
        private void sablon_yukle_btn_Click(object sender, EventArgs e)
        {
            try
            {
                string sablon = makine_sablonlari_list.SelectedItem.ToString();
                string komut = "~SPLLTF{" + sablon + "}^";
                if (con_type == "ethernet")
                    soket.Send(Encoding.UTF8.GetBytes(komut));
                else
                    seriport.Write(komut);
            }
            catch (NullReferenceException)
            {
                MessageBox.Show(uyari_sablon_dosyasi_sec);
            }
        }
  
        /// <summary>
        /// Starts printing; the SPPSAP reply reports the result.
        /// </summary>
        private void yazdir_btn_Click(object sender, EventArgs e)
        {
            string komut = "~SPPSAP^";
            if (con_type == "ethernet")
                soket.Send(Encoding.UTF8.GetBytes(komut));
            else
                seriport.Write(komut);
        }

        /// <summary>
        /// Stops printing; the SPPSTP reply reports the result.
        /// </summary>
        private void durdur_btn_Click(object sender, EventArgs e)
        {
            string komut = "~SPPSTP^";
            if (con_type == "ethernet")
                soket.Send(Encoding.UTF8.GetBytes(komut));
            else
                seriport.Write(komut);
        }

        /// <summary>
        /// Shows one to five cumulative bars for a percentage: up to 20 shows one, 21 to 40 two, 41
        /// to 60 three, 61 to 80 four, and above 80 all five. For example, 55 shows the 20, 40 and
        /// 60 bars. Zero or a negative value still shows the first bar.
        /// </summary>
        private void kalan_ribon_oranini_goster(int kalan_yuzde)
        {
            int yuzde=kalan_yuzde;
             if (yuzde < 21)
            {
                kalan_ribon_20_lbl.Visible = true;
                kalan_ribon_40_lbl.Visible = false;
                kalan_ribon_60_lbl.Visible = false;
                kalan_ribon_80_lbl.Visible = false;
                kalan_ribon_100_lbl.Visible = false;
            }
            else if (yuzde > 20 && yuzde < 41)
            {
                kalan_ribon_20_lbl.Visible = true;
                kalan_ribon_40_lbl.Visible = true;
                kalan_ribon_60_lbl.Visible = false;
                kalan_ribon_80_lbl.Visible = false;
                kalan_ribon_100_lbl.Visible = false;
            }
            else if (yuzde > 40 && yuzde < 61)
            {
                kalan_ribon_20_lbl.Visible = true;
                kalan_ribon_40_lbl.Visible = true;
                kalan_ribon_60_lbl.Visible = true;
                kalan_ribon_80_lbl.Visible = false;
                kalan_ribon_100_lbl.Visible = false;
            }
            else if (yuzde > 60 && yuzde < 81)
            {
                kalan_ribon_20_lbl.Visible = true;
                kalan_ribon_40_lbl.Visible = true;
                kalan_ribon_60_lbl.Visible = true;
                kalan_ribon_80_lbl.Visible = true;
                kalan_ribon_100_lbl.Visible = false;
            }
            else if (yuzde > 80)
            {
                kalan_ribon_20_lbl.Visible = true;
                kalan_ribon_40_lbl.Visible = true;
                kalan_ribon_60_lbl.Visible = true;
                kalan_ribon_80_lbl.Visible = true;
                kalan_ribon_100_lbl.Visible = true;
            }
        }

        /// <summary>
        /// Returns to the templates panel; komut_list and txt_komutlar keep their contents.
        /// </summary>
        private void cikis_btn_Click(object sender, EventArgs e)
        {
            panel_sifre_degistirme.Visible = false;
            panel_sablonlar.Visible = true;
        }
        /// <summary>
        /// Stops the timer and closes the socket, which makes Receive in veri_al return 0 or throw
        /// and so ends the receive thread.
        /// </summary>
        private void network_FormClosing(object sender, FormClosingEventArgs e)
        {
            makine_durum_timer.Enabled = false;
            baglantiyi_sonlandir();
        }
        /// <summary>
        /// This applies all serial settings from the lists, then opens and immediately closes the
        /// port to check that they are accepted. Errors are ignored. With no port chosen, or while
        /// the port is open, nothing is applied.
        /// </summary>
        private void gonderRS232_btn_Click(object sender, EventArgs e)
        {
            if (com_tipi_list.SelectedItem == null || seriport.IsOpen) return;

            seriport.PortName = com_tipi_list.SelectedItem.ToString();
            seriport.BaudRate = Convert.ToInt32(baud_rate_list.SelectedItem);
            switch (parity_list.SelectedItem.ToString())
            {
                case "None":
                    seriport.Parity = System.IO.Ports.Parity.None;
                    break;
                case "Odd":
                    seriport.Parity = System.IO.Ports.Parity.Odd;
                    break;
                case "Even":
                    seriport.Parity = System.IO.Ports.Parity.Even;
                    break;
                case "Mark":
                    seriport.Parity = System.IO.Ports.Parity.Mark;
                    break;
                case "Space":
                    seriport.Parity = System.IO.Ports.Parity.Space;
                    break;
            }
            seriport.DataBits = Convert.ToInt32(databits_list.SelectedItem);
            switch (stopbits_list.SelectedItem.ToString())
            {
                case "1":
                    seriport.StopBits = System.IO.Ports.StopBits.One;
                    break;
                case "1.5":
                    seriport.StopBits = System.IO.Ports.StopBits.OnePointFive;
                    break;
                case "2":
                    seriport.StopBits = System.IO.Ports.StopBits.Two;
                    break;
            }

            try
            {
                if (!seriport.IsOpen)
                    seriport.Open();
                seriport.Close();
            }
            catch
            { }

        }

        /// <summary>
        /// The host name and IP inputs sit at the same place on panel_ethernet, so only one pair is
        /// shown. The selected index also decides which input giris_btn_Click and servera_baglan
        /// read.
        /// </summary>
        private void ethernet_tip_list_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (ethernet_tip_list.SelectedIndex == 0)
            {
                makine_adi_lbl.Visible = true;
                makine_adi_txt.Visible = true;
                ipadres_lbl.Visible = false;
                ipadres_txt.Visible = false;
            }
            else if (ethernet_tip_list.SelectedIndex == 1)
            {
                makine_adi_lbl.Visible = false;
                makine_adi_txt.Visible = false;
                ipadres_lbl.Visible = true;
                ipadres_txt.Visible = true;
            }
        }

        private void panel_sablonlar_VisibleChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Both radio buttons use this handler. Only the panel for the checked connection type is
        /// enabled, which also disables the other panel's inputs.
        /// </summary>
        private void ethernet_rb_Click(object sender, EventArgs e)
        {
            if (ethernet_rb.Checked)
            {
                panel_ethernet.Enabled = true;
                panel_rs_232.Enabled = false;
            }
            else
            {
                panel_ethernet.Enabled = false;
                panel_rs_232.Enabled = true;
            }
        }

        /// <summary>
        /// Both the bar panel and its caption label use this handler to request the ribbon level;
        /// the SPGGRR reply updates the bars.
        /// </summary>
        private void kalan_ribon_orani_lbl_Click(object sender, EventArgs e)
        {
            string komut = "~SPGGRR^";
            if (con_type == "ethernet")
                soket.Send(Encoding.UTF8.GetBytes(komut));
            else
                seriport.Write(komut);
        }

        /// <summary>
        /// Deletes the selected data file the same way as dosya_sil_btn_Click: a null selection
        /// gives the warning, and the entry is removed locally right after sending.
        /// </summary>
        private void data_dosyasi_sil_btn_Click(object sender, EventArgs e)
        {
            try
            {
                string sablon = data_dosyalari_list.SelectedItem.ToString();
                string komut = "~SPLDDF{" + sablon + "}^";
                if (con_type == "ethernet")
                    soket.Send(Encoding.UTF8.GetBytes(komut));
                else
                    seriport.Write(komut);
                data_dosyalari_list.Items.Remove(sablon);
            }
            catch (NullReferenceException)
            {
                MessageBox.Show(uyari_sablon_dosyasi_sec);
            }
        }

        /// <summary>
        /// The three groups sit at the same place, so all are hidden first. Then the group matching
        /// the index, in the order dil_yukle added the items, is shown.
        /// </summary>
        private void cb_Change_Value_SelectedIndexChanged(object sender, EventArgs e)
        {
            gb_Change_Text.Visible = false;
            gb_Change_Barcode.Visible = false;
            gb_Change_2D_Barcode.Visible = false;
            switch (cb_Change_Value.SelectedIndex)
            {
                case 0:
                    gb_Change_Text.Visible = true;
                    break;
                case 1:
                    gb_Change_Barcode.Visible = true;
                    break;
                case 2:
                    gb_Change_2D_Barcode.Visible = true;
                    break;
            }
        }

        /// <summary>
        /// Adds one change command for the selected value type, built as code{name~gt~value}
        /// without the frame markers, which komut_stringi_olustur adds. Only an empty value is
        /// skipped; an empty name is still added. The 2D barcode value is trimmed, which removes
        /// the line break the multiline box starts with.
        /// </summary>
        private void komut_ekle_btn_Click(object sender, EventArgs e)
        {
            switch (cb_Change_Value.SelectedIndex)
            {
                case 0:
                    if (txt_Text_Value.Text.Length > 0)
                    {
                        komut_list.Items.Add("SPMCTV{" + txt_Text_Name.Text + "~gt~" + txt_Text_Value.Text + "}");
                    }
                    break;
                case 1:

                    if (txt_Barcode_Value.Text.Length > 0)
                    {
                        komut_list.Items.Add("SPMCBV{" + txt_Barcode_Name.Text + "~gt~" + txt_Barcode_Value.Text + "}");
                    }
                    break;
                case 2:

                    if (txt_2DBarcode_Value.Text.Length > 0)
                    {
                        komut_list.Items.Add("SPMC2D{" + txt_2DBarcode_Name.Text + "~gt~" + txt_2DBarcode_Value.Text.Trim() + "}");
                    }
                    break;
            }
            komut_stringi_olustur();
        }

        /// <summary>
        /// Removes the selected command, then rebuilds the frame text.
        /// </summary>
        private void komut_cikar_btn_Click(object sender, EventArgs e)
        {
            if (komut_list.Items.Count > 0)
                komut_list.Items.Remove(komut_list.SelectedItem);

            komut_stringi_olustur();
        }
        /// <summary>
        /// Joins komut_list into one frame in txt_komutlar. For items A and B it builds "~A|B|",
        /// drops the last character to get "~A|B" and adds '^'. With no items, "~" loses its only
        /// character and the box is left empty, so gonder_btn_Click sends nothing.
        /// </summary>
        private void komut_stringi_olustur()
        {
            string komut_listesi = "~";
            foreach (string sg in komut_list.Items)
            {
                komut_listesi = komut_listesi + sg + "|";
            }
            komut_listesi = komut_listesi.Remove(komut_listesi.Length - 1);
            txt_komutlar.Text = komut_listesi;
            if (komut_listesi.Length > 0)
                txt_komutlar.Text += "^";
        }

        private void komut_list_temizle_btn_Click(object sender, EventArgs e)
        {
            komut_list.Items.Clear();
            komut_stringi_olustur();
        }

        /// <summary>
        /// Sends the whole batch as one frame. Only the text box is cleared; komut_list keeps its
        /// items, so the next add or remove rebuilds the frame with them included.
        /// </summary>
        private void gonder_btn_Click(object sender, EventArgs e)
        {
            if (txt_komutlar.Text.Length > 0)
            {
                string komut = txt_komutlar.Text;
                if (con_type == "ethernet")
                    soket.Send(Encoding.UTF8.GetBytes(komut));
                else
                    seriport.Write(komut);
                txt_komutlar.Text = "";
            }
        }

        private void data_dosyalari_list_Click(object sender, EventArgs e)
        {

        }

    }
    
}
