/*
 * A Xamarin.Forms Editor subclass with an empty constructor and no added members or behavior.
 */
using Xamarin.Forms;

namespace ZenreVia.Controls
{
    public class CustomEditor : Editor
    {
        public CustomEditor()
        {

        }
    }
}
