/*
 * Holds only a profile name.
 */
namespace MomApp.Core.Model
{
    public class InternalProfile
    {
        public string Name { get; set; }
    }
}
