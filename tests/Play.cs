using System;
using System.IO;
using Xunit;

// The game keeps static state, as one process would: tests run one at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>Feeds the example's input commands and returns what the run printed.</summary>
static class Play
{
	/// <summary>Starts a new run at the title, then runs the commands.</summary>
	public static string FromTitle (string commands)
	{
		return Capture (() => {
			Program.Start ();
			Run (commands);
		});
	}

	/// <summary>Goes on with the run as it is.</summary>
	public static string Then (string commands)
	{
		return Capture (() => Run (commands));
	}

	static void Run (string commands)
	{
		foreach (string line in commands.Split ('\n'))
			Program.Run (line);
	}

	static string Capture (Action action)
	{
		TextWriter console = Console.Out;
		StringWriter output = new StringWriter ();
		Console.SetOut (output);
		try {
			action ();
		} finally {
			Console.SetOut (console);
		}
		return output.ToString ();
	}
}
