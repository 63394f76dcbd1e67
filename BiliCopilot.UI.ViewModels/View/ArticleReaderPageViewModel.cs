/*
 * Backs the article reader's tool bar. Initialize loads an article by id, and Show copies its
 * author, counts and like and favourite states into bindable properties. The like and favourite
 * toggles send the opposite of the current state, then show the article the service returns, so
 * the counts and flags come from the service's answer rather than from a local flip. Initialize
 * must run before the toggles or ShowUserSpace, which all read the stored article.
 */
using BiliCopilot.UI.Models;
using Brirezo.BiliKernel.Bili.Article;
using Brirezo.BiliKernel.Models;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;

namespace BiliCopilot.UI.ViewModels.View;

/// <summary>
/// The article reader's tool bar: the author, the counts, like, favourite, and the comment and AI panels.
/// </summary>
public sealed partial class ArticleReaderPageViewModel(IArticleService service, Launcher launcher) : ObservableObject
{
    private ArticleInformation _article;

    [ObservableProperty]
    private string _author;

    [ObservableProperty]
    private Uri _avatar;

    [ObservableProperty]
    private long _likeCount, _favoriteCount, _commentCount;

    [ObservableProperty]
    private bool _isVip, _isLiked, _isFavorited, _isCommentsOpened, _isAIOverlayOpened;

    [RelayCommand]
    private async Task InitializeAsync(string articleId) => Show(await service.GetArticleAsync(articleId));

    [RelayCommand]
    private async Task ToggleLikeAsync() => Show(await service.LikeAsync(_article.Id, !IsLiked));

    [RelayCommand]
    private async Task ToggleFavoriteAsync() => Show(await service.FavoriteAsync(_article.Id, !IsFavorited));

    [RelayCommand]
    private void ToggleComments() => IsCommentsOpened = !IsCommentsOpened;

    [RelayCommand]
    private void ToggleAIOverlayVisibility() => IsAIOverlayOpened = !IsAIOverlayOpened;

    [RelayCommand]
    private void ShowUserSpace() => launcher.OpenUserSpace(_article.Author.Id);

    private void Show(ArticleInformation article)
    {
        // Kept so the toggle and user-space commands can reach the article's id and its author's
        // id.
        _article = article;
        (Author, Avatar, IsVip) = (article.Author?.Name, article.Author?.Avatar?.SourceUri, article.IsAuthorVip);
        (LikeCount, FavoriteCount, CommentCount) = (article.LikeCount, article.FavoriteCount, article.CommentCount);
        (IsLiked, IsFavorited) = (article.IsLiked, article.IsFavorited);
    }
}
