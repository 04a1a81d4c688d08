/*
 * Holds one process-wide ConfigDatenbank whose replaceable CorrecterScript settings the vocabulary
 * correction reads when grading answers.
 */
using Fragenlernsoftware.FragenControls.VocCorrector;

namespace Fragenlernsoftware.Common
{
    public static class ConfigKeeper
    {
        public static ConfigDatenbank DB { get; } = new ConfigDatenbank();

        public class ConfigDatenbank
        {
            public CorrectionConfig CorrecterScript { get; set; } = new CorrectionConfig();
        }
    } // CLASS
} // NAMESPACE
