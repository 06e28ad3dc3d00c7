// Stand-in for the licence server that the setup screen (frmDatabaseKur, "Lisans Kontrol Et") asks. It is a plain
// HTTP server on 127.0.0.1 that refuses every licence: each request is answered with "RED". The program's setting
// LisansSunucusu points at it. Usage: dotnet Lisans.dll --port N (0: a free port); it prints "READY <port>".
using System.Net;
using System.Net.Sockets;
using System.Text;

int port = 14340;
for (int i = 0; i < args.Length - 1; i++) { if (args[i] == "--port") port = int.Parse(args[i + 1]); }
var dinleyici = new TcpListener(IPAddress.Loopback, port);
dinleyici.Start();
Console.WriteLine("READY " + ((IPEndPoint)dinleyici.LocalEndpoint).Port);
while (true)
{
    using TcpClient istemci = dinleyici.AcceptTcpClient();
    NetworkStream akis = istemci.GetStream();
    var okuyucu = new StreamReader(akis, Encoding.ASCII);
    int uzunluk = 0;
    string satir;
    while (!string.IsNullOrEmpty(satir = okuyucu.ReadLine()))
    {
        if (satir.StartsWith("Content-Length:", StringComparison.OrdinalIgnoreCase)) uzunluk = int.Parse(satir.Substring(15).Trim());
        if (satir.StartsWith("Expect: 100-continue", StringComparison.OrdinalIgnoreCase)) akis.Write(Encoding.ASCII.GetBytes("HTTP/1.1 100 Continue\r\n\r\n"));
    }
    var govde = new char[uzunluk];
    for (int okunan = 0; okunan < uzunluk; ) { int n = okuyucu.Read(govde, okunan, uzunluk - okunan); if (n <= 0) break; okunan += n; }
    byte[] cevap = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Type: text/plain\r\nContent-Length: 3\r\nConnection: close\r\n\r\nRED");
    akis.Write(cevap, 0, cevap.Length);
}
