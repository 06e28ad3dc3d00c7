// Stand-in for Microsoft SQL Server, written for this project: entry point.
using System.Text;

namespace SqlServerStandIn;

public static class Program
{
    public static int Main(string[] args)
    {
        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        int port = 1433; string data = "data", user = "sa", pw = "";
        for (int i = 0; i < args.Length; i++)
        {
            switch (args[i])
            {
                case "--port": port = int.Parse(args[++i]); break;
                case "--data": data = args[++i]; break;
                case "--user": user = args[++i]; break;
                case "--password": pw = args[++i]; break;
                default: Console.Error.WriteLine("unknown argument " + args[i]); return 2;
            }
        }
        SQLitePCL.Batteries_V2.Init();
        new Server { Dir = Path.GetFullPath(data), User = user, Password = pw }.Run(port);
        return 0;
    }
}
