/*
 * Replaces an observable collection's contents in place by clearing it and then adding each item,
 * so bound views keep the same collection instance.
 */
using System.Collections.ObjectModel;

namespace BiliCopilot.UI.Extensions;

public static class CollectionExtensions
{
    public static void ReplaceWith<T>(this ObservableCollection<T> collection, IEnumerable<T> items)
    {
        collection.Clear();
        foreach (var item in items)
        {
            collection.Add(item);
        }
    }
}
