using Xamarin.Forms;

namespace XamControls
{
    /// <summary>
    /// Image shown clipped to a circle; the clipping is the platform's part.
    /// </summary>
    public class CircleImage : Image
    {
    }
}
