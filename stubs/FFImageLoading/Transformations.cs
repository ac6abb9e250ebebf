// Stands in for FFImageLoading's transformations (package Xamarin.FFImageLoading.Transformations,
// not served here): plain descriptions of an image transformation, each named by its Key; no
// image is transformed here.
namespace FFImageLoading.Work
{
    public interface ITransformation
    {
        string Key { get; }
    }
}

namespace FFImageLoading.Transformations
{
    public class CircleTransformation : FFImageLoading.Work.ITransformation
    {
        public string Key => "CircleTransformation";
    }
}
