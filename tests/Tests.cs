/*
 * Runs HelloWorld through Host.Play with several frame counts and inputs, checks the recorded draw
 * calls, prints each result and the tally, and returns the failure count as the exit code.
 */
#:project ../src/RetroBox.csproj
using Meldator.NeoRetroBox.Example;
using UnityEngine;

List<string> game = Host.Play(12, false, default);
// Index 0 holds the latest Cls because Cls clears the list.
bool[] checks = {
	Host.Play(11, false, default)[0] == "Cls(5)",
	game[0] == "Cls(13)",
	Host.Play(1, true, default)[0] == "Cls(13)",
	Host.Play(13, false, new Vector2(2, -1)).Contains("Camera(Vector2 { x = 2, y = -1 })"),
	game.Contains("PrintShadow(Drop Shadow!, 20, 20, 3, 0, -1, 0, 1)"),
	new[] { "Spr(4, 0, 18)", "Spr(143, 18, 18)", "Spr(1, 234, 18)", "Spr(10, 126, 36)" }.All(game.Contains),
};
int failed = checks.Count(ok => !ok);
Console.WriteLine(string.Join(" ", checks) + "\n" + (checks.Length - failed) + " passed, " + failed + " failed");
return failed;
