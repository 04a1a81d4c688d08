namespace Fragenlernsoftware.Common.Media
{
    /// <summary>
    /// Speech output of a question, exposed as IFrageBase.SprachAusgabe.
    /// </summary>
    public class AudioSupport
    {
    } // CLASS
} // NAMESPACE
