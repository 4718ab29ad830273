using Xamarin.Forms;

namespace XamControls2
{
    /// <summary>
    /// Editor that the platform renderer draws without its own border.
    /// </summary>
    public class CustomEditor : Editor
    {
    }
}
