// Starts the two stand-ins for the servers that ETConsole reaches and that can't be had here:
// the performance server on port 1985 and the SMS web service on 127.0.0.1:8085.
using System;
using System.Net;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Http;

namespace Stubs
{
    static class Program
    {
        static void Main()
        {
            ChannelServices.RegisterChannel(new HttpChannel(1985), false);
            RemotingConfiguration.RegisterWellKnownServiceType(typeof(PerformanceManager), "PerformanceManager.soap", WellKnownObjectMode.Singleton);
            HttpListener sms = new HttpListener();
            sms.Prefixes.Add("http://127.0.0.1:8085/");
            sms.Start();
            Console.WriteLine("Stubs: performance server on port 1985, SMS web service on port 8085");
            while (true)
            {
                SmsWebService.Serve(sms.GetContext());
            }
        }
    }
}
