/*
 * Geographic point as longitude and latitude.
 */
namespace MomApp.Core.Model
{
    public class Location
    {
        public double Longitude { get; set; }

        public double Latitude { get; set; }
    }
}
