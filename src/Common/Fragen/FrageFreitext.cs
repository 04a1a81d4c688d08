/*
 * Represents a free-text question read from a DataRow, keeping the model solution from the
 * MusterLoesung column and the user's typed answer in UserAntwort. Correctness is a
 * case-insensitive comparison of the two whole strings, and ClearUserInput resets the typed
 * answer.
 */
using System;
using System.Data;
using System.Windows.Documents;
using Fragenlernsoftware.Common.Fragen;
using Fragenlernsoftware.FragenControls.FragenControls;
using Fragenlernsoftware.FragenControls.VocCorrector;
using FragenLernsoftware.Auswahldefinition;

namespace Fragenlernsoftware.Common.Fragen
{
    public class FrageFreitext : FrageBase
    {
        public FrageFreitext(DataRow row) : base(row)
        {
            // Field<string> yields null for a DBNull column, which makes IsDatenVorhanden false.
            Antwort = row.Field<string>("MusterLoesung");
        }

        #region ####### Interface ########################################

        public string UserAntwort { get; set; }

        public eKenntnisstand UserBezogeneEntscheidung { get; set; }

        #endregion


        #region ####### private  ######################  ######################
        #region ### data ###

        private bool IsVielleichtRichtig { get; set; }

        #endregion
        #region ### properties ###

        public string Antwort { get; }

        // die Musterlösung, wie das FreitextAntwortControl sie anzeigt
        public FlowDocument FrageDisplayDocument
        {
            // A new FlowDocument is built on every read, so each caller gets its own instance.
            get { return new FlowDocument(new Paragraph(new Run(Antwort))); }
        }

        public override bool IsDatenEingegeben
        {
            // Input made only of whitespace counts as not entered.
            get { return !String.IsNullOrWhiteSpace(UserAntwort); }
        }

        public override bool IsDatenVorhanden
        {
            get { return !String.IsNullOrEmpty(Antwort); }
        }

        public override bool IsRichtigBeantwortet
        {
            // With ignoreCase true, "Haus" matches "haus", but extra or missing spaces make the
            // comparison fail; two nulls compare as equal.
            get { return (string.Compare(UserAntwort, Antwort, true) == 0); }
        }

        #endregion
        #endregion

        public override void ClearUserInput()
        {
            UserAntwort = null;
        }
    } // CLASS
} // NAMESPACE
