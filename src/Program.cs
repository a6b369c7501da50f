/*
 * Console tool that loads a rank table once, asks for a region, then loops forever: each entered
 * tag is looked up through the proxy with that region and table, and either the player's stats or
 * the returned error message is printed.
 */
using BackendProxy;
using ConsoleMethods;

Console.Title = "Valorant Report v1.0";

Proxy proxy = new();

Dictionary<string, string> ranks = proxy.GetRanks().Result;

ConsoleMethods.ConsoleMethods.FullLine ();

ConsoleMethods.ConsoleMethods.Text ("VALORANT REPORT", ConsoleColor.Yellow, ConsoleColor.Black);

ConsoleMethods.ConsoleMethods.FullLine ();

string region = ConsoleMethods.ConsoleMethods.RegionSelect();

Console.WriteLine(); ConsoleMethods.ConsoleMethods.FullLine();

while (true)
{
    Console.Write("\nPlayer tag: ");
    string tag = Console.ReadLine();

    ConsoleMethods.ConsoleMethods.FullLine(true);

    ConsoleMethods.ConsoleMethods.Text("Fetching player data...", ConsoleColor.White, ConsoleColor.Black);

    ConsoleMethods.ConsoleMethods.FullLine();

    // An empty or null region falls back to "EU".
    var player = await proxy.GetPlayerDisplayInfo(string.IsNullOrEmpty(region) ? "EU" : region, tag, ranks);

    // Missing rank and level together mark a failed lookup; continue skips the stats and prompts
    // for the next tag.
    if (player.Rank == null && player.Level == null) 
    {
        ConsoleMethods.ConsoleMethods.Text("An error occured with the following message:", ConsoleColor.Red, ConsoleColor.Black);

        ConsoleMethods.ConsoleMethods.Text(player.ErrorMessage, ConsoleColor.White, ConsoleColor.Black);

        ConsoleMethods.ConsoleMethods.FullLine();

        continue;
    }

    ConsoleMethods.ConsoleMethods.PlayerStats(player);    
}
