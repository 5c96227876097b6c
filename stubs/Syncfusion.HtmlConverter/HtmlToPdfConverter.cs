// Stand-in for Syncfusion.HtmlConverter (not Syncfusion code): writes the text of the HTML, wrapped,
// onto as many A4 pages of a plain PDF (Helvetica) as it needs.
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace Syncfusion.HtmlConverter;

public class HtmlToPdfConverter
{
    private const int Width = 100;

    /// <summary>The base URL only resolves resources; a text-only page needs none.</summary>
    public PdfDocument Convert(string html, string baseUrl)
    {
        const RegexOptions I = RegexOptions.IgnoreCase | RegexOptions.Singleline;
        var s = Regex.Replace(html, @"<(head|style|script)\b.*?</\1\s*>", "", I);
        s = Regex.Replace(s, @"<(br|/p|/div|/tr|/h\d|/li|/table|/caption)\b[^>]*>", "\n", I);
        // Table cells end in three spaces so a row reads as one line of text; Syncfusion's
        // converter lays the page out in a browser engine instead, keeping tables, images and
        // styles.
        s = Regex.Replace(s, @"</t[dh]\s*>", "   ", I);
        s = WebUtility.HtmlDecode(Regex.Replace(s, "<[^>]*>", ""));
        var lines = new List<string>();
        foreach (var raw in s.Split('\n'))
        {
            var line = Regex.Replace(raw, @"\s+", " ").Trim();
            while (line.Length > Width)
            {
                var cut = line.LastIndexOf(' ', Width);
                if (cut <= 0) cut = Width;
                lines.Add(line[..cut]);
                line = line[cut..].TrimStart();
            }
            if (line.Length > 0) lines.Add(line);
        }
        return new PdfDocument(lines);
    }
}

public class PdfDocument
{
    // Characters outside Latin-1 that get their own codes 1.. through the font's /Differences.
    private const string Extra = "ĄąĆćĘęŁłŃńŚśŹźŻż–—„”“’…€";
    private const string Glyphs = "/Aogonek/aogonek/Cacute/cacute/Eogonek/eogonek/Lslash/lslash/Nacute/nacute/Sacute/sacute"
        + "/Zacute/zacute/Zdotaccent/zdotaccent/endash/emdash/quotedblbase/quotedblright/quotedblleft/quoteright/ellipsis/Euro";
    private const int LinesPerPage = 68;
    private readonly List<string> _lines;

    internal PdfDocument(List<string> lines) => _lines = lines;

    public void Save(Stream stream)
    {
        var pages = _lines.Chunk(LinesPerPage).DefaultIfEmpty([]).ToList();
        var objs = new List<byte[]>
        {
            Latin1("<</Type/Catalog/Pages 2 0 R>>"),
            Latin1($"<</Type/Pages/Count {pages.Count}/Kids[{string.Join(" ", pages.Select((_, i) => $"{4 + 2 * i} 0 R"))}]>>"),
            Latin1($"<</Type/Font/Subtype/Type1/BaseFont/Helvetica/Encoding<</Type/Encoding/BaseEncoding/WinAnsiEncoding/Differences[1{Glyphs}]>>>>"),
        };
        for (var i = 0; i < pages.Count; i++)
        {
            objs.Add(Latin1($"<</Type/Page/Parent 2 0 R/MediaBox[0 0 595 842]/Resources<</Font<</F1 3 0 R>>>>/Contents {5 + 2 * i} 0 R>>"));
            var text = new List<byte>(Latin1("BT /F1 9 Tf 11 TL 40 811 Td\n"));
            foreach (var line in pages[i])
            {
                text.Add((byte)'(');
                foreach (var c in line)
                {
                    if (c is '(' or ')' or '\\') text.Add((byte)'\\');
                    var x = Extra.IndexOf(c);
                    text.Add(x >= 0 ? (byte)(x + 1) : c is >= ' ' and < '\x7f' or >= '\xa0' and <= '\xff' ? (byte)c : (byte)'?');
                }
                text.AddRange(Latin1(") '\n"));
            }
            text.AddRange(Latin1("ET"));
            objs.Add([.. Latin1($"<</Length {text.Count}>>stream\n"), .. text, .. Latin1("\nendstream")]);
        }

        var pdf = new MemoryStream();
        pdf.Write(Latin1("%PDF-1.4\n"));
        var offsets = new List<long>();
        for (var n = 0; n < objs.Count; n++)
        {
            offsets.Add(pdf.Position);
            pdf.Write(Latin1($"{n + 1} 0 obj\n"));
            pdf.Write(objs[n]);
            pdf.Write(Latin1("\nendobj\n"));
        }
        var xref = pdf.Position;
        var tail = new StringBuilder($"xref\n0 {objs.Count + 1}\n0000000000 65535 f \n");
        foreach (var o in offsets) tail.Append($"{o:D10} 00000 n \n");
        tail.Append($"trailer\n<</Size {objs.Count + 1}/Root 1 0 R>>\nstartxref\n{xref}\n%%EOF\n");
        pdf.Write(Latin1(tail.ToString()));
        pdf.WriteTo(stream);
    }

    /// <summary>Releases the text; a later Save gives an empty page.</summary>
    public void Close(bool completely)
    {
        if (completely) _lines.Clear();
    }

    private static byte[] Latin1(string s) => Encoding.Latin1.GetBytes(s);
}
