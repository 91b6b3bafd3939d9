// Stand-in for the label machine that 006_Networkmodule's form (Networkmodule.network) drives.
// It is not the machine's firmware: a small console program that listens on 127.0.0.1 (port from
// the command line, default 9100), keeps the templates and data files it is sent in memory, and
// answers every command exactly as the form writes and reads it (network.cs): one reply
// ~SPGRES{CODE|RESULT}^ per write, lists joined by '<'. Start: mono LabelMachine.exe [port] [ribbon %]
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml;

namespace LabelMachine
{
    public class Machine
    {
        // Template name (General/Name of the template sent) -> template; data file name -> CSV text.
        public readonly SortedDictionary<string, XmlDocument> Templates = new SortedDictionary<string, XmlDocument>();
        public readonly SortedDictionary<string, string> DataFiles = new SortedDictionary<string, string>();
        public string Loaded;
        public bool Printing;
        public int Ribbon = 100;
        public Action<string> Log = s => { };

        TcpListener listener;

        static void Main(string[] args)
        {
            var machine = new Machine { Log = Console.WriteLine };
            if (args.Length > 1) machine.Ribbon = int.Parse(args[1]);
            int port = machine.Start(args.Length > 0 ? int.Parse(args[0]) : 9100);
            Console.WriteLine("Label machine stand-in listening on 127.0.0.1:" + port + " (Ctrl+C stops it)");
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>Listens on 127.0.0.1 (port 0 picks a free one) and returns the port.</summary>
        public int Start(int port)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(() =>
            {
                try { while (true) { var c = listener.AcceptTcpClient(); new Thread(() => Serve(c)) { IsBackground = true }.Start(); } }
                catch (SocketException) { }
            }) { IsBackground = true }.Start();
            return ((IPEndPoint)listener.LocalEndpoint).Port;
        }

        public void Stop()
        {
            listener.Stop();
        }

        void Serve(TcpClient client)
        {
            var stream = client.GetStream();
            var decoder = Encoding.UTF8.GetDecoder();
            var buf = new StringBuilder();
            var bytes = new byte[8192];
            var chars = new char[8192];
            try
            {
                int n;
                while ((n = stream.Read(bytes, 0, bytes.Length)) > 0)
                {
                    buf.Append(chars, 0, decoder.GetChars(bytes, 0, n, chars, 0));
                    string frame;
                    while ((frame = NextFrame(buf)) != null)
                    {
                        string reply = Answer(frame);
                        Log("<- " + (frame.Length > 70 ? frame.Substring(0, 70) + "..." : frame).Replace("\r", "").Replace("\n", " ") + "\n-> " + reply);
                        var data = Encoding.UTF8.GetBytes(reply);
                        stream.Write(data, 0, data.Length);
                    }
                }
            }
            catch (Exception) { }
            client.Close();
            Log("closed");
        }

        /// <summary>
        /// Cuts one command off the front of buf: ~CODE^ ends at '^'; ~CODE{...}^ (also a
        /// change-values batch ~CODE{..}|CODE{..}^) ends at "}^". Null while it is incomplete.
        /// </summary>
        static string NextFrame(StringBuilder buf)
        {
            string s = buf.ToString();
            int start = s.IndexOf('~');
            if (start < 0) { buf.Clear(); return null; }
            if (s.Length < start + 8) return null;
            int end = s[start + 7] == '{' ? s.IndexOf("}^", start + 8) + 1 : s.IndexOf('^', start + 7);
            if (end <= 0) return null;
            buf.Remove(0, end + 1);
            return s.Substring(start, end - start + 1);
        }

        /// <summary>The reply to one command frame, computed from the machine's state.</summary>
        public string Answer(string frame)
        {
            lock (this)
            {
                string body = frame.Substring(1, frame.Length - 2);
                string code = body.Substring(0, 6);
                string arg = body.Length > 7 ? body.Substring(7, body.Length - 8) : "";
                string result;
                switch (code)
                {
                    case "SPLGST": result = string.Join("<", Templates.Keys); break;
                    case "SPLGSD": result = string.Join("<", DataFiles.Keys); break;
                    case "SPLTDS": result = AddTemplate(arg); break;
                    case "SPLLTF":
                        if (!Templates.ContainsKey(arg)) return Reply(code, "ERROR");
                        Loaded = arg;
                        result = "OK";
                        break;
                    case "SPLDTF":
                        if (!Templates.Remove(arg)) return Reply(code, "ERROR");
                        if (Loaded == arg) { Loaded = null; Printing = false; }
                        result = "OK";
                        break;
                    case "SPLCDF":
                        int sep = arg.IndexOf("~gt~");
                        if (sep <= 0) return Reply(code, "ERROR");
                        DataFiles[arg.Substring(0, sep)] = arg.Substring(sep + 4);
                        result = "OK";
                        break;
                    case "SPLDDF": result = DataFiles.Remove(arg) ? "OK" : "ERROR"; break;
                    case "SPPSAP":
                        Printing = Loaded != null;
                        result = Printing ? "OK" : "ERROR";
                        break;
                    case "SPPSTP": Printing = false; result = "OK"; break;
                    case "SPGGRR": result = Ribbon.ToString(); break;
                    case "SPMCTV":
                    case "SPMCBV":
                    case "SPMC2D":
                        string[] items = body.Split(new[] { "}|" }, StringSplitOptions.None);
                        bool ok = true;
                        foreach (string item in items)
                            ok &= ChangeValue(item.EndsWith("}") ? item.Substring(0, item.Length - 1) : item);
                        if (items.Length > 1) code = "SPMACU";
                        result = ok ? "OK" : "ERROR";
                        break;
                    default: return Reply("SPGRES", "FAIL");
                }
                return Reply(code, result);
            }
        }

        static string Reply(string code, string result)
        {
            return "~SPGRES{" + code + "|" + result + "}^";
        }

        // No file name is sent with a template, so the machine names it by its General/Name.
        string AddTemplate(string xml)
        {
            var doc = new XmlDocument { XmlResolver = null };
            try { doc.LoadXml(xml); }
            catch (XmlException) { return "ERROR"; }
            var name = doc.SelectSingleNode("//General/Name");
            if (name == null || name.InnerText.Trim().Length == 0) return "ERROR";
            Templates[name.InnerText.Trim()] = doc;
            return "OK";
        }

        // item is CODE{name~gt~value}: sets the Content of the loaded template's Object called name.
        bool ChangeValue(string item)
        {
            if (Loaded == null || item.Length < 8 || item[6] != '{') return false;
            string[] nv = item.Substring(7).Split(new[] { "~gt~" }, 2, StringSplitOptions.None);
            if (nv.Length < 2) return false;
            var content = Templates[Loaded].SelectNodes("//Object").Cast<XmlNode>()
                .Where(o => o["Name"] != null && o["Name"].InnerText == nv[0]).Select(o => o["Content"]).FirstOrDefault();
            if (content == null) return false;
            content.InnerText = nv[1];
            return true;
        }
    }
}
