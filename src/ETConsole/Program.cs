/*
 * Command-line client that either sends one SMS through SMSWS.sendXml or queries a remote
 * IPerformanceManager, obtained from Client for the given address, for categories, instances,
 * counter names or sampled values. Results are printed one per line. The exit code is 0 on success
 * and 1 on a usage error or any exception.
 */
using System;
using System.Threading;
using General;
using ETConsole.SMS;

namespace ETConsole
{
	class Program
	{
		static int Main(string[] args)
		{
			try
			{
				// The sms form needs exactly seven arguments; with any other count, "sms" is taken
				// as a server address below.
				if (args.Length == 7 && args[0] == "sms")
				{
					Console.WriteLine(new SMSWS().sendXml(args[1], args[2], args[3], args[4], args[5], args[6]));
					return 0;
				}
				if (args.Length < 2)
					return Usage();
				IPerformanceManager mgr = new Client(args[0]).mgr;
				// The key joins the verb with the argument count, so "counters" with a category
				// (3) and with a category and instance (4) call different methods. For example,
				// "ip counters Processor _Total" gives "counters 4", and wrong counts fall to
				// default.
				switch (args[1] + " " + args.Length)
				{
					case "categories 2":
						Print(mgr.GetPerformanceCounterCategory());
						break;
					case "instances 3":
						Print(mgr.GetInstance(args[2]));
						break;
					case "counters 4":
						Print(mgr.IGetCounter(args[2], args[3]));
						break;
					case "counters 3":
						Print(mgr.CGetCounter(args[2]));
						break;
					case "value 5":
						// The server registers a counter and returns an id, which is sampled three
						// times one second apart and then released by id.
						int id = mgr.Creat_Counter(args[2], args[3], args[4]);
						for (int i = 0; i < 3; i++)
						{
							Thread.Sleep(1000);
							Console.WriteLine(mgr.Get_Value(id));
						}
						mgr.Unload_Counter(id);
						break;
					default:
						return Usage();
				}
				return 0;
			}
			catch (Exception e)
			{
				// Newlines are flattened so each error prints as one line, which the tests compare
				// exactly.
				Console.WriteLine(e.Message.Replace('\n', ' '));
				return 1;
			}
		}

		static void Print(string[] names)
		{
			foreach (string name in names)
				Console.WriteLine(name);
		}

		static int Usage()
		{
			Console.WriteLine(@"usage: ETConsole <ip> categories
       ETConsole <ip> instances <category>
       ETConsole <ip> counters <category> [<instance>]
       ETConsole <ip> value <category> <instance> <counter>
       ETConsole sms <carrier> <id> <password> <mobile> <message> <msgtype>");
			return 1;
		}
	}
}
