/*
 * Draws GS1 DataBar symbols as bitmaps of black modules on white. barkod_olustur checks the input
 * and picks the symbology by the end of its name. For GTIN-based forms, Databar14 or Limited give
 * element widths, Modules turns them into rows, and separator rows are added. For Expanded forms,
 * Expanded parses the element strings, builds a bit stream with Encode, cuts it into 12-bit
 * characters, adds the check character and lays the pairs into rows. Every path fills two parallel
 * lists, module rows and their pixel heights, which Draw renders at x pixels per module.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

// barkodoz_1B.2.cs and barkodoz_2B.3.cs each name the GS1 helper's namespace in a using of its
// own spelling; those usings take nothing from it, and the 1D dialog names the class
// gs1.DatabarExpanded from namespace BarkodApp.
namespace taldevio_gs1 { }
namespace sayasis_gs1 { }

namespace BarkodApp.gs1
{
    /// <summary>
    /// Draws the seven GS1 DataBar symbologies of the 1D dialog, encoded as ISO/IEC 24724 lays
    /// them out: data characters from the combinatorial width algorithm, finder patterns, the
    /// modulo 79, 89 and 211 checksums and the compacted bit stream of Expanded.
    /// </summary>
    public class DatabarExpanded
    {
        // Character groups, four numbers each: first value, the subset size that divides the
        // rest (even for outside, Limited and Expanded characters, odd for inside ones), the odd
        // elements' module count and their widest element (9 less it is the even elements' widest).
        static readonly int[] outside = { 0, 1, 12, 8, 161, 10, 10, 6, 961, 34, 8, 4, 2015, 70, 6, 3, 2715, 126, 4, 1 };
        /// <summary>
        /// Inside characters are the only group table where the odd value is the remainder of the
        /// division (oddDivides true in Character).
        /// </summary>
        static readonly int[] inside = { 0, 4, 5, 2, 336, 20, 7, 4, 1036, 48, 9, 6, 1516, 81, 11, 8 };
        /// <summary>
        /// Seven groups for the 26-module, 14-element Limited characters; the Limited code uses no
        /// other table.
        /// </summary>
        static readonly int[] limited = { 0, 28, 17, 6, 183064, 728, 13, 5, 820064, 6454, 9, 3, 1000776, 203, 15, 5,
            1491021, 2408, 11, 4, 1979845, 1, 19, 8, 1996939, 16632, 7, 1 };
        /// <summary>
        /// Five groups for the 17-module, 8-element Expanded characters, including the check
        /// character.
        /// </summary>
        static readonly int[] expanded = { 0, 4, 12, 7, 348, 20, 10, 5, 1388, 52, 8, 4, 2948, 104, 6, 3, 3988, 204, 4, 1 };
        /// <summary>
        /// Nine finder patterns of five element widths each; Databar14 picks the left one by sum /
        /// 9 and the right one by sum % 9.
        /// </summary>
        static readonly string[] finder14 = { "38211", "35511", "33711", "31911", "27411", "25611", "23811", "15711", "13911" };
        /// <summary>
        /// Finder patterns A to F in order, indexed by a sequence letter minus 'A'.
        /// </summary>
        static readonly string[] finderExp = { "18411", "36411", "34611", "32811", "26511", "22911" };
        // Finder letters (A-F) for 2 to 11 finder patterns; every second one is mirrored.
        static readonly string[] sequences = { "AA", "ABB", "ACBD", "AEBDC", "AEBDDF", "AEBDEFF", "AABBCCDD", "AABBCCDEE", "AABBCCDEFF", "AABBCDDEEFF" };
        // The 89 Limited check characters, 14 element widths each.
        static readonly string limitedChecks =
            "1111111111331111111111123211111111111331111111111211321111111112123111111111131131111111121111321111111211123111" +
            "1111121211311111111311113111111211111132111112111112311111121112113111111212111131111113111111311112111111113211" +
            "1211111112311112111112113111121112111131111212111111311113111111113111111111112123111111111122221111111111232111" +
            "1111111221221111111112222111111111132121111111121121221111111211222111111112122121111111131121211111121111212211" +
            "1112111122211111121112212111111212112121111113111121211112111111212211121111112221111211111221211112111211212111" +
            "1212111121211113111111212111111111113113111111111132121111111112311211111211113112111211111131121111111121112311" +
            "1111112112221111111121132111111111221122111112112111221111121121122111111211221121111112122111211111131121112111" +
            "1211112111221112111121122111121211211121111111211111231111112111122211111121111321111111211211221111112112122111" +
            "1111221111221112112111112211121121111221111211211211211112112211112111121221111121111311211111211111211111112311" +
            "1121111112221111211111132111112111121122111121111212211111211113112111112112111122111121121112211111221111112211" +
            "2111111112221121111111132111211111121122112111111212211121111113112111211112111221112111121211211121121111122111" +
            "21111111221211";

        /// <summary>
        /// barWidthPx is the width of one module, barHeightPx the height of a full row, and
        /// segmentCount is used only by Expanded Stacked; align "left" or "right" places the
        /// content, and any other value centres it.
        /// </summary>
        public Bitmap barkod_olustur(string data, int barWidthPx, int barHeightPx, int segmentCount, string fontName,
            int fontSize, FontStyle style, bool showText, string symbologyName, string align)
        {
            // Sizes below one pixel are raised to one, so zero or negative input still draws.
            int x = Math.Max(1, barWidthPx), h = Math.Max(1, barHeightPx);
            string text;
            var rows = new List<bool[]>();
            var heights = new List<int>();
            // Expanded names are tested first, so "Expanded Stacked" never reaches the Stacked
            // branch of the GTIN forms.
            if (symbologyName.EndsWith("Expanded") || symbologyName.EndsWith("Expanded Stacked"))
            {
                text = data;
                // segmentCount & ~1 clears the low bit so the count is even, e.g. 5 gives 4, and 1
                // gives 0, which Math.Max raises to 2; 0 passed to Expanded means a single row.
                Expanded(data, symbologyName.EndsWith("Stacked") ? Math.Max(2, segmentCount & ~1) : 0, h, x, rows, heights);
            }
            else
            {
                // The check digit is computed here, so input of 14 digits is refused.
                if (data == null || !Regex.IsMatch(data, "^[0-9]{13}$"))
                    throw new ArgumentException("GS1 DataBar needs the 13 digits of a GTIN before its check digit.");
                // The text shows the full GTIN with the computed 14th digit, e.g. 0950110153000
                // becomes (01)09501101530003.
                text = "(01)" + data + CheckDigit(data);
                if (symbologyName.EndsWith("Limited"))
                    Add(rows, heights, Modules(Limited(data), false), h);
                else
                {
                    // e holds 46 element widths, the first a space; Omnidirectional and Truncated
                    // draw them as one row.
                    int[] e = Databar14(data);
                    if (symbologyName.EndsWith("Omnidirectional") || symbologyName.EndsWith("Truncated"))
                        Add(rows, heights, Modules(e, false), symbologyName.EndsWith("Truncated") ? 13 * x : h);
                    else if (symbologyName.EndsWith("Stacked"))
                    {
                        bool omni = symbologyName.EndsWith("Omnidirectional Stacked");
                        // e[22] is a space, so the top half ends with it and then a bar-space
                        // guard; the bottom half starts with a bar-space guard, so e[23] stays a
                        // bar and every element keeps its colour.
                        bool[] top = Modules(e.Take(23).Concat(new[] { 1, 1 }), false), bottom = Modules(new[] { 1, 1 }.Concat(e.Skip(23)), true);
                        // Plain Stacked uses fixed row heights of 5 modules on top and 7 below;
                        // Omnidirectional Stacked uses barHeightPx for both.
                        Add(rows, heights, top, omni ? h : 5 * x);
                        if (omni)
                        {
                            // The top row's finder pattern starts at module 18, the bottom row's
                            // at module 19.
                            Add(rows, heights, Separator(top, new[] { 18 }, false), x);
                            // Middle(50) matches the 50-module width of each half row.
                            Add(rows, heights, Middle(50), x);
                            bool[] under = Separator(bottom, new[] { 19 }, false);
                            // Over finder value 3 the one dark module moves right onto the finder's wide bar.
                            if (e[33] == 9 && e[35] == 3)
                                for (int i = 19; i < 32; i++) under[i] = i == 29;
                            Add(rows, heights, under, x);
                        }
                        else
                        {
                            // Plain Stacked has a single separator row between the halves.
                            var sep = new bool[50];
                            for (int i = 1; i < 46; i++)
                                sep[i] = top[i] == bottom[i] ? !top[i] : !sep[i - 1];
                            // The first modules after module 0 are forced to space after the loop,
                            // whatever the rows held there.
                            sep[1] = sep[2] = sep[3] = false;
                            Add(rows, heights, sep, x);
                        }
                        Add(rows, heights, bottom, omni ? h : 7 * x);
                    }
                    else
                        throw new ArgumentException("Unknown GS1 DataBar symbology: " + symbologyName);
                }
            }
            // Text is drawn only when showText is set; for Expanded it is the input exactly as
            // given.
            return Draw(rows, heights, x, showText ? text : null, fontName, fontSize, style, align);
        }

        /// <summary>The GS1 modulo 10 check digit of a digit string.</summary>
        static int CheckDigit(string digits)
        {
            // Weights run 3, 1, 3 from the rightmost digit. For 0950110153000 the weighted sum is
            // 47, so the digit is (10 - 7) % 10 = 3.
            int sum = 0;
            for (int i = 0; i < digits.Length; i++)
                sum += (digits[digits.Length - 1 - i] - '0') * (i % 2 == 0 ? 3 : 1);
            return (10 - sum % 10) % 10;
        }

        /// <summary>
        /// Binomial coefficient, 0 when r is negative or larger than n. The running product of
        /// consecutive integers stays divisible by i, so each division is exact, e.g. Comb(5,2):
        /// 1*4/1 = 4, then 4*5/2 = 10.
        /// </summary>
        static int Comb(int n, int r)
        {
            if (r < 0 || n < r) return 0;
            long v = 1;
            for (int i = 1; i <= r; i++) v = v * (n - r + i) / i;
            return (int)v;
        }

        // The element widths of value val among the patterns of n modules in the given number of
        // elements, none wider than maxWidth and, unless noNarrow, at least one of width 1.
        static int[] Widths(int val, int n, int elements, int maxWidth, bool noNarrow)
        {
            // Each element but the last tries widths from 1 upward. For each width it subtracts
            // the number of patterns that start with that width, until val turns negative.
            // narrowMask records whether a width-1 element has been placed so far.
            var w = new int[elements];
            int narrowMask = 0, bar, subVal = 0;
            for (bar = 0; bar < elements - 1; bar++)
            {
                int elmWidth;
                for (elmWidth = 1, narrowMask |= 1 << bar; ; elmWidth++, narrowMask &= ~(1 << bar))
                {
                    // subVal first counts every way of splitting the remaining modules over the
                    // remaining elements.
                    subVal = Comb(n - elmWidth - 1, elements - bar - 2);
                    // Without a narrow element so far, patterns with no width-1 element left are
                    // removed from the count, unless noNarrow allows them.
                    if (!noNarrow && narrowMask == 0 && n - elmWidth - (elements - bar - 1) >= elements - bar - 1)
                        subVal -= Comb(n - elmWidth - (elements - bar), elements - bar - 2);
                    if (elements - bar - 1 > 1)
                    {
                        int lessVal = 0;
                        // Removes patterns in which some remaining element would be wider than
                        // maxWidth.
                        for (int mxw = n - elmWidth - (elements - bar - 2); mxw > maxWidth; mxw--)
                            lessVal += Comb(n - elmWidth - mxw - 1, elements - bar - 3);
                        subVal -= lessVal * (elements - 1 - bar);
                    }
                    else if (n - elmWidth > maxWidth)
                        subVal--;
                    val -= subVal;
                    // The width is chosen at the first step where val goes below zero; the next
                    // line undoes that last subtraction.
                    if (val < 0) break;
                }
                val += subVal;
                n -= elmWidth;
                w[bar] = elmWidth;
            }
            // The last element takes whatever modules remain, so the widths always sum to the
            // starting n.
            w[bar] = n;
            return w;
        }

        // A data character's elements, odd ones first in each pair, from its group table.
        static int[] Character(int v, int[] groups, int modules, int elements, bool oddDivides, bool oddNoNarrow)
        {
            // The scan runs from the last group down to the first whose start value is at most v.
            // The first group starts at 0, so a value that is not negative always finds one.
            int g = groups.Length - 4;
            while (groups[g] > v) g -= 4;
            int rest = v - groups[g], t = groups[g + 1];
            // Example with the outside table and v = 200: the group starts at 161, t = 10, rest =
            // 39; odd value 39 / 10 = 3 over 10 modules, at most 6 wide; even value 39 % 10 = 9
            // over 6 modules, at most 3 wide.
            int[] odd = Widths(oddDivides ? rest % t : rest / t, groups[g + 2], elements / 2, groups[g + 3], oddNoNarrow);
            // The even half takes the opposite narrow rule of the odd half.
            int[] even = Widths(oddDivides ? rest / t : rest % t, modules - groups[g + 2], elements / 2, 9 - groups[g + 3], !oddNoNarrow);
            var c = new int[elements];
            // Odd widths fill the even indices and even widths the odd ones, so the character
            // reads odd, even, odd, and so on.
            for (int i = 0; i < elements; i++) c[i] = i % 2 == 0 ? odd[i / 2] : even[i / 2];
            return c;
        }

        static int[] Digits(string s) { return s.Select(ch => ch - '0').ToArray(); }

        // Omnidirectional, Truncated and both Stacked forms: 46 elements, starting with a space.
        static int[] Databar14(string data)
        {
            // Thirteen digits always fit in a long.
            long v = long.Parse(data);
            // The value splits into a left and a right half, and each half splits by 1597 into an
            // outside and an inside character value.
            int left = (int)(v / 4537077), right = (int)(v % 4537077);
            int[][] c = { Character(left / 1597, outside, 16, 8, false, true), Character(left % 1597, inside, 15, 8, true, false),
                Character(right / 1597, outside, 16, 8, false, true), Character(right % 1597, inside, 15, 8, true, false) };
            // Weights are successive powers of 3 modulo 79 over all 32 data elements, in the order
            // c[0] to c[3].
            int sum = 0, weight = 1;
            foreach (int[] ch in c)
                foreach (int w in ch) { sum += w * weight; weight = weight * 3 % 79; }
            sum %= 79;
            // The two skips turn 0 to 78 into 0 to 80, so both finder indices fall in 0 to 8; e.g.
            // 8 becomes 9, giving finders 1 and 0, and 71 becomes 73, giving finders 8 and 1.
            if (sum >= 8) sum++;
            if (sum >= 72) sum++;
            // The row is guard, left outside, left finder, left inside reversed, right inside,
            // right finder reversed, right outside reversed, guard: 2+8+5+8+8+5+8+2 = 46 elements.
            return new[] { 1, 1 }.Concat(c[0]).Concat(Digits(finder14[sum / 9])).Concat(Enumerable.Reverse(c[1]))
                .Concat(c[3]).Concat(Enumerable.Reverse(Digits(finder14[sum % 9]))).Concat(Enumerable.Reverse(c[2])).Concat(new[] { 1, 1 }).ToArray();
        }

        static int[] Limited(string data)
        {
            // Only a leading 0 or 1 is accepted here.
            if (data[0] > '1')
                throw new ArgumentException("GS1 DataBar Limited takes only GTINs starting with 0 or 1.");
            long v = long.Parse(data);
            // Both halves use the same Limited table, 26 modules in 14 elements.
            int[] left = Character((int)(v / 2013571), limited, 26, 14, false, true), right = Character((int)(v % 2013571), limited, 26, 14, false, true);
            int sum = 0, weight = 1;
            // Weights are powers of 3 modulo 89 over the 28 data elements, left then right.
            foreach (int w in left.Concat(right)) { sum += w * weight; weight = weight * 3 % 89; }
            // sum % 89 picks a 14-width check pattern at offset 14 times that value; the row has
            // 2+14+14+14+2 = 46 elements.
            return new[] { 1, 1 }.Concat(left).Concat(Digits(limitedChecks.Substring(sum % 89 * 14, 14))).Concat(right).Concat(new[] { 1, 1 }).ToArray();
        }

        // Expanded (segments 0) and Expanded Stacked: the bit stream, its 12-bit characters, the
        // check character and the rows.
        static void Expanded(string data, int segments, int h, int x, List<bool[]> rows, List<int> heights)
        {
            // Each entry is an AI and its value, in input order.
            var ais = new List<string[]>();
            // The pattern matches the whole string as repeated (AI)value parts; the repeated
            // captures of groups 2 and 3 pair up by index.
            Match m = Regex.Match(data ?? "", @"^(\((\d{2,4})\)([^()]+))+$");
            if (!m.Success)
                throw new ArgumentException("GS1 DataBar Expanded needs data such as (01)98898765432106(3202)012345.");
            for (int i = 0; i < m.Groups[2].Captures.Count; i++)
            {
                string ai = m.Groups[2].Captures[i].Value, value = m.Groups[3].Captures[i].Value;
                int fixedLength = FixedLength(ai);
                // '#' is refused because it is used below as FNC1. Every character must be
                // encodable in ISO 646 mode. Fixed-length AIs must have their exact total length
                // and only digits, and (01) must carry a correct check digit.
                if (value.Any(ch => ch == '#' || Encodable(ch, 2) < 0) || fixedLength > 0 && (ai.Length + value.Length != fixedLength || !value.All(char.IsDigit))
                    || ai == "01" && CheckDigit(value.Substring(0, 13)) != value[13] - '0')
                    throw new ArgumentException("Invalid GS1 element string (" + ai + ")" + value);
                ais.Add(new[] { ai, value });
            }
            // The bit stream starts with a single 0 bit, before the method header.
            var bits = new StringBuilder("0");
            // gtin is set only when (01) comes first. The compressed methods encode digits 1 to 12
            // in four 10-bit groups; they do not encode the leading digit or the check digit.
            string general = null, gtin = ais[0][0] == "01" ? ais[0][1] : null;
            string second = ais.Count > 1 ? ais[1][0] : "", weight = ais.Count > 1 ? ais[1][1] : "";
            bool nine = gtin != null && gtin[0] == '9';
            // A weight is taken only with a GTIN starting with 9, a second AI of 310x or 320x, and
            // a value below 100000.
            bool measure = nine && Regex.IsMatch(second, "^3[12]0[0-9]$") && int.Parse(weight) < 100000;
            // The position in "11131517" gives 0, 2, 4 or 6 for AIs 11, 13, 15 or 17; odd
            // positions such as 3 for "31" are rejected by the even test below.
            int dateAi = ais.Count == 3 && ais[2][0].Length == 2 ? "11131517".IndexOf(ais[2][0]) : -1;
            if (measure && ais.Count == 2 && second == "3103" && int.Parse(weight) <= 32767)
                Append(bits.Append("0100"), gtin, 1, 4).Append(Bin(int.Parse(weight), 15));
            else if (measure && ais.Count == 2 && (second == "3202" && int.Parse(weight) <= 9999 || second == "3203" && int.Parse(weight) <= 22767))
                Append(bits.Append("0101"), gtin, 1, 4).Append(Bin(int.Parse(weight) + (second == "3203" ? 10000 : 0), 15));
            else if (measure && (ais.Count == 2 || dateAi >= 0 && dateAi % 2 == 0))
            {
                // The header is 0111, two date-AI bits (dateAi / 2), and one bit that is 1 for
                // 320x.
                string date = ais.Count == 3 ? ais[2][1] : null;
                // The weight field is the AI's last digit times 100000 plus the value; for 3103
                // and 000500 that is 300500. A date YYMMDD is YY*384 + (MM-1)*32 + DD, e.g. 100604
                // gives 4004, and no date gives 38400.
                Append(bits.Append("0111").Append(Bin(Math.Max(dateAi, 0) / 2, 2)).Append(second[1] == '2' ? "1" : "0"), gtin, 1, 4)
                    .Append(Bin((second[3] - '0') * 100000 + int.Parse(weight), 20))
                    .Append(Bin(date == null ? 38400 : int.Parse(date.Substring(0, 2)) * 384 + (int.Parse(date.Substring(2, 2)) - 1) * 32 + int.Parse(date.Substring(4)), 16));
            }
            else if (nine && Regex.IsMatch(second, "^39[23][0-3]$") && (second[2] == '2' || weight.Length > 3 && weight.All(char.IsDigit)))
            {
                // 01100 is for 392x, 01101 for 393x. The two vv characters mark where the
                // variable-length bits go, and they are replaced once the character count is
                // known. The two bits after the GTIN hold the AI's last digit.
                Append(bits.Append(second[2] == '2' ? "01100" : "01101").Append("vv"), gtin, 1, 4).Append(Bin(second[3] - '0', 2));
                // For 393x the first three digits of the value go into 10 bits.
                if (second[2] == '3') bits.Append(Bin(int.Parse(weight.Substring(0, 3)), 10));
                // The price is passed with an empty AI, so only its value is written; the real AI
                // in second decides whether FNC1 follows it.
                general = GeneralString(new[] { new[] { "", second[2] == '2' ? weight : weight.Substring(3) } }.Concat(ais.Skip(2)).ToList(), second);
            }
            else if (gtin != null)
            {
                // Method 1 also encodes the GTIN's first digit in 4 bits, then its next 12 digits.
                Append(bits.Append("1vv").Append(Bin(gtin[0] - '0', 4)), gtin, 1, 4);
                general = GeneralString(ais.Skip(1).ToList(), null);
            }
            else
            {
                // Without a leading (01), every element string goes through general-purpose
                // encodation.
                bits.Append("00vv");
                general = GeneralString(ais, null);
            }
            // chars stays 0 for the fully compressed methods, which have no general part.
            int chars = 0;
            if (general != null)
            {
                int mode = Encode(bits, general, segments);
                chars = Count(bits.Length, segments);
                // Padding: a latch out of numeric mode, then repeated 00100 latches.
                if (chars * 12 > bits.Length && mode == 0)
                    bits.Append("0000");
                while (bits.Length < chars * 12) bits.Append("00100");
                // Truncating cuts off any part of the last 00100 pattern beyond the final
                // character.
                bits.Length = chars * 12;
                int vv = bits.ToString().IndexOf("vv");
                // The first bit is the parity of chars + 1 (the data characters plus the check
                // character), and the second bit shows whether that number is over 14; e.g. 9 data
                // characters give 10, so both bits are 0.
                bits.Remove(vv, 2).Insert(vv, ((chars + 1) % 2 == 1 ? "1" : "0") + (chars + 1 > 14 ? "1" : "0"));
            }
            // For the compressed methods the stream has a fixed length: 0100 and 0101 take 60 bits
            // (5 characters) and 0111 takes 84 bits (7 characters).
            chars = Count(bits.Length, segments);
            // Up to 21 data characters are allowed, and the stream must fill its characters
            // exactly.
            if (chars > 21 || chars * 12 != bits.Length)
                throw new ArgumentException("The data does not fit in a GS1 DataBar Expanded symbol.");

            // Symbol characters: the check character first, then the data characters.
            var values = new List<int> { 0 };
            // Each 12-bit chunk becomes a character value; values[0] is the check character's
            // slot.
            for (int i = 0; i < chars; i++) values.Add(Convert.ToInt32(bits.ToString(i * 12, 12), 2));
            // Pairs are (chars + 2) / 2, and the table starts at 2 finders; 3 data characters give
            // "AA", 21 give "AABBCDDEEFF".
            string sequence = sequences[(chars + 2) / 2 - 2];
            // c[0] is rebuilt after the sum, which starts at index 1 and so leaves it out.
            var c = values.Select(v => Character(v, expanded, 17, 8, false, false)).ToList();
            int sum = 0;
            for (int i = 1; i < c.Count; i++)
            {
                // row is a weight position from the finder letter, the pair's parity and the left
                // or right side. Element j of character i is weighted by 3 to the power 8*row + j,
                // modulo 211; e.g. i = 1 gives row 0 and weights 1, 3, 9, 27, 81, 32, 96, 77.
                int p = i / 2, row = 4 * (sequence[p] - 'A') + 2 * (p % 2) + i % 2 - 1, weight3 = 1;
                for (int j = 0; j < 8 * row; j++) weight3 = weight3 * 3 % 211;
                for (int j = 0; j < 8; j++) { sum += c[i][j] * weight3; weight3 = weight3 * 3 % 211; }
            }
            // The check value is 211 times (data characters - 3) plus the sum modulo 211; 3 data
            // characters give just sum % 211.
            c[0] = Character(211 * (c.Count - 4) + sum % 211, expanded, 17, 8, false, false);

            // Pair blocks: left character, finder pattern (mirrored in odd pairs), right character
            // mirrored; a block starting at an odd pair starts with a bar.
            var blocks = new List<int[]>();
            for (int p = 0; p < sequence.Length; p++)
            {
                IEnumerable<int> f = Digits(finderExp[sequence[p] - 'A']);
                // A block has 8+5+8 = 21 elements, or 13 when the last pair has no right
                // character.
                blocks.Add(c[2 * p].Concat(p % 2 == 1 ? f.Reverse() : f).Concat(2 * p + 1 < c.Count ? Enumerable.Reverse(c[2 * p + 1]) : new int[0]).ToArray());
            }
            // A single row holds every pair; the stacked form puts segments / 2 pairs in each row,
            // with the row count rounded up.
            int perRow = segments == 0 ? blocks.Count : segments / 2, rowCount = (blocks.Count + perRow - 1) / perRow;
            bool[] previous = null;
            var previousFinders = new List<int>();
            bool previousLtr = true;
            for (int r = 0; r < rowCount; r++)
            {
                int first = r * perRow, n = Math.Min(perRow, blocks.Count - first);
                bool last = r == rowCount - 1, partial = n < perRow;
                // A row runs left to right when each row holds an odd number of pairs or it is an
                // even row. A short last row also does when it is short by an odd number of pairs.
                // Other odd rows are reversed.
                bool ltr = perRow % 2 == 1 || r % 2 == 0 || last && partial && (perRow - n) % 2 == 1;
                // A special row gets a 2-module space guard in place of 1, which shifts its
                // content one module right.
                bool special = ltr && last && partial && r % 2 == 1 && perRow % 2 == 0;
                var content = new List<int>();
                var finders = new List<int>();
                // module tracks the row's running module offset, starting after the left guard.
                int module = special ? 3 : 2;
                // A finder whose narrow elements come first in the row leaves out its first two modules.
                for (int b = 0; b < n; b++)
                {
                    // Reversed rows take the blocks from last to first and mirror each one.
                    int[] block = blocks[ltr ? first + b : first + n - 1 - b];
                    if (!ltr) block = Enumerable.Reverse(block).ToArray();
                    // In a full block the finder follows the 17-module left character; in a
                    // mirrored 13-element block it comes first. The extra 2 applies when the
                    // finder's narrow end comes first in the row; e.g. the first block of an ltr
                    // row gives 2 + 17 = 19.
                    finders.Add(module + (!ltr && block.Length == 13 ? 0 : 17) + ((first + (ltr ? b : n - 1 - b)) % 2 == 1 == ltr ? 2 : 0));
                    content.AddRange(block);
                    module += block.Sum();
                }
                // The first element's colour is its colour in the single-row symbol.
                int firstElement = ltr ? 2 + 21 * first : 2 + 21 * first + content.Count - 1;
                // The guard has two elements, so the content's first element keeps the colour
                // chosen for the guard's first element.
                bool[] modules = Modules(new[] { special ? 2 : 1, 1 }.Concat(content).Concat(new[] { 1, 1 }), firstElement % 2 == 1);
                if (previous != null)
                {
                    // Between rows come a separator under the upper row, a middle row, and a
                    // separator over this row, each read in its own row's direction.
                    Add(rows, heights, Separator(previous, previousFinders, !previousLtr), x);
                    Add(rows, heights, Middle(previous.Length), x);
                    Add(rows, heights, Separator(modules, finders, !ltr, special ? 5 : 4), x);
                }
                // Only the data rows take the full height h; separators are one module high.
                Add(rows, heights, modules, h);
                previous = modules;
                previousFinders = finders;
                previousLtr = ltr;
            }
        }

        static int FixedLength(string ai)
        {
            // Returns the total length of AI plus value for fixed-length AIs, taken from their
            // first two digits, and 0 for variable length; e.g. "01" gives 16 and "3103" gives 10.
            int p = int.Parse(ai.Substring(0, 2));
            return p == 0 ? 20 : p <= 3 ? 16 : p == 4 ? 18 : p >= 11 && p <= 19 ? 8 : p == 20 ? 4 : p >= 31 && p <= 36 ? 10 : p == 41 ? 16 : 0;
        }

        // The element string for general-purpose encodation, '#' standing for FNC1 after every
        // variable-length field that more data follows.
        static string GeneralString(List<string[]> ais, string firstAi)
        {
            var s = new StringBuilder();
            for (int i = 0; i < ais.Count; i++)
            {
                // In the 392x/393x case the first entry has an empty AI, so the real AI passed in
                // decides the FNC1.
                string ai = i == 0 && firstAi != null ? firstAi : ais[i][0];
                s.Append(ais[i][0]).Append(ais[i][1]);
                // FNC1 goes only between elements, never after the last one.
                if (i < ais.Count - 1 && FixedLength(ai) == 0) s.Append('#');
            }
            return s.ToString();
        }

        static StringBuilder Append(StringBuilder bits, string gtin, int from, int groups)
        {
            // Digits go in groups of three from index from, 10 bits each; "123" becomes
            // 0001111011.
            for (int i = 0; i < groups; i++) bits.Append(Bin(int.Parse(gtin.Substring(from + 3 * i, 3)), 10));
            return bits;
        }

        /// <summary>
        /// Values longer than length are not cut.
        /// </summary>
        static string Bin(int v, int length) { return Convert.ToString(v, 2).PadLeft(length, '0'); }

        // Data characters for a bit count: at least 3, and in Expanded Stacked never a last row of
        // a single segment.
        static int Count(int bitCount, int segments)
        {
            // This is 12-bit characters rounded up, at least 3.
            int chars = Math.Max(3, (bitCount + 11) / 12);
            // With segments 4 and 4 data characters, the 5 symbol characters would leave one alone
            // in the last row, so this gives 5.
            if (segments > 0 && (chars + 1) % segments == 1) chars++;
            return chars;
        }

        // The bits of ch in a mode (0 numeric, 1 alphanumeric, 2 ISO 646) as value*64+length, or
        // -1 if the mode cannot encode it.
        static int Encodable(char ch, int mode)
        {
            // The result packs value * 64 + bit length; '3' gives value 8 in 5 bits, 'A' in mode 1
            // gives 32 in 6 bits, 'a' in mode 2 gives 90 in 7 bits, and '!' in mode 2 gives 232 in
            // 8 bits.
            const string alphaSpecial = "*,-./", isoSpecial = "!\"%&'()*+,-./:;<=>?_ ";
            // Digits and FNC1 encode the same in modes 1 and 2; numeric mode encodes them in pairs
            // within Encode.
            if (ch >= '0' && ch <= '9') return (ch - '0' + 5) * 64 + 5;
            if (ch == '#') return 15 * 64 + 5;
            if (mode == 1 && ch >= 'A' && ch <= 'Z') return (ch - 'A' + 32) * 64 + 6;
            if (mode == 1 && alphaSpecial.IndexOf(ch) >= 0) return (alphaSpecial.IndexOf(ch) + 58) * 64 + 6;
            if (mode == 2 && ch >= 'A' && ch <= 'Z') return (ch - 'A' + 64) * 64 + 7;
            if (mode == 2 && ch >= 'a' && ch <= 'z') return (ch - 'a' + 90) * 64 + 7;
            if (mode == 2 && isoSpecial.IndexOf(ch) >= 0) return (isoSpecial.IndexOf(ch) + 232) * 64 + 8;
            return -1;
        }

                // 0 for a digit or FNC1, 1 for the rest of the alphanumeric set, 2 for ISO 646 only.
        static int Type(char ch) { return ch == '#' || ch >= '0' && ch <= '9' ? 0 : Encodable(ch, 1) >= 0 ? 1 : 2; }

        // General-purpose encodation in numeric, alphanumeric and ISO 646 modes, by the latch
        // rules of ISO/IEC 24724 7.2.5.5; returns the mode it ends in.
        static int Encode(StringBuilder bits, string s, int segments)
        {
            // mode is 0 numeric, 1 alphanumeric or 2 ISO 646; every string starts in numeric mode.
            int mode = 0, i = 0;
            // next tells whether the num characters from i all exist and none needs a mode above
            // type.
            Func<int, int, bool> next = (num, type) => i + num <= s.Length && Enumerable.Range(i, num).All(k => Type(s[k]) <= type);
            while (i < s.Length)
            {
                // noIso looks at no more than the next 10 characters.
                bool noIso = Enumerable.Range(i, Math.Min(10, s.Length - i)).All(k => Type(s[k]) < 2);
                if (mode == 0)
                {
                    if (next(2, 0))
                    {
                        // A pair is 11*a + b + 8 in 7 bits, with FNC1 as 10; "12" gives 21, and
                        // "1#" gives 29.
                        bits.Append(Bin(11 * (s[i] == '#' ? 10 : s[i] - '0') + (s[i + 1] == '#' ? 10 : s[i + 1] - '0') + 8, 7));
                        i += 2;
                    }
                    else if (i == s.Length - 1 && Type(s[i]) == 0)
                    {
                        // A last digit: four bits if fewer than seven then remain in the symbol,
                        // else paired with FNC1.
                        int d = s[i++] - '0';
                        // Count tells whether fewer than 7 bits are left in the last character;
                        // then digit 7 takes 4 bits as 8, else it pairs with FNC1 as 95.
                        bits.Append(Count(bits.Length + 4, segments) * 12 - bits.Length < 7 ? Bin(d + 1, 4) : Bin(11 * d + 18, 7));
                    }
                    else
                    {
                        // A character that cannot pair starts alphanumeric mode with 0000.
                        bits.Append("0000");
                        mode = 1;
                    }
                }
                else if (s[i] == '#')
                {
                    // FNC1 outside numeric mode is 01111, and it also returns to numeric.
                    bits.Append("01111");
                    mode = 0;
                    i++;
                }
                else if (mode == 1 && Type(s[i]) == 2 || mode == 2 && noIso && next(5, 1) && !next(4, 0))
                {
                    bits.Append("00100");
                    mode = 3 - mode;
                }
                else if (mode == 1 ? next(6, 0) || s.Length - i >= 4 && next(s.Length - i, 0) : noIso && next(4, 0))
                {
                    bits.Append("000");
                    mode = 0;
                }
                else
                {
                    // Any other character is written in the current mode with its own bit length.
                    int e = Encodable(s[i++], mode);
                    bits.Append(Bin(e / 64, e % 64));
                }
            }
            // Expanded uses the ending mode to decide whether padding must first leave numeric
            // mode.
            return mode;
        }

        // Modules of alternating elements, the first a bar or a space.
        static bool[] Modules(IEnumerable<int> elements, bool barFirst)
        {
            var m = new List<bool>();
            bool bar = barFirst;
            // Widths {1, 2} with barFirst false give space, bar, bar.
            foreach (int w in elements) { m.AddRange(Enumerable.Repeat(bar, w)); bar = !bar; }
            return m.ToArray();
        }

        // The separator against a row: its complement four modules in from each end (five after a
        // wide left guard), alternating under the spaces of the 13 modules of each finder pattern
        // away from its two narrow end elements, from the side the row is read.
        static bool[] Separator(bool[] row, IEnumerable<int> finders, bool rightToLeft, int from = 4)
        {
            var sep = new bool[row.Length];
            // The complement stops four modules from the right and starts at from, so both ends
            // stay space.
            for (int i = from; i < row.Length - 4; i++) sep[i] = !row[i];
            foreach (int f in finders)
            {
                bool previous = false;
                // Across the finder's 13 modules the separator is dark only under a space and
                // after a light module, so a run of three spaces gives dark, light, dark.
                for (int k = 0; k < 13; k++)
                {
                    // For a right-to-left row the run starts at the finder's right end, so the
                    // alternation follows the reading direction.
                    int i = rightToLeft ? f + 12 - k : f + k;
                    sep[i] = !row[i] && !previous;
                    previous = sep[i];
                }
            }
            return sep;
        }

        static bool[] Middle(int width)
        {
            var sep = new bool[width];
            // Dark modules fall on the odd positions from 5 to width - 5; width 50 gives 5, 7, and
            // so on up to 45.
            for (int i = 5; i < width - 4; i += 2) sep[i] = true;
            return sep;
        }

        /// <summary>
        /// rows and heights must stay the same length; Draw indexes both by row.
        /// </summary>
        static void Add(List<bool[]> rows, List<int> heights, bool[] row, int height) { rows.Add(row); heights.Add(height); }

        static Bitmap Draw(List<bool[]> rows, List<int> heights, int x, string text, string fontName, int fontSize, FontStyle style, string align)
        {
            // The widest row sets the bar width; rows narrower than that start at the same x0.
            int barWidth = rows.Max(r => r.Length) * x, barHeight = heights.Sum();
            using (var font = new Font(fontName ?? "Arial", Math.Max(1, fontSize), style))
            using (var one = new Bitmap(1, 1))
            using (var measure = Graphics.FromImage(one))
            {
                // The text is measured on a 1x1 bitmap before the real bitmap's size is known.
                Size t = text == null ? Size.Empty : Size.Ceiling(measure.MeasureString(text, font));
                int width = Math.Max(barWidth, t.Width);
                // Offsets are taken within the wider of bars and text.
                Func<int, int> left = w => align == "left" ? 0 : align == "right" ? width - w : (width - w) / 2;
                // The text area is added below the bars.
                var bmp = new Bitmap(width, barHeight + t.Height, PixelFormat.Format32bppArgb);
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                    int y = 0, x0 = left(barWidth);
                    // y moves down by each row's own height.
                    for (int r = 0; r < rows.Count; y += heights[r++])
                        for (int i = 0; i < rows[r].Length; i++)
                            if (rows[r][i]) g.FillRectangle(Brushes.Black, x0 + i * x, y, x, heights[r]);
                    // The text is drawn just under the last row.
                    if (text != null) g.DrawString(text, font, Brushes.Black, left(t.Width), barHeight);
                }
                return bmp;
            }
        }
    }
}
