using Remoting;
using System;
using System.Collections;
using System.IO;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Http;
using Xunit;

namespace Remoting.Tests
{
    public class RemotingTests
    {
        [Fact]
        public void ClientGetsHelloFromServerThroughProxy()
        {
            // As the server's Start handler publishes it, but on a loopback port; Mono's HTTP listener then
            // answers only requests addressed to 127.0.0.1, so the client below names it so.
            HttpChannel serwerChanel = new HttpChannel(new Hashtable { { "port", 25002 }, { "bindTo", "127.0.0.1" } }, null, null);
            ChannelServices.RegisterChannel(serwerChanel, false);
            RemotingConfiguration.RegisterWellKnownServiceType(typeof(RemotingObject), "Remoting", WellKnownObjectMode.SingleCall);
            // As the client's Połącz handler reaches it.
            HttpClientChannel channel = new HttpClientChannel();
            ChannelServices.RegisterChannel(channel, false);
            try
            {
                RemotingObject remoteObject = (RemotingObject)Activator.GetObject(typeof(RemotingObject), "http://127.0.0.1:25002/Remoting");
                Assert.True(RemotingServices.IsTransparentProxy(remoteObject));
                Assert.Equal("Hello Remoting!", remoteObject.Test());
            }
            finally
            {
                ChannelServices.UnregisterChannel(channel);
                ChannelServices.UnregisterChannel(serwerChanel);
            }
        }

        [Fact]
        public void ExampleAddsThroughTcpProxy()
        {
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            RemotingMathExample.Program.Main(new[] { "2.5", "4" });
            Assert.Equal("6.5", output.ToString().Trim());
        }
    }
}
