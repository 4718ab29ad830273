namespace XamControls.Utility
{
    /// <summary>
    /// Kinds of chat group, with the numbers the server gives a group's Lb.
    /// </summary>
    public enum EnumLB
    {
        Teacher = 4
    }
}
