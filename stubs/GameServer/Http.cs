// Stand-in for the game's server (it is not rebuilt): a small HTTP/1.1 server on a loopback port.
// It is its own rather than HttpListener because the client's dispatch call reaches it as an
// HTTP proxy (the standard proxy setting pointed at this server): such a request names another
// host in its request line ("POST http://dispatch-release.example/dispatch HTTP/1.1"), which
// HttpListener refuses. Requests on one connection are answered in turn (keep-alive); a body comes
// with Content-Length or chunked.

namespace GameServerStandIn
{
	using System;
	using System.Collections.Generic;
	using System.Globalization;
	using System.IO;
	using System.Net;
	using System.Net.Sockets;
	using System.Text;
	using System.Threading;

	/// <summary>One request as it came, and the reply to give.</summary>
	public sealed class HttpExchange
	{
		public string Method;
		/// <summary>The host the request names (request line or Host header), without the port.</summary>
		public string Host;
		public int HostPort;
		/// <summary>True when the request line held an absolute URI (the request came as to a proxy).</summary>
		public bool ProxyForm;
		public string Path;
		public string Query;
		public readonly Dictionary<string, string> Headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
		public byte[] Body = new byte[0];

		public int Status = 200;
		public string ContentType = "application/octet-stream";
		public byte[] Reply = new byte[0];
		public readonly List<KeyValuePair<string, string>> ReplyHeaders = new List<KeyValuePair<string, string>>();

		public string Header(string name)
		{
			string value;
			return Headers.TryGetValue(name, out value) ? value : null;
		}

		public void Text(int status, string contentType, string text)
		{
			Status = status;
			ContentType = contentType;
			Reply = Encoding.UTF8.GetBytes(text);
		}
	}

	internal sealed class HttpServer
	{
		private const int MaxBody = 64 * 1024 * 1024;

		private readonly TcpListener listener;
		private readonly Action<HttpExchange> handle;
		private readonly TextWriter log;
		private readonly List<TcpClient> open = new List<TcpClient>();
		private volatile bool stopped;

		public int Port { get; private set; }

		public HttpServer(int port, Action<HttpExchange> handle, TextWriter log)
		{
			this.handle = handle;
			this.log = log;
			listener = new TcpListener(IPAddress.Loopback, port);
			listener.Start();
			Port = ((IPEndPoint)listener.LocalEndpoint).Port;
			Thread acceptor = new Thread(AcceptLoop);
			acceptor.IsBackground = true;
			acceptor.Name = "GameServer HTTP accept";
			acceptor.Start();
		}

		public void Stop()
		{
			stopped = true;
			listener.Stop();
			lock (open)
			{
				foreach (TcpClient client in open)
					client.Close();
				open.Clear();
			}
		}

		private void AcceptLoop()
		{
			while (!stopped)
			{
				TcpClient client;
				try
				{
					client = listener.AcceptTcpClient();
				}
				catch (Exception)
				{
					return;
				}
				lock (open)
					open.Add(client);
				Thread reader = new Thread(() => Serve(client));
				reader.IsBackground = true;
				reader.Name = "GameServer HTTP connection";
				reader.Start();
			}
		}

		private void Serve(TcpClient client)
		{
			try
			{
				using (client)
				{
					NetworkStream stream = client.GetStream();
					bool keepAlive = true;
					while (keepAlive && !stopped)
					{
						HttpExchange exchange = ReadRequest(stream);
						if (exchange == null)
							break;
						string connection = exchange.Header("Connection") ?? exchange.Header("Proxy-Connection");
						keepAlive = connection == null || !connection.Equals("close", StringComparison.OrdinalIgnoreCase);
						try
						{
							handle(exchange);
						}
						catch (Exception e)
						{
							log.WriteLine("GameServer: " + exchange.Method + " " + exchange.Path + " failed: " + e);
							exchange.ReplyHeaders.Clear();
							exchange.Text(500, "text/plain", "internal error");
						}
						WriteResponse(stream, exchange, keepAlive);
					}
				}
			}
			catch (IOException)
			{
				// The other side closed the connection.
			}
			catch (ObjectDisposedException)
			{
				// The server stopped.
			}
			finally
			{
				lock (open)
					open.Remove(client);
			}
		}

		private static HttpExchange ReadRequest(Stream stream)
		{
			string requestLine = ReadLine(stream);
			while (requestLine != null && requestLine.Length == 0)
				requestLine = ReadLine(stream);
			if (requestLine == null)
				return null;
			string[] parts = requestLine.Split(' ');
			if (parts.Length < 3)
				throw new IOException("bad request line: " + requestLine);

			HttpExchange exchange = new HttpExchange();
			exchange.Method = parts[0].ToUpperInvariant();
			string line;
			while (!string.IsNullOrEmpty(line = ReadLine(stream)))
			{
				int colon = line.IndexOf(':');
				if (colon > 0)
					exchange.Headers[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
			}
			if (line == null)
				return null;

			string target = parts[1];
			Uri absolute;
			if (target.StartsWith("http://", StringComparison.OrdinalIgnoreCase) && Uri.TryCreate(target, UriKind.Absolute, out absolute))
			{
				exchange.ProxyForm = true;
				exchange.Host = absolute.Host;
				exchange.HostPort = absolute.Port;
				target = absolute.PathAndQuery;
			}
			else
			{
				string host = exchange.Header("Host") ?? string.Empty;
				int colon = host.LastIndexOf(':');
				int port;
				if (colon > 0 && int.TryParse(host.Substring(colon + 1), out port))
				{
					exchange.Host = host.Substring(0, colon);
					exchange.HostPort = port;
				}
				else
				{
					exchange.Host = host;
					exchange.HostPort = 80;
				}
			}
			int question = target.IndexOf('?');
			exchange.Path = Uri.UnescapeDataString(question < 0 ? target : target.Substring(0, question));
			exchange.Query = question < 0 ? string.Empty : target.Substring(question + 1);

			string expect = exchange.Header("Expect");
			if (expect != null && expect.Equals("100-continue", StringComparison.OrdinalIgnoreCase))
			{
				byte[] go = Encoding.ASCII.GetBytes("HTTP/1.1 100 Continue\r\n\r\n");
				stream.Write(go, 0, go.Length);
			}

			string encoding = exchange.Header("Transfer-Encoding");
			if (encoding != null && encoding.IndexOf("chunked", StringComparison.OrdinalIgnoreCase) >= 0)
			{
				exchange.Body = ReadChunked(stream);
			}
			else
			{
				string length = exchange.Header("Content-Length");
				int count = length == null ? 0 : int.Parse(length, CultureInfo.InvariantCulture);
				if (count < 0 || count > MaxBody)
					throw new IOException("bad Content-Length " + length);
				exchange.Body = ReadExactly(stream, count);
			}
			return exchange;
		}

		private static byte[] ReadChunked(Stream stream)
		{
			MemoryStream body = new MemoryStream();
			while (true)
			{
				string sizeLine = ReadLine(stream);
				if (sizeLine == null)
					throw new IOException("chunked body ended early");
				int semicolon = sizeLine.IndexOf(';');
				int size = int.Parse(semicolon < 0 ? sizeLine.Trim() : sizeLine.Substring(0, semicolon).Trim(), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
				if (size == 0)
				{
					// Trailers, up to the empty line.
					while (!string.IsNullOrEmpty(ReadLine(stream)))
					{
					}
					return body.ToArray();
				}
				if (body.Length + size > MaxBody)
					throw new IOException("body too large");
				byte[] chunk = ReadExactly(stream, size);
				body.Write(chunk, 0, chunk.Length);
				ReadLine(stream);
			}
		}

		private static byte[] ReadExactly(Stream stream, int count)
		{
			byte[] data = new byte[count];
			int done = 0;
			while (done < count)
			{
				int got = stream.Read(data, done, count - done);
				if (got <= 0)
					throw new IOException("body ended early");
				done += got;
			}
			return data;
		}

		/// <summary>A line without its CR LF; null at the end of the stream.</summary>
		private static string ReadLine(Stream stream)
		{
			StringBuilder line = new StringBuilder();
			while (true)
			{
				int b = stream.ReadByte();
				if (b < 0)
					return line.Length == 0 ? null : line.ToString();
				if (b == '\n')
				{
					if (line.Length > 0 && line[line.Length - 1] == '\r')
						line.Length--;
					return line.ToString();
				}
				line.Append((char)b);
				if (line.Length > 16 * 1024)
					throw new IOException("header line too long");
			}
		}

		private static void WriteResponse(Stream stream, HttpExchange exchange, bool keepAlive)
		{
			StringBuilder head = new StringBuilder();
			head.Append("HTTP/1.1 ").Append(exchange.Status.ToString(CultureInfo.InvariantCulture)).Append(' ').Append(Reason(exchange.Status)).Append("\r\n");
			head.Append("Content-Type: ").Append(exchange.ContentType).Append("\r\n");
			head.Append("Content-Length: ").Append(exchange.Reply.Length.ToString(CultureInfo.InvariantCulture)).Append("\r\n");
			foreach (KeyValuePair<string, string> header in exchange.ReplyHeaders)
				head.Append(header.Key).Append(": ").Append(header.Value).Append("\r\n");
			head.Append("Connection: ").Append(keepAlive ? "keep-alive" : "close").Append("\r\n\r\n");
			byte[] headBytes = Encoding.ASCII.GetBytes(head.ToString());
			stream.Write(headBytes, 0, headBytes.Length);
			stream.Write(exchange.Reply, 0, exchange.Reply.Length);
			stream.Flush();
		}

		private static string Reason(int status)
		{
			switch (status)
			{
				case 200: return "OK";
				case 400: return "Bad Request";
				case 404: return "Not Found";
				case 405: return "Method Not Allowed";
				case 500: return "Internal Server Error";
				default: return "Status";
			}
		}
	}
}
