using FragenLernsoftware.Auswahldefinition;
using System.Collections.Generic;
using System.Data;
using System.Windows.Documents;

namespace Fragenlernsoftware.FragenControls.VocCorrector
{
    public class CorrectionWorker
    {
        #region ####### Interface ################################

        public class WorkerResult
        {
            public List<ErrorInfo> ErrorList { get; set; }

            public string CorrectWort { get; set; }

            public bool IsOriginal { get; set; }

            public string[] Wortliste { get; set; }

            public bool HasCorrectParts { get; set; }
        }

        #endregion

        #region ####### private ########################  ########################

        private const int FehlerToleranz = 2;
        private const string Satzzeichen = ".,;:?!\"'()[]/&-";
        private readonly string[] _userWorte;
        private readonly string[] _loesungsWorte;
        private readonly string[] _fuellWorte;
        private readonly CorrectionConfig _config;
        private readonly DataRow _dtRow;
        private readonly eAbfrageRichtung _richtung;
        private readonly List<Alternative> _alternativen;

        #endregion

        #region ####### helper class ##############################

        private class Alternative
        {
            public string Text { get; set; }

            public bool IsOptional { get; set; }
        }

        private class ErrorBucket
        {
            public List<ErrorInfo> Errors { get; set; }
        }

        #endregion
    } // CLASS
} // NAMESPACE
