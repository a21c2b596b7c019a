/*
 * Works on Player without running frames: Add merges a level's state by name, and Write and Read
 * round-trip the name and states through a file.
 */
using System.IO;
using Xunit;

// The rules of progress that need no frames: Player keeps its levels' states and writes them to a file.
public class ProgressRulesTests
{
	[Fact]
	public void AddNeverDowngradesACompletedLevelAndIgnoresUnknownNames()
	{
		Player player = new Player();
		player._database.Add(new Level("Nivel1", ESTADO.Not_Started));
		player._database.Add(new Level("Nivel2", ESTADO.Completed));

		// Nivel1 moves from Not_Started to In_Progress, Nivel2 stays Completed, and Nivel9, not in
		// the list, is dropped, so the count stays 2.
		player.Add(new Level("Nivel1", ESTADO.In_Progress));
		player.Add(new Level("Nivel2", ESTADO.In_Progress));
		player.Add(new Level("Nivel9", ESTADO.Completed));

		Assert.Equal(ESTADO.In_Progress, player._database[0].status);
		Assert.Equal(ESTADO.Completed, player._database[1].status);
		Assert.Equal(2, player._database.Count);
	}

	[Fact]
	public void WriteThenReadGivesBackTheNameAndTheStates()
	{
		Player player = new Player();
		player._name = "Ana";
		player._database.Add(new Level("Nivel1", ESTADO.Completed));
		player._database.Add(new Level("Nivel2", ESTADO.In_Progress));
		// A random file in the temp directory keeps runs from sharing a save.
		string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

		player.Write(path);
		Player read = Player.Read(path);
		// The file is deleted before the last assert, so the final Read checks that a missing path
		// gives null.
		File.Delete(path);

		Assert.Equal("Ana", read._name);
		Assert.Equal(new[] { "Nivel1", "Nivel2" }, read._database.ConvertAll(l => l.name));
		Assert.Equal(new[] { ESTADO.Completed, ESTADO.In_Progress }, read._database.ConvertAll(l => l.status));
		Assert.Null(Player.Read(path));
	}
}
