/*
 * Empty type for the help entries a question lists.
 */
namespace Fragenlernsoftware.Common.Fragen
{
    public class FrageZusatzInfo
    {
    } // CLASS
} // NAMESPACE
