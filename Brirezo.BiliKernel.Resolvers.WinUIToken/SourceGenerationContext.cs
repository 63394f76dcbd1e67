using System.Text.Json.Serialization;
using Brirezo.BiliKernel.Models.Authorization;

namespace Brirezo.BiliKernel.Resolvers.WinUIToken
{
    [JsonSourceGenerationOptions(WriteIndented = true)]
    [JsonSerializable(typeof(BiliToken))]
    internal sealed partial class SourceGenerationContext : JsonSerializerContext
    {
    }
}
