namespace XamControls
{
    /// <summary>
    /// An Accordion item: IsShow tells whether its detail is open.
    /// </summary>
    public interface IShowed
    {
        bool IsShow { get; set; }
    }
}
