// Stand-in for the printer hardware, used because no printer is attached:
// serves the printer's wire protocol on 127.0.0.1 so the utility has something to talk to.
using System;
using System.Threading;

namespace PrinterStandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            StandInPrinter printer;
            int port;
            try
            {
                printer = StandInPrinter.FromArgs(args, out port);
            }
            catch (ArgumentException e)
            {
                Console.Error.WriteLine(e.Message);
                Console.Error.WriteLine("usage: PrinterStandIn.exe PORT [--key AREA:KEY=HEX]... [--val NAME=VALUE]... [--version V] [--model M]");
                return 2;
            }
            printer.Start(port);
            Console.WriteLine("PrinterStandIn listening on 127.0.0.1:" + printer.Port);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
