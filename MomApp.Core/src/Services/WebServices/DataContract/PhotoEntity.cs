/*
 * One uploaded photo, given by its URL; ProfileService.UploadPhoto returns a list of these.
 */
namespace MomApp.Core.Services.WebServices.DataContract
{
    public class PhotoEntity
    {
        public string Url { get; set; }
    }
}
