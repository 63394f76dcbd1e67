/*
 * Mirrors the view model's sections into a SelectorBar, with one item per section and the section
 * object as its Tag, and sends the user's pick back through SelectSectionCommand. The control
 * subscribes to SectionInitialized on load or when a new view model is set, and unsubscribes on
 * unload or replacement. Each such event rebuilds the items and restores the selection from
 * SelectedSection.
 */
using BiliCopilot.UI.ViewModels.Items;
using BiliCopilot.UI.ViewModels.View;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using System;
using System.Linq;

namespace BiliCopilot.UI.Controls.Player
{
    /// <summary>
    /// VideoPlayerSideHeader
    /// </summary>
    public sealed partial class VideoPlayerSideHeader : VideoPlayerPageControlBase
    {
        public VideoPlayerSideHeader()
        {
            this.InitializeComponent();
        }

        protected override void OnControlLoaded()
        {
            // This is hooked before the view-model check, so picks are still forwarded when the
            // view model arrives later through OnViewModelChanged.
            this.Selector.SelectionChanged += this.OnSelectorChanged;
            if (this.ViewModel is null)
            {
                return;
            }

            // Re-attached after an unload; removed first so a view model set before load isn't
            // subscribed twice.
            this.ViewModel.SectionInitialized -= this.OnViewModelSectionInitialized;
            this.ViewModel.SectionInitialized += this.OnViewModelSectionInitialized;
            InitializeSections();
        }

        protected override void OnControlUnloaded()
        {
            if (this.ViewModel != null)
            {
                this.ViewModel.SectionInitialized -= this.OnViewModelSectionInitialized;
            }

            this.Selector.SelectionChanged -= this.OnSelectorChanged;
        }

        protected override void OnViewModelChanged(VideoPlayerPageViewModel oldValue, VideoPlayerPageViewModel newValue)
        {
            if (oldValue is not null)
            {
                // Detaching the replaced view model keeps its later section events from rebuilding
                // this control's items.
                oldValue.SectionInitialized -= OnViewModelSectionInitialized;
            }

            if (newValue is null)
            {
                return;
            }

            newValue.SectionInitialized += OnViewModelSectionInitialized;
            InitializeSections();
        }

        private void OnViewModelSectionInitialized(object sender, EventArgs e) => InitializeSections();

        private void OnSelectorChanged(SelectorBar sender, SelectorBarSelectionChangedEventArgs args)
        {
            // SelectedItem can be null, for example after the items are cleared or when no item
            // matched, and then no command is executed.
            if (sender.SelectedItem != null)
            {
                // The Tag holds the section object stored by InitializeSections, so this recovers
                // the view-model item directly.
                var section = (sender.SelectedItem as SelectorBarItem).Tag as IPlayerSectionDetailViewModel;
                this.ViewModel.SelectSectionCommand.Execute(section);
            }
        }

        private void InitializeSections()
        {
            // Clearing first makes every call a full rebuild, so repeated SectionInitialized
            // events don't duplicate items.
            Selector.Items.Clear();
            if (ViewModel.Sections is not null)
            {
                foreach (var section in ViewModel.Sections)
                {
                    Selector.Items.Add(new SelectorBarItem()
                    {
                        Text = section.Title,
                        Tag = section,
                    });
                }
            }

            // The match compares Tag by reference, so if SelectedSection is not one of Sections
            // the bar ends up with nothing selected.
            Selector.SelectedItem = Selector.Items.FirstOrDefault(p => p.Tag == ViewModel.SelectedSection);
        }
    }
}
