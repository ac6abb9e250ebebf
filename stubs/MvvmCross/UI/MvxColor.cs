// Stands in for MvvmCross's MvxColor and MvxColors (package MvvmCross, not served here): an RGBA
// colour value and the named colours the app uses.
namespace MvvmCross.UI
{
    public class MvxColor
    {
        public MvxColor(int red, int green, int blue, int alpha = 255)
        {
            R = red;
            G = green;
            B = blue;
            A = alpha;
        }

        public int R { get; }

        public int G { get; }

        public int B { get; }

        public int A { get; }
    }

    public static class MvxColors
    {
        public static MvxColor White => new MvxColor(255, 255, 255);
    }
}
