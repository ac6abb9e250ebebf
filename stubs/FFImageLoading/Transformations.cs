// Stands in for FFImageLoading's transformations (package Xamarin.FFImageLoading.Transformations,
// not served here): plain markers of an image transformation; no image is transformed here.
namespace FFImageLoading.Work
{
    public interface ITransformation
    {
    }
}

namespace FFImageLoading.Transformations
{
    public class CircleTransformation : FFImageLoading.Work.ITransformation
    {
    }
}
