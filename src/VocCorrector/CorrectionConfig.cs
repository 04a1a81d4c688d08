using System;

namespace Fragenlernsoftware.FragenControls.VocCorrector
{
    /// <summary>
    /// Serialization stores the private fields by name, so renaming or removing one breaks reading
    /// previously serialized instances.
    /// </summary>
    [Serializable()]
    public class CorrectionConfig
    {
        /// <summary>
        /// A const is copied into referencing assemblies at compile time; changing it needs those
        /// rebuilt too.
        /// </summary>
        public const string Key = "VocCorrectionConfigKey";
        /// <summary>
        /// All options default to false, so a new instance has every option switched off.
        /// </summary>
        private bool _ignoreSymbols;
        private bool _useAlternativen;
        private bool _ignoreGrossKleinschreibung;
        private bool _ignoreToBe;
        private bool _ignoreSomeone;
        private bool _ignoreTippfehler;

        /// <summary>
        /// Ob Alternativübersetzungen mit einweißen sollen...
        /// </summary>
        public bool UseAlternativen {
            get { return _useAlternativen; }
            set { _useAlternativen = value; }
        }

        /// <summary>
        /// Ob bei der Prüfung die Groß/Kleinschreibung ignoriert werden soll...
        /// </summary>
        public bool IgnoreGrossKleinschreibung {
            get { return _ignoreGrossKleinschreibung; }
            set { _ignoreGrossKleinschreibung = value; }
        }

        public bool IgnoreToBe {
            get { return _ignoreToBe; }
            set { _ignoreToBe = value; }
        }

        public bool IgnoreSomeone {
            get { return _ignoreSomeone; }
            set { _ignoreSomeone = value; }
        }

        /// <summary>
        /// Ob Tippfehler akzeptiert werden sollen.
        /// </summary>
        public bool IgnoreTippfehler {
            get { return _ignoreTippfehler; }
            set { _ignoreTippfehler = value; }
        }

        /// <summary>
        /// Ob Sonderzeichen ignoriert werden sollen.
        /// </summary>
        public bool IgnoreSymbols {
            get { return _ignoreSymbols; }
            set { _ignoreSymbols = value; }
        }
    }
}
