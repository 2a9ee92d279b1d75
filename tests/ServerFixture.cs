using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using UnityEngine;

// Starts the game server stand-in (stubs/GameServer, built with the solution) as a child process on a free port,
// for a test class (IClassFixture); Use() points the game at it after the test's fresh data folder.
public sealed class ServerFixture : IDisposable
{
	public readonly string Address;
	readonly Process process;

	public ServerFixture()
	{
		TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
		probe.Start();
		int port = ((IPEndPoint)probe.LocalEndpoint).Port;
		probe.Stop();
		Address = "127.0.0.1:" + port;
		// tests/bin/<configuration>/<framework>/ beside stubs/GameServer/bin/<configuration>/<framework>/
		DirectoryInfo output = new DirectoryInfo(Path.TrimEndingDirectorySeparator(AppContext.BaseDirectory));
		string dll = Path.Combine(output.Parent.Parent.Parent.Parent.FullName, "stubs", "GameServer", "bin", output.Parent.Name, output.Name, "GameServer.dll");
		if (!File.Exists(dll))
		{
			throw new FileNotFoundException("build the solution first", dll);
		}
		process = Process.Start(new ProcessStartInfo("dotnet", "\"" + dll + "\" " + port) { RedirectStandardOutput = true });
		// It prints a line once it listens.
		process.StandardOutput.ReadLine();
	}

	public void Use()
	{
		PlayerPrefs.SetString(OnlineController.KEY_SERVER, Address);
	}

	// Runs frames until done, the answers coming from the server in real time (10 s at most).
	public static void WaitFor(Func<bool> done)
	{
		for (int i = 0; i < 200 && !done(); i++)
		{
			Thread.Sleep(50);
			GameRun.Wait(0.1f);
		}
	}

	public void Dispose()
	{
		process.Kill();
		process.Dispose();
	}
}
