namespace ZenreVia.Common
{
    /// <summary>
    /// The older models' name for ObservableObject.
    /// </summary>
    public class BindableBase : Helpers.ObservableObject
    {
    }
}
