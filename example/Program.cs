using RemotingTcp;
using System;
using System.Collections;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;

namespace RemotingMathExample
{
    /// <summary>
    /// Serves RemotingMath over TCP on this machine, then adds the two numbers given through a proxy to it.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            TcpChannel channel = new TcpChannel(new Hashtable { { "port", 25001 }, { "bindTo", "127.0.0.1" } }, null, null);
            ChannelServices.RegisterChannel(channel, false);
            RemotingConfiguration.RegisterWellKnownServiceType(typeof(RemotingMath), "RemotingMath", WellKnownObjectMode.SingleCall);

            RemotingMath math = (RemotingMath)Activator.GetObject(typeof(RemotingMath), "tcp://localhost:25001/RemotingMath");
            Console.WriteLine(math.Add(double.Parse(args[0]), double.Parse(args[1])));
            ChannelServices.UnregisterChannel(channel);
        }
    }
}
