/*
 * Knowledge levels, from Unbekannt to KeinErrorBisKubus, that grading reports.
 */
namespace FragenLernsoftware.Auswahldefinition
{
    public enum eKenntnisstand
    {
        Unbekannt,
        Falsch,
        VielleichtRichtig,
        KeinErrorBisKubus
    }
} // NAMESPACE
