/*
 * Adds an extension that empties a list and returns its former items, in order, in a new list.
 */
using System.Collections.Generic;

namespace MomApp.Core.Helpers
{
    public static class ListExtensions
    {
        public static List<T> RemoveAndGetAll<T>(this List<T> list)
        {
            // The copy is taken before Clear, so the returned list keeps the items while the
            // caller's list ends up empty.
            var items = new List<T>(list);
            list.Clear();
            return items;
        }
    }
}
