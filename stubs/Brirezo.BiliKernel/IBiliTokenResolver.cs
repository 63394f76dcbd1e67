// Stand-in for the site's kernel: the interface through which the kernel keeps the sign-in token.
using Brirezo.BiliKernel.Models.Authorization;

namespace Brirezo.BiliKernel;

/// <summary>
/// Gets, saves and removes the sign-in token.
/// </summary>
public interface IBiliTokenResolver
{
    /// <summary>
    /// The saved token, or null.
    /// </summary>
    BiliToken GetToken();

    void SaveToken(BiliToken token);

    void RemoveToken();
}
