using System.Text.Json;

namespace BiliCopilot.UI.Models;

/// <summary>
/// The settings: one entry per setting in settings.json of the app's data folder, written on each change.
/// </summary>
public sealed class SettingsStore
{
    private readonly string _path;
    private readonly Dictionary<string, JsonElement> _values;

    public SettingsStore(string folder)
    {
        Folder = folder;
        _path = Path.Combine(folder, "settings.json");
        _values = File.Exists(_path) ? JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(File.ReadAllText(_path)) : [];
    }

    public string Folder { get; }

    public T Read<T>(string key, T defaultValue)
        => _values.TryGetValue(key, out var value) ? value.Deserialize<T>() : defaultValue;

    public void Write<T>(string key, T value)
    {
        _values[key] = JsonSerializer.SerializeToElement(value);
        Directory.CreateDirectory(Folder);
        File.WriteAllText(_path, JsonSerializer.Serialize(_values));
    }
}
