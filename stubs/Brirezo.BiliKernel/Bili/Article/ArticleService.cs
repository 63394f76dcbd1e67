// Stand-in for the site's kernel: articles and the signed-in user's like and favourite of them, kept in memory.
using Brirezo.BiliKernel.Models;

namespace Brirezo.BiliKernel.Bili.Article;

public interface IArticleService
{
    Task<ArticleInformation> GetArticleAsync(string articleId);

    /// <summary>
    /// Likes or unlikes the article; returns it with its new count.
    /// </summary>
    Task<ArticleInformation> LikeAsync(string articleId, bool isLike);

    /// <summary>
    /// Adds it to or removes it from the favourites; returns it with its new count.
    /// </summary>
    Task<ArticleInformation> FavoriteAsync(string articleId, bool isFavorite);
}

public sealed class ArticleService(BiliKernelData data) : IArticleService
{
    public Task<ArticleInformation> GetArticleAsync(string articleId)
        => Task.FromResult(data.Articles.FirstOrDefault(p => p.Id == articleId) ?? throw new KeyNotFoundException($"No article {articleId}."));

    public async Task<ArticleInformation> LikeAsync(string articleId, bool isLike)
    {
        var article = await GetArticleAsync(articleId);
        if (article.IsLiked != isLike)
        {
            article.IsLiked = isLike;
            article.LikeCount += isLike ? 1 : -1;
        }

        return article;
    }

    public async Task<ArticleInformation> FavoriteAsync(string articleId, bool isFavorite)
    {
        var article = await GetArticleAsync(articleId);
        if (article.IsFavorited != isFavorite)
        {
            article.IsFavorited = isFavorite;
            article.FavoriteCount += isFavorite ? 1 : -1;
        }

        return article;
    }
}
