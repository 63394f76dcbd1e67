using System.Collections.ObjectModel;

namespace BiliCopilot.UI.Extensions;

public static class CollectionExtensions
{
    /// <summary>
    /// Replaces the items of <paramref name="collection"/> with <paramref name="items"/>.
    /// </summary>
    public static void ReplaceWith<T>(this ObservableCollection<T> collection, IEnumerable<T> items)
    {
        collection.Clear();
        foreach (var item in items)
        {
            collection.Add(item);
        }
    }
}
