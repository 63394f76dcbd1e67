/*
 * Base classes that tie the favourite folder controls to their view model types. None of them sets
 * a view model, so a parent must supply one.
 */
using BiliCopilot.UI.ViewModels.Components;
using Brirezo.WinUI.Share.Base;

namespace BiliCopilot.UI.Controls.Favorites;

/// <summary>
/// <see cref="UgcFavoriteViewModel"/> 的控件基类，视图模型由父级传入.
/// </summary>
public abstract class UgcFavoriteControlBase : LayoutUserControlBase<UgcFavoriteViewModel>;

public abstract class VideoFavoriteControlBase : LayoutUserControlBase<VideoFavoriteViewModel>;

public abstract class FavoriteFolderControlBase : LayoutUserControlBase<FavoriteFolderViewModelBase>;
