// Stand-in for em2668Updater.exe, the program that asks the update server for a newer version
// and installs it. The server's answer, the newest version, comes from the environment variable
// EM2668_LATEST_VERSION.
using System;
using System.IO;
using System.Reflection;

static class Updater
{
	static int Main(string[] args)
	{
		string latest = Environment.GetEnvironmentVariable("EM2668_LATEST_VERSION");
		string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "em2668.exe");
		Version current = AssemblyName.GetAssemblyName(exe).Version;
		bool newer = !string.IsNullOrEmpty(latest) && new Version(latest) > current;

		// "noinstall" only asks: exit code 1 means a newer version exists.
		if (args.Length > 0 && args[0] == "noinstall")
			return newer ? 1 : 0;

		Console.WriteLine(newer ? "Would install version " + latest + " over " + current : "Nothing to install");
		return 0;
	}
}
