namespace FragenLernsoftware.Benutzer
{
    /// <summary>
    /// Per-user information about one question, exposed through IFrageBase.FragenInfo.
    /// </summary>
    public class FragenInfo
    {
    } // CLASS
} // NAMESPACE
