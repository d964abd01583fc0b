// Stand-in for the program's web hosts (https://files.example, https://updates.example, https://downloads.example,
// and the plain-HTTP hosts of the lists): serves the files of one folder on 127.0.0.1 over HTTP, or over HTTPS with
// the certificate setup.sh makes. GET and HEAD, Content-Length, Range (206 with Content-Range, 416 past the end),
// 404 for a missing file. One request per connection.
// By hand:    mono FileServer.exe <folder> <port> [https]      (ports below 1024 need root)
// From tests: using (FileServer.Start(folder, 443, true)) { ... }
using System;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;

public sealed class FileServer : IDisposable
{
	// Written by setup.sh: the server certificate for the stand-in host names, signed by a CA the system and Mono trust.
	public const string CertificateFile = "/etc/fileserver-standin/server.pfx";

	private readonly TcpListener listener;
	private readonly string folder;
	private readonly X509Certificate2 certificate;

	private FileServer(string folder, int port, bool https)
	{
		this.folder = Path.GetFullPath(folder);
		if (https)
			certificate = new X509Certificate2(CertificateFile, "");
		listener = new TcpListener(IPAddress.Loopback, port);
		listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
		// Another run may hold the port for a while: wait for it up to a minute.
		for (int tries = 0; ; tries++)
		{
			try { listener.Start(); break; }
			catch (SocketException) when (tries < 120) { Thread.Sleep(500); }
		}
		new Thread(Accept) { IsBackground = true }.Start();
	}

	public static FileServer Start(string folder, int port, bool https) => new FileServer(folder, port, https);

	public void Dispose() => listener.Stop();

	private static void Main(string[] args)
	{
		using (Start(args[0], int.Parse(args[1]), args.Length > 2 && args[2] == "https"))
		{
			Console.WriteLine("Serving " + args[0] + " on 127.0.0.1:" + args[1] + "; Ctrl+C stops.");
			Thread.Sleep(Timeout.Infinite);
		}
	}

	private void Accept()
	{
		try
		{
			while (true)
			{
				TcpClient client = listener.AcceptTcpClient();
				new Thread(() => Serve(client)) { IsBackground = true }.Start();
			}
		}
		catch (Exception) { } // the listener was stopped
	}

	private void Serve(TcpClient client)
	{
		try
		{
			using (client)
			{
				Stream stream = client.GetStream();
				if (certificate != null)
				{
					var ssl = new SslStream(stream);
					ssl.AuthenticateAsServer(certificate);
					stream = ssl;
				}
				using (stream)
					Answer(stream, ReadHead(stream));
			}
		}
		catch (Exception) { } // the client went away
	}

	private static string[] ReadHead(Stream stream)
	{
		var head = new StringBuilder();
		while (!head.ToString().EndsWith("\r\n\r\n"))
		{
			int b = stream.ReadByte();
			if (b < 0) break;
			head.Append((char)b);
		}
		return head.ToString().Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
	}

	private void Answer(Stream stream, string[] head)
	{
		string[] request = head[0].Split(' ');
		string path = Uri.UnescapeDataString(request[1].Split('?')[0]).TrimStart('/');
		string file = Path.Combine(folder, path);
		if (!File.Exists(file))
		{
			Write(stream, "404 Not Found", "Content-Length: 0");
			return;
		}
		long length = new FileInfo(file).Length, from = 0, to = length - 1;
		string status = "200 OK", extra = "";
		foreach (string line in head)
		{
			if (!line.StartsWith("Range:", StringComparison.OrdinalIgnoreCase)) continue;
			string[] range = line.Substring(line.IndexOf('=') + 1).Trim().Split(',')[0].Split('-');
			if (range[0] == "")
				from = Math.Max(0, length - long.Parse(range[1]));
			else
			{
				from = long.Parse(range[0]);
				if (range[1] != "") to = Math.Min(to, long.Parse(range[1]));
			}
			if (from >= length)
			{
				Write(stream, "416 Range Not Satisfiable", "Content-Length: 0\r\nContent-Range: bytes */" + length);
				return;
			}
			status = "206 Partial Content";
			extra = "\r\nContent-Range: bytes " + from + "-" + to + "/" + length;
		}
		Write(stream, status, "Content-Length: " + (to - from + 1) + extra + "\r\nAccept-Ranges: bytes\r\nContent-Type: application/octet-stream");
		if (request[0] == "HEAD") return;
		using (var source = File.OpenRead(file))
		{
			source.Position = from;
			var buffer = new byte[65536];
			for (long left = to - from + 1; left > 0; )
			{
				int n = source.Read(buffer, 0, (int)Math.Min(buffer.Length, left));
				if (n <= 0) break;
				stream.Write(buffer, 0, n);
				left -= n;
			}
		}
	}

	private static void Write(Stream stream, string status, string headers)
	{
		byte[] bytes = Encoding.ASCII.GetBytes("HTTP/1.1 " + status + "\r\n" + headers + "\r\nConnection: close\r\n\r\n");
		stream.Write(bytes, 0, bytes.Length);
		stream.Flush();
	}
}
