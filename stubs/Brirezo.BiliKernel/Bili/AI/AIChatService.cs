// Stand-in for the AI chat server, which can't be had here: it answers from the request's own text.
namespace Brirezo.BiliKernel.Bili.AI;

/// <summary>
/// Sends a request to the AI and reads its answer.
/// </summary>
public interface IAIChatService
{
    /// <summary>
    /// The answer in parts, as the server streams it.
    /// </summary>
    IAsyncEnumerable<string> SendAsync(string request);
}

/// <summary>
/// Answers with the lines of the request's material (the text after its first blank line) as a list.
/// </summary>
public sealed class AIChatService : IAIChatService
{
    public async IAsyncEnumerable<string> SendAsync(string request)
    {
        var material = request.Split("\n\n", 2) is [_, var rest] ? rest : string.Empty;
        var lines = material.Split('\n', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
        if (lines.Length == 0)
        {
            throw new InvalidOperationException("The request has no material to answer about.");
        }

        yield return "**要点**\n\n";
        foreach (var line in lines)
        {
            await Task.Yield();
            yield return $"- {line}\n";
        }
    }
}
