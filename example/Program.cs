// The device's part: starts the app from its launcher through the Android stand-in, then reads
// one command a line on standard input and prints the screen after each.
using System;
using Android.Host;

class Program
{
	/// <summary>
	/// Printed with the exception's message when a command cannot be run.
	/// </summary>
	const string Usage = "commands: tap ID | tap ID ROW | row N | type ID TEXT | link URL | back | launch | quit";

	static void Main()
	{
		Device.Install(typeof(News_World.SplashActivity).Assembly);
		Device.Launch();
		Print();
		string line;
		// The loop ends at the end of input, or once the app's process stops, for example after a
		// fatal exception.
		while (!Device.Stopped && (line = Console.ReadLine()) != null)
		{
			// A count of 3 keeps the rest of the line in the third word, so "type q a b" gives
			// "type", "q" and "a b", and typed text may hold spaces.
			string[] words = line.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0)
				continue;
			if (words[0] == "quit")
				return;
			Console.WriteLine("> " + line.Trim());
			try
			{
				Run(words);
			}
			catch (Exception e)
			{
				Console.WriteLine(Usage + " (" + e.Message + ")");
				// Skipping Print leaves the screen unprinted after a failed command.
				continue;
			}
			Print();
		}
	}

	static void Run(string[] words)
	{
		switch (words[0])
		{
			case "tap":
				// "tap ID ROW" looks for the id inside that list row.
				if (words.Length == 3)
					Device.Tap(words[1], int.Parse(words[2]));
				else
					Device.Tap(words[1]);
				break;
			case "row":
				Device.TapRow(int.Parse(words[1]));
				break;
			case "type":
				// With no text given, the field is set to "".
				Device.Type(words[1], words.Length == 3 ? words[2] : "");
				break;
			case "link":
				Device.Follow(words[1]);
				break;
			case "back":
				Device.Back();
				break;
			case "launch":
				Device.Launch();
				break;
			default:
				throw new ArgumentException(words[0]);
		}
	}

	static void Print()
	{
		Console.Write(Device.Screen());
		foreach (string s in Device.Output)
			Console.WriteLine("  " + s);
		// Clearing the output means each toast, intent or log line is printed only once.
		Device.Output.Clear();
	}
}
