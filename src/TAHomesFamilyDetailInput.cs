namespace Obsalin
{
    /// <summary>
    /// A listing's detail as the detail pass deserializes it from a response.
    /// </summary>
    public class TAHomesFamilyDetailInput
    {
    }
}
