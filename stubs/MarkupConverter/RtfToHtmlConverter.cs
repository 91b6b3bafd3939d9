// Stand-in for the outside MarkupConverter library's RTF to HTML call, which cannot be had here.
// The conversion itself is handed on to the RtfPipe package; only the font sizes are rewritten
// to the form the converter's callers read: "font-size:<px>;" with no unit, px = pt * 4 / 3.
namespace MarkupConverter
{
    using System;
    using System.Globalization;
    using System.Text.RegularExpressions;

    public static class RtfToHtmlConverter
    {
        public static string ConvertRtfToHtml(string rtfText)
        {
            string html = RtfPipe.Rtf.ToHtml(rtfText);
            return Regex.Replace(html, @"font-size:\s*([0-9.]+)pt", m => "font-size:"
                + Math.Round(double.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture) * 4 / 3).ToString(CultureInfo.InvariantCulture));
        }
    }
}
