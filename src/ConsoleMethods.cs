/*
 * Console helpers for separator lines, coloured messages, a region prompt and printing a player's
 * rank and level.
 */
namespace ConsoleMethods;

public static class ConsoleMethods
{
    public static void FullLine(bool emptyLineAbove = false)
    {
        if (emptyLineAbove) Console.WriteLine();
        // The line fills the current window width, e.g. 80 '=' characters in an 80-column console.
        Console.WriteLine(new string('=', Console.WindowWidth));
    }

    public static void Text(string text, ConsoleColor foreground, ConsoleColor background)
    {
        Console.ForegroundColor = foreground;
        Console.BackgroundColor = background;
        Console.WriteLine(text);
        // Resetting keeps the colours from leaking into later output.
        Console.ResetColor();
    }

    public static string RegionSelect()
    {
        Console.Write("\nRegion (EU, NA, AP, KR, LATAM, BR): ");
        return Console.ReadLine();
    }

    public static void PlayerStats(BackendProxy.PlayerDisplayInfo player)
    {
        Console.WriteLine($"Rank: {player.Rank}\nLevel: {player.Level}");
        FullLine();
    }
}
