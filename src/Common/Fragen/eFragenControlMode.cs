/*
 * Display modes for a question; Dont_Care is the only value.
 */
namespace Fragenlernsoftware.Common.Fragen
{
    public enum eFragenControlMode
    {
        Dont_Care
    }
} // NAMESPACE
