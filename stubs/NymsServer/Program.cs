/*
 * Stand-in for the Nyms service, which cannot be had here: a small working replacement that
 * listens on one HTTP prefix and answers the library's XML requests from state kept in memory.
 * Usage: NymsServer PREFIX [--domain NAME]... USER:PASSWORD...
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace NymsServer
{
	public class Program
	{
		public static int Main(string[] args)
		{
			if (args.Length < 2)
			{
				Console.Error.WriteLine("Usage: NymsServer PREFIX [--domain NAME]... USER:PASSWORD...");
				return 1;
			}

			List<string> domains = new List<string>();
			Dictionary<string, string> accounts = new Dictionary<string, string>();
			for (int i = 1; i < args.Length; i++)
			{
				if (args[i] == "--domain" && i + 1 < args.Length)
				{
					domains.Add(args[++i]);
				}
				else
				{
					int colon = args[i].IndexOf(':');
					accounts[args[i].Substring(0, colon)] = args[i].Substring(colon + 1);
				}
			}

			Server server = new Server(args[0], domains, accounts);
			server.Start();
			Console.WriteLine("Nyms stand-in listening on " + args[0]);
			Thread.Sleep(Timeout.Infinite);
			return 0;
		}
	}
}
