// Stand-in for the site's kernel: the sign-in token that the kernel sends with each signed-in request.
namespace Brirezo.BiliKernel.Models.Authorization;

public sealed class BiliToken
{
    public string AccessToken { get; set; }

    public string RefreshToken { get; set; }

    public long Mid { get; set; }

    public DateTimeOffset ExpiresAt { get; set; }
}
