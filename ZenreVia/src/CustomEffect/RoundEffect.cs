using Xamarin.Forms;

namespace ZenreVia.CustomEffect
{
    /// <summary>
    /// Rounds the view it is attached to (the popups' close button). It routes to the platform effect
    /// "ZenreVia.RoundEffect"; where a platform registers none, the view keeps its shape.
    /// </summary>
    public class RoundEffect : RoutingEffect
    {
        public RoundEffect() : base("ZenreVia.RoundEffect")
        {
        }
    }
}
