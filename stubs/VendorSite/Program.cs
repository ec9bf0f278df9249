// Stand-in for the vendor's web site (www.vendor.example), which the program reaches through the
// http_proxy environment variable.
//
// Usage: mono VendorSite.exe PORT [VERSIONFILE]
//   PORT         port to listen on, on 127.0.0.1 only.
//   VERSIONFILE  file whose first line is served as datarecallversion.txt; it is read again at
//                every request. Default: datarecallversion.txt in the current directory (the one
//                kept beside this source is stubs/VendorSite/datarecallversion.txt).
// Then run the program with http_proxy=http://127.0.0.1:PORT.
//
// Answers, one request per connection (Connection: close), whatever the host in the URL:
//   GET  /datarecallversion.txt   200, the first line of VERSIONFILE (404 if the file is missing)
//   any  /register (any query)    200, the single line REFUSED: registration always fails
//   anything else                 404
// Requests may carry an absolute URL (proxy style, as Mono's WebRequest sends them) or a plain
// path. Ctrl+C stops the server; kill ends the process.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace VendorSite
{
	internal static class Program
	{
		private static TcpListener _listener;
		private static volatile bool _stopping;

		private static int Main(string[] args)
		{
			int port;
			if(args.Length < 1 || !int.TryParse(args[0], out port))
			{
				Console.Error.WriteLine("Usage: VendorSite.exe PORT [VERSIONFILE]");
				return 2;
			}
			string versionFile = Path.GetFullPath(args.Length > 1 ? args[1] : "datarecallversion.txt");

			_listener = new TcpListener(IPAddress.Loopback, port);
			_listener.Start();
			Console.CancelKeyPress += delegate(object sender, ConsoleCancelEventArgs e)
			{
				e.Cancel = true;
				_stopping = true;
				_listener.Stop();
			};
			Console.WriteLine("VendorSite listening on 127.0.0.1:{0}, version file {1}", port, versionFile);

			while(!_stopping)
			{
				TcpClient client;
				try
				{
					client = _listener.AcceptTcpClient();
				}
				catch(Exception) when(_stopping)
				{
					break;
				}
				using(client)
				{
					try
					{
						Handle(client, versionFile);
					}
					catch(Exception ex)
					{
						Console.Error.WriteLine("Request failed: " + ex.Message);
					}
				}
			}
			Console.WriteLine("VendorSite stopped.");
			return 0;
		}

		/// <summary>Reads one request from the connection and writes one response.</summary>
		private static void Handle(TcpClient client, string versionFile)
		{
			client.ReceiveTimeout = 10000;
			NetworkStream stream = client.GetStream();

			string requestLine = ReadLine(stream);
			if(string.IsNullOrEmpty(requestLine))
				return;
			int contentLength = 0;
			bool expectContinue = false;
			string header;
			while(!string.IsNullOrEmpty(header = ReadLine(stream)))
			{
				int colon = header.IndexOf(':');
				if(colon < 0)
					continue;
				string name = header.Substring(0, colon).Trim();
				string value = header.Substring(colon + 1).Trim();
				if(name.Equals("Content-Length", StringComparison.OrdinalIgnoreCase))
					int.TryParse(value, out contentLength);
				else if(name.Equals("Expect", StringComparison.OrdinalIgnoreCase) && value.Equals("100-continue", StringComparison.OrdinalIgnoreCase))
					expectContinue = true;
			}
			// Take in any body, so that closing the connection does not reset it under the client.
			if(contentLength > 0)
			{
				if(expectContinue)
					Write(stream, "HTTP/1.1 100 Continue\r\n\r\n");
				byte[] buffer = new byte[4096];
				int left = contentLength, read;
				while(left > 0 && (read = stream.Read(buffer, 0, Math.Min(left, buffer.Length))) > 0)
					left -= read;
			}

			string[] parts = requestLine.Split(' ');
			string method = parts[0];
			string target = parts.Length > 1 ? parts[1] : "/";
			Uri uri;
			if(!Uri.TryCreate(target.StartsWith("/") ? "http://localhost" + target : target, UriKind.Absolute, out uri))
				uri = null;
			string path = uri == null ? "" : uri.AbsolutePath;

			int status = 404;
			string body = "Not found";
			if(path == "/register")
			{
				status = 200;
				body = "REFUSED";
			}
			else if(path == "/datarecallversion.txt" && method == "GET" && File.Exists(versionFile))
			{
				status = 200;
				using(StreamReader reader = new StreamReader(versionFile))
					body = reader.ReadLine() ?? "";
			}
			Console.WriteLine("{0} -> {1} {2}", requestLine, status, body);

			byte[] bodyBytes = Encoding.UTF8.GetBytes(body);
			Write(stream, string.Format("HTTP/1.1 {0} {1}\r\nContent-Type: text/plain; charset=utf-8\r\nContent-Length: {2}\r\nConnection: close\r\n\r\n",
				status, status == 200 ? "OK" : "Not Found", bodyBytes.Length));
			stream.Write(bodyBytes, 0, bodyBytes.Length);
			stream.Flush();
			client.Client.Shutdown(SocketShutdown.Send);
		}

		/// <summary>Reads one CRLF- or LF-ended line of header text; null at the end of the stream.</summary>
		private static string ReadLine(Stream stream)
		{
			MemoryStream line = new MemoryStream();
			int b;
			while((b = stream.ReadByte()) != -1 && b != '\n')
				line.WriteByte((byte)b);
			if(b == -1 && line.Length == 0)
				return null;
			return Encoding.ASCII.GetString(line.ToArray()).TrimEnd('\r');
		}

		private static void Write(Stream stream, string text)
		{
			byte[] bytes = Encoding.ASCII.GetBytes(text);
			stream.Write(bytes, 0, bytes.Length);
		}
	}
}
