// Stand-in for the game's config server: serves the cheat-app list (gentest2.txt beside this file)
// to any GET whose path ends in /gentest2.txt. It answers as an HTTP proxy would, so the setting
// http_proxy=http://127.0.0.1:PORT points the game's fixed address at it.
//   dotnet run --project stubs/ConfigServer -- PORT
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

public static class ConfigServer
{
	public static int Main(string[] args)
	{
		int port = Start(args.Length > 0 ? int.Parse(args[0]) : 8085);
		Console.WriteLine("config server on http://127.0.0.1:" + port);
		Task.Delay(-1).Wait();
		return 0;
	}

	/// <summary>Starts serving on 127.0.0.1 (port 0 takes a free one) and returns the port.</summary>
	public static int Start(int port)
	{
		TcpListener listener = new TcpListener(IPAddress.Loopback, port);
		listener.Start();
		Task.Run(async () =>
		{
			while (true)
			{
				TcpClient client = await listener.AcceptTcpClientAsync();
				_ = Task.Run(() => Serve(client));
			}
		});
		return ((IPEndPoint)listener.LocalEndpoint).Port;
	}

	static void Serve(TcpClient client)
	{
		using (client)
		using (NetworkStream stream = client.GetStream())
		{
			StreamReader reader = new StreamReader(stream, Encoding.ASCII);
			string[] request = (reader.ReadLine() ?? "").Split(' ');
			while (!string.IsNullOrEmpty(reader.ReadLine())) { }
			string path = request.Length > 1 ? request[1] : "";
			bool found = request[0] == "GET" && path.EndsWith("/gentest2.txt");
			byte[] body = found ? File.ReadAllBytes(Path.Combine(AppContext.BaseDirectory, "gentest2.txt")) : Encoding.ASCII.GetBytes("not found");
			string head = (found ? "HTTP/1.1 200 OK" : "HTTP/1.1 404 Not Found") + "\r\nContent-Type: text/plain\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n";
			stream.Write(Encoding.ASCII.GetBytes(head));
			stream.Write(body);
		}
	}
}
