// Stand-in for the channel-manager services of the plug-ins 005-007 (AgroBooking and PririLio XML, YieldPlanet SOAP):
// a console program that listens on 127.0.0.1 on the port given as its argument.
using System;
using System.Threading;

namespace ChannelManagerServer
{
    class Program
    {
        static void Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.WriteLine("ChannelManagerServer <port> [user] [password]   (default user/password: demo/demo)");
                return;
            }
            Serwer serwer = new Serwer(int.Parse(args[0]), args.Length > 1 ? args[1] : "demo", args.Length > 2 ? args[2] : "demo");
            serwer.Start();
            Console.WriteLine("http://127.0.0.1:{0}/ agrobooking | pririlio | xmlServices/ChannelManager.asmx | admin/addorder | admin/orders | admin/rates", serwer.Port);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
