using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Threading;
using UnityEngine;

// The start: does the engine player's part and no more. Builds the scene, points the game at the
// server given on the command line, calls Init(), runs frames in real time, prints each change of what
// the screen shows and runs the commands typed on stdin (see Commands.cs; end of input quits).
// Application.Quit ends it. The game's own log goes to stderr.
// Start: dotnet run --project player -- http://localhost:8080/
internal static class Program
{
	private const int FrameMilliseconds = 50;

	private static int Main(string[] args)
	{
		string url = args.Length > 0 ? args[0] : "http://localhost:8080/";
		SessionManager.ServiceUrl = url.EndsWith("/") ? url : url + "/";
		BingoGame game = Scene.Build();
		game.Init();
		ScreenWatcher watcher = new ScreenWatcher();
		watcher.Print(Console.Out);
		ConcurrentQueue<string> lines = new ConcurrentQueue<string>();
		Thread reader = new Thread(() =>
		{
			string line;
			while ((line = Console.ReadLine()) != null)
			{
				lines.Enqueue(line);
			}
			lines.Enqueue("quit");
		});
		reader.IsBackground = true;
		reader.Start();
		Stopwatch clock = Stopwatch.StartNew();
		double last = 0.0;
		double waitUntil = 0.0;
		while (!Application.QuitRequested)
		{
			Thread.Sleep(FrameMilliseconds);
			double now = clock.Elapsed.TotalSeconds;
			PlayerLoop.Tick((float)(now - last));
			last = now;
			watcher.Print(Console.Out);
			if (now >= waitUntil && lines.TryDequeue(out string command))
			{
				Console.WriteLine("> " + command);
				waitUntil = now + Commands.Run(game, command);
				watcher.Print(Console.Out);
			}
		}
		return 0;
	}
}
