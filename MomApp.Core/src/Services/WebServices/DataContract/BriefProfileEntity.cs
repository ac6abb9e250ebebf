/*
 * Body that ProfileService.UpdateBriefProfile serializes to JSON and sends by PUT.
 */
namespace MomApp.Core.Services.WebServices.DataContract
{
    public class BriefProfileEntity
    {
        public string Name { get; set; }

        public string LastName { get; set; }

        public string Sex { get; set; }
    }
}
