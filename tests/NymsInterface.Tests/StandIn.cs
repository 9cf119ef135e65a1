using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using NymsServer;

namespace Prisatra.Nyms.Interface.Tests
{
	/// <summary>
	/// Starts the service stand-in in-process on a free loopback port, with two domains and the
	/// account alice:secret, and stops it on Dispose.
	/// </summary>
	public sealed class StandIn : IDisposable
	{
		public readonly string Prefix = FreePrefix();
		private Server server;

		public StandIn()
		{
			server = new Server(Prefix, new List<string> { "mail.test", "nyms.test" },
				new Dictionary<string, string> { { "alice", "secret" } });
			server.Start();
		}

		/// <summary>
		/// Creates the library's logic object the way a calling program does.
		/// </summary>
		public NymsInterfaceLogic Logic(string password = "secret")
		{
			NymsInterfaceLogic logic = new NymsInterfaceLogic();
			logic.Request.ServerPath = Prefix;
			logic.Request.Info.Username = "alice";
			logic.Request.Info.Password = password;
			return logic;
		}

		/// <summary>
		/// Runs the test with Logging on and LogPath a new temporary folder, then restores both
		/// settings and deletes the folder.
		/// </summary>
		public static void WithLogging(Action<string> test)
		{
			string logPath = Directory.CreateTempSubdirectory().FullName;
			NymsInterfaceLogic.LogPath = logPath;
			NymsInterfaceLogic.Logging = true;
			try
			{
				test(logPath);
			}
			finally
			{
				NymsInterfaceLogic.Logging = false;
				NymsInterfaceLogic.LogPath = ".";
				Directory.Delete(logPath, true);
			}
		}

		public static string FreePrefix()
		{
			TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			int port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			return "http://127.0.0.1:" + port + "/";
		}

		public void Dispose()
		{
			server.Stop();
		}
	}
}
