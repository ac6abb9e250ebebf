/*
 * Holds one flag, IsMatch, read from the response to a like.
 */
namespace MomApp.Core.Services.WebServices.DataContract
{
    public class LikeMomResponse
    {
        public bool IsMatch { get; set; }
    }
}
