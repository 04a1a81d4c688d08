/*
 * A vocabulary question read from a DataRow and asked in a given direction, with the user's typed
 * answer kept in UserAntwort. Each read of IsRichtigBeantwortet hands the answer, the row, the
 * direction and the configured correction rules to a new CorrectionWorker. It accepts only the
 * best result level.
 */
using System;
using System.Data;
using System.Windows.Documents;
using Fragenlernsoftware.Common.Fragen;
using Fragenlernsoftware.FragenControls.FragenControls;
using Fragenlernsoftware.FragenControls.VocCorrector;
using FragenLernsoftware.Auswahldefinition;
using System.CodeDom;
using Fragenlernsoftware.Common;
using System.Windows.Controls;

namespace Fragenlernsoftware.FragenControls.FragenData
{
    public class FrageVokabel : FrageBase,IVokabel
    {
        public FrageVokabel(DataRow row, eAbfrageRichtung richtung) : base(row)
        {
            // The row's columns are read later by CorrectionWorker, according to this direction.
            Richtung = richtung;
        }

        #region ####### Interface #################

        public eAbfrageRichtung Richtung { get; private set; }

        public string UserAntwort { get; set; }


        public FlowDocument CorrectedAntwort { get; private set; }

        #endregion ####### Interface #################

        // private members ####################################################
        #region ### data ###

        private bool _isVielleichtRichtig;
        #endregion
        #region ### properties ###

        private bool IsVielleichtRichtig {
            get { return _isVielleichtRichtig; }
            set { _isVielleichtRichtig = value; }
        }

        #endregion

        public string VokabelBeispiel { get; private set; }

        public string AntwortVokabel { get; private set; }

        public string AntwortVokabelBeispiel { get; private set; }

        // Property Overrrides ###########################################
        public override bool IsDatenEingegeben { get { return (!String.IsNullOrWhiteSpace(UserAntwort) && Richtung != eAbfrageRichtung.Unset); } }
        /// <summary>
        /// Data counts as present whenever a direction is set; the row's content is not checked
        /// here.
        /// </summary>
        public override bool IsDatenVorhanden { get { return Richtung != eAbfrageRichtung.Unset; } }
        /// <summary>
        /// A full correction runs on every read, so repeated reads repeat the whole comparison.
        /// VielleichtRichtig and Falsch both give false here.
        /// </summary>
        public override bool IsRichtigBeantwortet {
            get {
                var corrtask = new CorrectionWorker(UserAntwort, DataRow,
                    Richtung, ConfigKeeper.DB.CorrecterScript);
                var cres = corrtask.Start();
                return cres.Kenntnisstand == eKenntnisstand.KeinErrorBisKubus;
            }
        }

        public override void ClearUserInput()
        {
            // Only the typed answer is cleared; the direction and the row stay.
            UserAntwort = null;
        }
    } // CLASS
} // NAMESPACE
