/*
 * With no attribute, Json.NET matches Name by its property name.
 */
namespace MomApp.Core.Services.WebServices.DataContract
{
    public class RegisterExternalResponse
    {
        public string Name { get; set; }
    }
}
