/*
 * Text keys looked up through a view model's TextSource with nameof, e.g. nameof(Id.AddButton).
 */
namespace MomApp.Core.Extensions
{
    public enum Id
    {
        AddChildTitle,
        EditChildTitle,
        AddButton,
        EditButton
    }
}
