/*
 * Fetches rank names and player data from a backend over HTTP, and GetRanks supplies the
 * tier-to-rank table that GetPlayerDisplayInfo needs.
 */
using System.Net.Http.Json;

namespace BackendProxy;

public record PlayerDisplayInfo(string Rank, string Level, string ErrorMessage);

public class Proxy
{
    private readonly HttpClient client = new() { BaseAddress = new Uri(Environment.GetEnvironmentVariable("BACKEND_URL")) };

    public Task<Dictionary<string, string>> GetRanks() => client.GetFromJsonAsync<Dictionary<string, string>>("ranks");

    public async Task<PlayerDisplayInfo> GetPlayerDisplayInfo(string region, string tag, Dictionary<string, string> ranks)
    {
        try
        {
            // A tag like "Name#123" yields the path segments "Name" and "123".
            string[] parts = tag.Split('#');
            var player = await client.GetFromJsonAsync<Dictionary<string, string>>($"player/{region}/{parts[0]}/{parts[1]}");
            return new(ranks[player["tier"]], player["level"], null);
        }
        catch (Exception e)
        {
            // Any failure, such as a tag without '#', an HTTP error or an unknown tier, returns
            // only the message.
            return new(null, null, e.Message);
        }
    }
}
