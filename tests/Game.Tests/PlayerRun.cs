using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Runs the player on a script of its own commands, in a fresh run folder unless one is given.</summary>
public static class PlayerRun
{
	public static string NewFolder()
	{
		string dir = Path.Combine(Path.GetTempPath(), "game-test-" + Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(dir);
		return dir;
	}

	public static string Run(string scene, string data, params string[] commands)
	{
		StringWriter output = new StringWriter();
		string[] args = scene == null ? new[] { "--data", data, "--seed", "1" } : new[] { "--data", data, "--seed", "1", scene };
		Player.Run(args, new StringReader(string.Join("\n", commands) + "\n"), output);
		return output.ToString();
	}

	/// <summary>More commands for the run that is going on, after a test has looked at or set up its state.</summary>
	public static string Continue(params string[] commands)
	{
		StringWriter output = new StringWriter();
		foreach (string c in commands) if (!Player.Execute(c, output)) break;
		return output.ToString();
	}
}
