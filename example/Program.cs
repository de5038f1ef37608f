// The example host: it does the engine's part and no more. It registers the scenes, starts the
// first one, and then reads the player's commands from standard input, one a line, until `quit`
// or the end of input. Saves go to the folder given as the first argument, else $SAVE, else ./save.
using System;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;

public static class Program
{
	public static int Main(string[] args)
	{
		string save = args.Length > 0 ? args[0] : Environment.GetEnvironmentVariable("SAVE");
		save = Path.GetFullPath(string.IsNullOrEmpty(save) ? "save" : save);
		Directory.CreateDirectory(save);
		Application.persistentDataPath = save;

		Scenes.Register();
		SceneManager.LoadScene("boot");
		Host.Frame();   // LoadGame moves on to the menu
		Host.Frame();   // the menu starts

		string line;
		while (!Host.quitRequested && (line = Console.ReadLine()) != null)
		{
			line = line.TrimStart().TrimEnd('\r');
			if (line.Trim().Length == 0 || line.StartsWith("#")) continue;
			if (Console.IsInputRedirected) Console.WriteLine("> " + line);
			if (line.Trim() == "quit") break;
			Console.WriteLine(Commands.Run(line));
		}
		if (Host.quitRequested) Console.WriteLine("The game quit.");
		return 0;
	}
}
