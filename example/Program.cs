using System;

/// <summary>Starts the game at its title screen and reads host commands from standard input.</summary>
public static class Program {
	public static void Main () {
		Host.Start();
		ExampleSave.Write();
		string line;
		while ((line = Console.ReadLine()) != null) {
			try {
				if (!Host.Execute(line)) {
					break;
				}
			} catch (Exception e) {
				Console.WriteLine(e.Message);
			}
		}
		Console.WriteLine("host stopped");
	}
}
