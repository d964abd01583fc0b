// Stand-in for the archiver the program writes into its Temp folder and runs with 7-Zip's command line
// (x -y "archive" -aoa -o"folder"): it hands the same command on to Debian's 7z (package p7zip-full) and
// returns its exit code.
using System;
using System.Diagnostics;
using System.Linq;

internal static class Archiver
{
	private static int Main(string[] args)
	{
		var start = new ProcessStartInfo("7z", string.Join(" ", args.Select(Quote))) { UseShellExecute = false };
		using (Process sevenZip = Process.Start(start))
		{
			sevenZip.WaitForExit();
			return sevenZip.ExitCode;
		}
	}

	private static string Quote(string arg) => arg.StartsWith("-o") ? "\"-o" + arg.Substring(2) + "\"" : "\"" + arg + "\"";
}
