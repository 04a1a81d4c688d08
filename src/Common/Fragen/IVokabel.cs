/*
 * Adds what a vocabulary question needs: its query direction, the typed answer, and a formatted
 * correction.
 */
using System.Windows.Documents;
using FragenLernsoftware.Auswahldefinition;

namespace Fragenlernsoftware.Common.Fragen
{
    public interface IVokabel
    {
        eAbfrageRichtung Richtung { get; }

        string UserAntwort { get; set; }

        FlowDocument CorrectedAntwort { get; }
    } // INTERFACE
} // NAMESPACE
