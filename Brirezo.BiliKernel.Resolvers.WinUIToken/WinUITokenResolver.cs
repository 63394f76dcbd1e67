/*
 * Reads, writes and deletes the sign-in token as a single JSON file, using the source-generated
 * serializer context.
 */
using System.Text.Json;
using Brirezo.BiliKernel.Models.Authorization;

namespace Brirezo.BiliKernel.Resolvers.WinUIToken
{
    /// <summary>
    /// Keeps the sign-in token as token.json in the app's local data folder.
    /// </summary>
    public sealed class WinUITokenResolver(string folder) : IBiliTokenResolver
    {
        private readonly string _path = Path.Combine(folder, "token.json");

        /// <summary>
        /// A missing file gives null; a file holding invalid JSON makes Deserialize throw.
        /// </summary>
        public BiliToken GetToken()
            => File.Exists(_path) ? JsonSerializer.Deserialize(File.ReadAllText(_path), SourceGenerationContext.Default.BiliToken) : null;

        public void SaveToken(BiliToken token)
        {
            // WriteAllText fails when the folder is missing, so the folder is created first; an
            // existing folder is left as it is.
            Directory.CreateDirectory(folder);
            File.WriteAllText(_path, JsonSerializer.Serialize(token, SourceGenerationContext.Default.BiliToken));
        }

        public void RemoveToken()
        {
            if (File.Exists(_path))
            {
                File.Delete(_path);
            }
        }
    }
}
