using System.Text.Json.Serialization;

namespace Brirezo.BiliKernel.Resolvers.WinUIToken
{
    [JsonSourceGenerationOptions(WriteIndented = true)]
    [JsonSerializable(typeof(global::Brirezo.BiliKernel.Models.Authorization.BiliToken))]
    internal sealed partial class SourceGenerationContext : JsonSerializerContext
    {
    }
}
