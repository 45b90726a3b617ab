/*
 * A stand-in for the repeater, a device that can't be had here. It listens on UDP 127.0.0.1 (port
 * 10520 unless one is given), answers each request to the endpoint it came from and prints one line
 * per request. Everything it knows lives in a StandInRepeater object and is lost when it stops.
 *
 * Usage: mono RepeaterStandIn.exe [port]
 */
using System;
using System.Net;
using System.Net.Sockets;

namespace BRAVEBEX.Repeater.CPS.StandIn
{
    static class Program
    {
        static int Main(string[] args)
        {
            int port = 10520;
            if (args.Length > 1 || (args.Length == 1 && (!int.TryParse(args[0], out port) || port < 1 || port > 65535)))
            {
                Console.Error.WriteLine("usage: mono RepeaterStandIn.exe [port]");
                return 2;
            }

            // Mono's UdpClient(IPEndPoint) allows address reuse, which would let a second copy
            // share the port silently; binding by hand without it makes a busy port an error.
            UdpClient udp = new UdpClient(AddressFamily.InterNetwork);
            try
            {
                udp.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, false);
                udp.Client.Bind(new IPEndPoint(IPAddress.Loopback, port));
            }
            catch (SocketException ex)
            {
                Console.Error.WriteLine("cannot listen on 127.0.0.1:" + port + ": " + ex.Message);
                return 1;
            }

            StandInRepeater repeater = new StandInRepeater(udp);
            Console.WriteLine("repeater stand-in listening on 127.0.0.1:" + port);
            while (true)
            {
                IPEndPoint remote = new IPEndPoint(IPAddress.Any, 0);
                byte[] data;
                try
                {
                    data = udp.Receive(ref remote);
                }
                catch (SocketException)
                {
                    // An earlier reply refused by the far end; keep listening.
                    continue;
                }
                repeater.Handle(data, remote);
            }
        }
    }
}
