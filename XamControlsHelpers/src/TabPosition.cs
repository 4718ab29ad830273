namespace XamControls
{
    /// <summary>
    /// Where a TabView puts its tab bar.
    /// </summary>
    public enum TabPosition
    {
        Top,
        Bottom
    }
}
