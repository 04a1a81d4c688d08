/*
 * Kinds of question: free text, multiple choice, or vocabulary.
 */
namespace FragenLernsoftware.Auswahldefinition
{
    public enum eFragentyp
    {
        Freitext,
        MultipleChoice,
        Vokabel
    }
} // NAMESPACE
