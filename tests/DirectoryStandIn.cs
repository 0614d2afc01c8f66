using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
namespace Shoutcast_Downloader.Tests
{
	// Starts the station directory stand-in (stubs/directory.py) on a free port and points the
	// program's web requests at it, as http_proxy does when the program is started by hand.
	public class DirectoryStandIn : IDisposable
	{
		private Process Server;
		
		public DirectoryStandIn()
		{
			TcpListener Listener = new TcpListener(IPAddress.Loopback, 0);
			Listener.Start();
			int Port = ((IPEndPoint)Listener.LocalEndpoint).Port;
			Listener.Stop();
			string Root = AppDomain.CurrentDomain.BaseDirectory;
			while (!File.Exists(Path.Combine(Root, "stubs/directory.py")))
				Root = Path.GetDirectoryName(Root);
			ProcessStartInfo Start = new ProcessStartInfo("python3", "\"" + Path.Combine(Root, "stubs/directory.py") + "\" " + Port);
			Start.UseShellExecute = false;
			Start.RedirectStandardError = true;
			Server = Process.Start(Start);
			Server.BeginErrorReadLine();
			for (int Try = 0; ; Try++)
			{
				try
				{
					new TcpClient("127.0.0.1", Port).Close();
					break;
				}
				catch (SocketException) when (Try < 50)
				{
					Thread.Sleep(100);
				}
			}
			WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", Port);
		}
		
		public void Dispose()
		{
			Server.Kill();
		}
	}
}
