// Stand-in for the SMS gateway and the N11 marketplace service, used by this project's start command and tests.
using System.Globalization;
using System.Net;
using System.Text;

// Instead of sending an SMS or listing a product, each valid POST to /sms or /n11/urun only
// appends one tab-separated line to sms.txt or n11.txt under --dir and replies with a running
// number: the line count plus one for SMS, and 100000 plus that count for products, so the first
// product gets 100001.
int port = 0;
string dir = "";
for (int i = 0; i < args.Length - 1; i++)
{
    if (args[i] == "--port") port = int.Parse(args[i + 1]);
    if (args[i] == "--dir") dir = args[i + 1];
}
if (port <= 0 || dir == "")
{
    Console.Error.WriteLine("usage: Servisler --port P --dir DIR");
    return 2;
}
Directory.CreateDirectory(dir);
string smsFile = Path.Combine(dir, "sms.txt");
string n11File = Path.Combine(dir, "n11.txt");
var fileLock = new object();

var listener = new HttpListener();
listener.Prefixes.Add($"http://127.0.0.1:{port}/");
listener.Start();
Console.WriteLine($"listening on 127.0.0.1:{port}");
Console.Out.Flush();

while (true)
{
    HttpListenerContext ctx;
    try { ctx = listener.GetContext(); }
    catch (HttpListenerException) { break; }
    try { Handle(ctx); }
    catch (Exception ex)
    {
        Console.Error.WriteLine(ex);
        try { Reply(ctx.Response, 500, "SUNUCU HATASI"); } catch { }
    }
}
return 0;

void Handle(HttpListenerContext ctx)
{
    var req = ctx.Request;
    string path = req.Url?.AbsolutePath ?? "";
    if (req.HttpMethod != "POST" || (path != "/sms" && path != "/n11/urun"))
    {
        Reply(ctx.Response, 404, "BULUNAMADI");
        return;
    }
    string body;
    using (var reader = new StreamReader(req.InputStream, Encoding.UTF8))
        body = reader.ReadToEnd();
    var form = ParseForm(body);
    string Field(string name) => form.TryGetValue(name, out var v) ? v : "";

    if (path == "/sms")
    {
        string tel = Field("tel").Trim();
        string mesaj = Field("mesaj");
        if ((tel.Length != 10 && tel.Length != 11) || !tel.All(char.IsAsciiDigit))
        { Reply(ctx.Response, 400, "GEÇERSİZ TELEFON NUMARASI"); return; }
        if (string.IsNullOrWhiteSpace(mesaj))
        { Reply(ctx.Response, 400, "MESAJ BOŞ"); return; }
        string line = Clean(mesaj);
        int id;
        lock (fileLock)
        {
            id = CountLines(smsFile) + 1;
            File.AppendAllText(smsFile, $"{id}\t{tel}\t{line}\n", new UTF8Encoding(false));
        }
        Reply(ctx.Response, 200, id.ToString(CultureInfo.InvariantCulture));
    }
    else
    {
        string baslik = Clean(Field("baslik")).Trim();
        string fiyatText = Field("fiyat").Trim();
        string adetText = Field("adet").Trim();
        string kod = Clean(Field("kod")).Trim();
        if (baslik == "")
        { Reply(ctx.Response, 400, "ÜRÜN BAŞLIĞI BOŞ"); return; }
        if (!decimal.TryParse(fiyatText, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out var fiyat) || fiyat <= 0)
        { Reply(ctx.Response, 400, "GEÇERSİZ FİYAT"); return; }
        if (!int.TryParse(adetText, NumberStyles.None, CultureInfo.InvariantCulture, out var adet) || adet < 0)
        { Reply(ctx.Response, 400, "GEÇERSİZ ADET"); return; }
        int no;
        lock (fileLock)
        {
            no = 100000 + CountLines(n11File) + 1;
            string f = fiyat.ToString(CultureInfo.InvariantCulture);
            File.AppendAllText(n11File, $"{no}\t{kod}\t{baslik}\t{f}\t{adet}\n", new UTF8Encoding(false));
        }
        Reply(ctx.Response, 200, no.ToString(CultureInfo.InvariantCulture));
    }
}

static Dictionary<string, string> ParseForm(string body)
{
    var form = new Dictionary<string, string>();
    foreach (var pair in body.Split('&', StringSplitOptions.RemoveEmptyEntries))
    {
        int eq = pair.IndexOf('=');
        string key = eq < 0 ? pair : pair[..eq];
        string value = eq < 0 ? "" : pair[(eq + 1)..];
        key = Uri.UnescapeDataString(key.Replace('+', ' '));
        value = Uri.UnescapeDataString(value.Replace('+', ' '));
        form[key] = value;
    }
    return form;
}

// Newlines and tabs would break the one-record-per-line, tab-separated files.
static string Clean(string s) =>
    s.Replace("\r\n", " ").Replace('\r', ' ').Replace('\n', ' ').Replace('\t', ' ');

static int CountLines(string file) =>
    File.Exists(file) ? File.ReadLines(file, Encoding.UTF8).Count(l => l.Length > 0) : 0;

static void Reply(HttpListenerResponse res, int status, string text)
{
    byte[] bytes = Encoding.UTF8.GetBytes(text);
    res.StatusCode = status;
    res.ContentType = "text/plain; charset=utf-8";
    res.ContentLength64 = bytes.Length;
    res.OutputStream.Write(bytes);
    res.OutputStream.Close();
}
