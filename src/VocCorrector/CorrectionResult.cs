/*
 * Outcome of a vocabulary correction: the knowledge level reached and a result document.
 */
using System.Windows.Documents;
using FragenLernsoftware.Auswahldefinition;

namespace Fragenlernsoftware.FragenControls.VocCorrector
{
    public class CorrectionResult
    {
        public eKenntnisstand Kenntnisstand { get; set; }

        public FlowDocument ResultDoc { get; set; }
    } // CLASS
} // NAMESPACE
