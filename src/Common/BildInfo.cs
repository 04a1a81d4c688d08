namespace Fragenlernsoftware.Common
{
    /// <summary>
    /// Describes one picture, as used for answer pictures and in IBildInfos lists.
    /// </summary>
    public class BildInfo
    {
    } // CLASS
} // NAMESPACE
