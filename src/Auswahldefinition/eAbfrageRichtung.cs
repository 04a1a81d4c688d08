/*
 * Directions a vocabulary question can be asked in, including Unset.
 */
namespace FragenLernsoftware.Auswahldefinition
{
    public enum eAbfrageRichtung
    {
        Unset,
        DeutschEnglisch,
        EnglischDeutsch
    }
} // NAMESPACE
