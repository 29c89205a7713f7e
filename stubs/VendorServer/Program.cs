// Stand-in for the vendor's servers (update server and the client's cloud), for local runs and tests:
// an HttpListener on 127.0.0.1 doing the real work from its data folder. Not the vendor's code.
using System;

namespace VendorServer
{
    static class Program
    {
        /// <summary>
        /// VendorServer.exe &lt;port&gt; &lt;data folder&gt;
        /// </summary>
        static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: VendorServer.exe <port> <data folder>");
                return 2;
            }
            Server server = new Server(int.Parse(args[0]), args[1]);
            server.Start();
            Console.WriteLine("VendorServer on {0}, data {1}", server.BaseUrl, args[1]);
            server.Wait();
            return 0;
        }
    }
}
