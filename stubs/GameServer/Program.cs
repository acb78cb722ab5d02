// Plain stand-in for the game's server. It can't speak the game's protocol: the words of that
// protocol (page names, parameter names, the status words a reply starts with) are hidden strings in
// the client, and StringDecoder's stand-in hands them back undecoded. So this server answers each GET
// with the request's own path and query as plain text (never an empty body): the client's request and
// reply code runs, and the replies match none of the game's status words.
// Start: dotnet run --project stubs/GameServer -- 8080
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Threading;

public sealed class EchoServer : IDisposable
{
	private readonly HttpListener listener = new HttpListener();

	private readonly List<string> requests = new List<string>();

	private readonly Action<string> log;

	public EchoServer(int port, Action<string> log = null)
	{
		this.log = log;
		listener.Prefixes.Add("http://localhost:" + port + "/");
		listener.Start();
		new Thread(Serve) { IsBackground = true }.Start();
	}

	// The path and query of each request so far, in the order they came.
	public IReadOnlyList<string> Requests
	{
		get
		{
			lock (requests)
			{
				return requests.ToArray();
			}
		}
	}

	private void Serve()
	{
		while (listener.IsListening)
		{
			HttpListenerContext context;
			try
			{
				context = listener.GetContext();
			}
			catch (Exception)
			{
				return;
			}
			try
			{
				Answer(context);
			}
			catch (Exception e)
			{
				log?.Invoke("reply failed: " + e.Message);
			}
		}
	}

	private void Answer(HttpListenerContext context)
	{
		string pathAndQuery = context.Request.Url.PathAndQuery;
		lock (requests)
		{
			requests.Add(pathAndQuery);
		}
		log?.Invoke(context.Request.HttpMethod + " " + pathAndQuery);
		string text = pathAndQuery;
		if (context.Request.HttpMethod != "GET")
		{
			context.Response.StatusCode = 405;
			text = "GET only";
		}
		byte[] body = Encoding.UTF8.GetBytes(text);
		context.Response.ContentType = "text/plain; charset=utf-8";
		context.Response.ContentLength64 = body.Length;
		context.Response.OutputStream.Write(body, 0, body.Length);
		context.Response.Close();
	}

	public void Dispose()
	{
		listener.Close();
	}
}

internal static class Program
{
	private static void Main(string[] args)
	{
		int port = args.Length > 0 ? int.Parse(args[0]) : 8080;
		using (EchoServer server = new EchoServer(port, Console.WriteLine))
		{
			Console.WriteLine("game server stand-in on http://localhost:" + port + "/ (answers each GET with its path and query)");
			Thread.Sleep(Timeout.Infinite);
		}
	}
}
