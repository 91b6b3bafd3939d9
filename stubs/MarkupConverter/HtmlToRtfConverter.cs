// Stand-in for the outside MarkupConverter library's HTML to RTF call, which cannot be had here
// and which no served package does. A small converter for what its callers pass: paragraphs and
// line breaks, and runs with font family, size, bold, italic and underline. Every character
// above 127 is written as \uN? so that the RTF stays plain ASCII.
namespace MarkupConverter
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Net;
    using System.Text;
    using System.Text.RegularExpressions;

    /// <summary>
    /// Tables, lists, colours and text alignment come out here as plain paragraphs of formatted
    /// text, while the library's converter keeps them in the RTF it returns.
    /// </summary>
    public static class HtmlToRtfConverter
    {
        private class Bicim
        {
            public string Etiket, Font;
            public int YarimPunto;
            public bool Kalin, Italik, Alti;

            public Bicim Kopya(string etiket)
            {
                Bicim b = (Bicim)MemberwiseClone();
                b.Etiket = etiket;
                return b;
            }
        }

        private static readonly string[] bloklar = { "p", "div", "li", "h1", "h2", "h3", "h4", "h5", "h6", "tr" };
        private static readonly string[] bos_etiketler = { "br", "meta", "img", "hr", "link", "input", "col" };

        public static string ConvertHtmlToRtf(string htmlText)
        {
            List<string> fontlar = new List<string>();
            StringBuilder govde = new StringBuilder();
            Stack<Bicim> yigin = new Stack<Bicim>();
            yigin.Push(new Bicim { Etiket = "" });
            bool paragrafta = false;
            int gizli = 0;
            string html = Regex.Replace(htmlText, @"<!--.*?-->|<!DOCTYPE[^>]*>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);

            foreach (Match m in Regex.Matches(html, @"<(/?)([A-Za-z][A-Za-z0-9]*)([^>]*)>|[^<]+|<"))
            {
                if (!m.Groups[2].Success)
                {
                    if (gizli > 0)
                        continue;
                    string metin = Regex.Replace(WebUtility.HtmlDecode(m.Value), @"[ \t\r\n]+", " ");
                    if (!paragrafta)
                        metin = metin.TrimStart();
                    if (metin.Length == 0)
                        continue;
                    Bicim b = yigin.Peek();
                    if (b.Font != null && !fontlar.Contains(b.Font))
                        fontlar.Add(b.Font);
                    govde.Append("{\\f" + Math.Max(0, fontlar.IndexOf(b.Font)));
                    if (b.YarimPunto > 0)
                        govde.Append("\\fs" + b.YarimPunto);
                    govde.Append((b.Kalin ? "\\b" : "") + (b.Italik ? "\\i" : "") + (b.Alti ? "\\ul" : "") + " " + Kacir(metin) + "}");
                    paragrafta = true;
                    continue;
                }
                string etiket = m.Groups[2].Value.ToLowerInvariant();
                bool kapanis = m.Groups[1].Value == "/";
                if (etiket == "head" || etiket == "style" || etiket == "script" || etiket == "title")
                    gizli += kapanis ? -1 : 1;
                else if (etiket == "br" && !kapanis)
                {
                    govde.Append("\\line ");
                    paragrafta = true;
                }
                if (Array.IndexOf(bloklar, etiket) >= 0 && paragrafta)
                {
                    govde.Append("\\par ");
                    paragrafta = false;
                }
                if (kapanis)
                {
                    if (Array.Exists(yigin.ToArray(), x => x.Etiket == etiket))
                        while (yigin.Pop().Etiket != etiket) { }
                }
                else if (Array.IndexOf(bos_etiketler, etiket) < 0 && !m.Groups[3].Value.EndsWith("/"))
                    yigin.Push(Uygula(yigin.Peek().Kopya(etiket), etiket, m.Groups[3].Value));
            }
            if (paragrafta)
                govde.Append("\\par ");
            if (fontlar.Count == 0)
                fontlar.Add("Arial");

            StringBuilder rtf = new StringBuilder("{\\rtf1\\ansi\\deff0{\\fonttbl");
            for (int i = 0; i < fontlar.Count; i++)
                rtf.Append("{\\f" + i + " " + Kacir(fontlar[i]) + ";}");
            rtf.Append("}").Append(govde).Append("}");
            return rtf.ToString();
        }

        // The tag's own meaning and its style attribute, on top of the enclosing format.
        private static Bicim Uygula(Bicim b, string etiket, string nitelikler)
        {
            if (etiket == "b" || etiket == "strong")
                b.Kalin = true;
            if (etiket == "i" || etiket == "em")
                b.Italik = true;
            if (etiket == "u")
                b.Alti = true;
            Match stil = Regex.Match(nitelikler, @"style\s*=\s*(""([^""]*)""|'([^']*)')", RegexOptions.IgnoreCase);
            if (!stil.Success)
                return b;
            foreach (string bildirim in WebUtility.HtmlDecode(stil.Groups[2].Success ? stil.Groups[2].Value : stil.Groups[3].Value).Split(';'))
            {
                int iki_nokta = bildirim.IndexOf(':');
                if (iki_nokta < 0)
                    continue;
                string ad = bildirim.Substring(0, iki_nokta).Trim().ToLowerInvariant();
                string deger = bildirim.Substring(iki_nokta + 1).Trim().ToLowerInvariant();
                if (ad == "font-family")
                    b.Font = bildirim.Substring(iki_nokta + 1).Split(',')[0].Trim(' ', '\'', '"');
                else if (ad == "font-size")
                {
                    Match sayi = Regex.Match(deger, @"^([0-9]*\.?[0-9]+)\s*(pt|px)?$");
                    if (sayi.Success)
                    {
                        double punto = double.Parse(sayi.Groups[1].Value, CultureInfo.InvariantCulture);
                        if (sayi.Groups[2].Value != "pt")
                            punto = punto * 3 / 4;
                        b.YarimPunto = (int)Math.Round(punto * 2);
                    }
                }
                else if (ad == "font-weight")
                    b.Kalin = deger == "bold" || deger == "bolder" || (int.TryParse(deger, out int agirlik) && agirlik >= 600);
                else if (ad == "font-style")
                    b.Italik = deger == "italic" || deger == "oblique";
                else if (ad == "text-decoration")
                    b.Alti = deger.Contains("underline");
            }
            return b;
        }

        private static string Kacir(string metin)
        {
            StringBuilder s = new StringBuilder();
            foreach (char c in metin)
            {
                if (c == '\\' || c == '{' || c == '}')
                    s.Append('\\').Append(c);
                else if (c == '\t')
                    s.Append("\\tab ");
                else if (c > 127)
                    s.Append("\\u" + (short)c + "?");
                else if (c >= 32)
                    s.Append(c);
            }
            return s.ToString();
        }
    }
}
