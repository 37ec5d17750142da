// The start: `dotnet run --project example [-- --android] < session.txt` runs the app and takes commands from standard input.
using System;
using System.Linq;

public static class Program
{
	public static void Main(string[] args)
	{
		Host host = Host.Start(args.Contains("--android"));
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			Console.WriteLine("> " + line);
			host.Run(line);
		}
	}
}
