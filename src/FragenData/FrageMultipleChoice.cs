/*
 * A multiple-choice question read from a DataRow. Each child row of the Antworten relation becomes
 * one AntwortVorschlag, holding its text and correct flag and linked back to this question. The
 * entered, present and correct states are all worked out from the options' UserAnswer and
 * IsValidAnswer on every read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Fragenlernsoftware.Common.Fragen;
using System.Windows.Controls;
using Fragenlernsoftware.FragenControls.FragenControls;
using Fragenlernsoftware.Common.Media;
using Fragenlernsoftware.Common;

namespace Fragenlernsoftware.FragenControls.FragenData
{
    public class FrageMultipleChoice : FrageBase
    {
        public FrageMultipleChoice(DataRow row) : base(row)
        {
            // The picture is passed as null, so options built here never carry an AnswerPicture.
            // The order of the child rows sets the order of the options.
            _antwortVorschlaege = (from antwort in row.GetChildRows("Antworten")
                                   select new AntwortVorschlag(antwort.Field<string>("Text"),
                                       antwort.Field<bool>("Richtig"), null, this)).ToList();
        }

        // private members ####################################################
        #region ### data ###

        private List<AntwortVorschlag> _antwortVorschlaege;
        #endregion

        #region ### properties ###

        public List<AntwortVorschlag> AntwortVorschlagsListe {
            get { return _antwortVorschlaege; }
        }

        /// <summary>
        /// True as soon as any one option is ticked.
        /// </summary>
        public override bool IsDatenEingegeben { get { return AntwortVorschlagsListe.Any(i => i.UserAnswer); } }

        public override bool IsDatenVorhanden {
            get { return AntwortVorschlagsListe.Count > 0; }
        }

        /// <summary>
        /// Correct only when every option's tick equals its correct flag. With options correct,
        /// wrong, correct, ticking the first and third passes, while leaving one out or also
        /// ticking the second fails. An empty list gives 0 == 0 and counts as correct.
        /// </summary>
        public override bool IsRichtigBeantwortet {
            get {
                // Alle Antworten holen und prüfen...
                var uservotes = from i in AntwortVorschlagsListe where i.IsValidAnswer == i.UserAnswer select i;
                return (uservotes.Count() == AntwortVorschlagsListe.Count);
            }
        }

        public bool IsBilderAnkreuzAufgabe { get; }

        #endregion

        public override void ClearUserInput()
        {
            // This goes through the UserAnswer setter. While IsEnabled is false nothing is
            // cleared, and each option that was ticked becomes dirty and raises its events.
            foreach (var vorschlag in AntwortVorschlagsListe)
                vorschlag.UserAnswer = false;
        }
    }
} // NAMESPACE
