/*
 * Kinds of collection change: an item added, removed or updated.
 */
namespace MomApp.Core.Services
{
    public enum CollectionChangedType
    {
        Add,
        Remove,
        Update
    }
}
