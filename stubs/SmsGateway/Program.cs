// Stand-in for the HTTP SMS gateway that clsWebSahibiSMS.smsGonder posts to (setting SmsSunucusu). A plain HTTP
// server on 127.0.0.1: it takes the message's fields (kullanici, sifre, orginator, kime, mesaj) from the form body of a
// POST (application/x-www-form-urlencoded), or from the query string of a request without a body, and appends them to
// the record file, one block per request:
//     Istek=<n>
//     Yol=<path>
//     <field>=<value>          each field as received, URL-decoded (line breaks as \n)
// A request that lacks kullanici, kime or mesaj is refused (400 "HATA"); others are answered 200 "OK".
// Usage: dotnet SmsGateway.dll --port N (0: a free port) --kayit <file>; it prints "READY <port>".
using System.Net;
using System.Net.Sockets;
using System.Text;

int port = 14350;
string kayit = Path.Combine(Path.GetTempPath(), "sms-gateway.txt");
for (int i = 0; i < args.Length - 1; i++)
{
    if (args[i] == "--port") port = int.Parse(args[i + 1]);
    if (args[i] == "--kayit") kayit = args[i + 1];
}
var dinleyici = new TcpListener(IPAddress.Loopback, port);
dinleyici.Start();
Console.WriteLine("READY " + ((IPEndPoint)dinleyici.LocalEndpoint).Port);
int sayac = 0;
while (true)
{
    using TcpClient istemci = dinleyici.AcceptTcpClient();
    NetworkStream akis = istemci.GetStream();
    string istekSatiri = satirOku(akis);
    int uzunluk = 0;
    string satir;
    while (!string.IsNullOrEmpty(satir = satirOku(akis)))
    {
        if (satir.StartsWith("Content-Length:", StringComparison.OrdinalIgnoreCase)) uzunluk = int.Parse(satir.Substring(15).Trim());
        if (satir.StartsWith("Expect: 100-continue", StringComparison.OrdinalIgnoreCase)) akis.Write(Encoding.ASCII.GetBytes("HTTP/1.1 100 Continue\r\n\r\n"));
    }
    byte[] govde = new byte[uzunluk];
    for (int okunan = 0; okunan < uzunluk; ) { int n = akis.Read(govde, okunan, uzunluk - okunan); if (n <= 0) break; okunan += n; }

    string[] parcalar = (istekSatiri ?? "").Split(' ');
    string adres = parcalar.Length > 1 ? parcalar[1] : "/";
    int soru = adres.IndexOf('?');
    string yol = soru < 0 ? adres : adres.Substring(0, soru);
    string alanlar = uzunluk > 0 ? Encoding.UTF8.GetString(govde) : (soru < 0 ? "" : adres.Substring(soru + 1));

    var degerler = new List<KeyValuePair<string, string>>();
    foreach (string alan in alanlar.Split('&', StringSplitOptions.RemoveEmptyEntries))
    {
        int esit = alan.IndexOf('=');
        string ad = WebUtility.UrlDecode(esit < 0 ? alan : alan.Substring(0, esit));
        string deger = esit < 0 ? "" : WebUtility.UrlDecode(alan.Substring(esit + 1));
        degerler.Add(new KeyValuePair<string, string>(ad, deger));
    }
    var yaz = new StringBuilder();
    yaz.Append("Istek=").Append(++sayac).Append('\n').Append("Yol=").Append(yol).Append('\n');
    foreach (var d in degerler) yaz.Append(d.Key).Append('=').Append(d.Value.Replace("\r", "").Replace("\n", "\\n")).Append('\n');
    File.AppendAllText(kayit, yaz.ToString());

    bool tamam = new[] { "kullanici", "kime", "mesaj" }.All(a => degerler.Any(d => d.Key == a && d.Value != ""));
    string cevapMetni = tamam ? "OK" : "HATA";
    byte[] cevap = Encoding.ASCII.GetBytes((tamam ? "HTTP/1.1 200 OK" : "HTTP/1.1 400 Bad Request") + "\r\nContent-Type: text/plain\r\nContent-Length: " + cevapMetni.Length + "\r\nConnection: close\r\n\r\n" + cevapMetni);
    akis.Write(cevap, 0, cevap.Length);
}

static string satirOku(NetworkStream akis)
{
    var satir = new List<byte>();
    int b;
    while ((b = akis.ReadByte()) >= 0 && b != '\n') { if (b != '\r') satir.Add((byte)b); }
    return b < 0 && satir.Count == 0 ? null : Encoding.ASCII.GetString(satir.ToArray());
}
