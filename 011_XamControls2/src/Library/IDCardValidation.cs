namespace XamControls2.Library
{
    /// <summary>
    /// Checks a resident identity card number, as XamControls' IDCardValidation does.
    /// </summary>
    public class IDCardValidation : XamControls.Library.IDCardValidation
    {
    }
}
