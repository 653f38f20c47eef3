/*
 * Gives callers a .NET Remoting proxy to an IPerformanceManager served over HTTP on port 1985 of
 * the given host.
 */
using System;
using General;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Http;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels.Tcp;

namespace ETConsole
{
	class Client
	{
		public IPerformanceManager mgr;
		public string IP;

		public Client(string Ip)
		{
			IP = Ip;
			// 初始化HTTP通道
			HttpChannel chan = new HttpChannel();
			// Registering a channel whose name is already registered throws, so later Client
			// instances reuse the existing one.
			if (ChannelServices.GetChannel(chan.ChannelName) == null)
				ChannelServices.RegisterChannel(chan);
            mgr = (IPerformanceManager)Activator.GetObject(typeof(IPerformanceManager), "http://" + IP + ":1985/PerformanceManager.soap");

		}
	}
}
