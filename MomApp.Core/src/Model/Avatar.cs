/*
 * Wraps raw photo bytes; the array is stored as given, not copied.
 */
namespace MomApp.Core.Model
{
    public class Avatar
    {
        public Avatar(byte[] photo)
        {
            Photo = photo;
        }

        public byte[] Photo { get; set; }
    }
}
