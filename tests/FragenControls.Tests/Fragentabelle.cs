/*
 * Builds the DataSet layout a question row lives in: a Fragen table, an AntwortTabelle, and a
 * relation named Antworten from Nr to FrageNr that links a question row to its answer rows.
 */
using System.Data;

namespace FragenControls.Tests
{
    /// <summary> Eine kleine Fragentabelle, wie der Aufrufer sie liefert. </summary>
    internal static class Fragentabelle
    {
        /// <summary>
        /// Creates a fresh DataSet per call, so each question gets Nr 1, topic Thema and 3 points,
        /// and separate questions never share answer rows.
        /// </summary>
        public static DataRow Frage(string frage, string musterLoesung = null, string deutsch = null, string english = null)
        {
            var daten = new DataSet();
            var fragen = daten.Tables.Add("Fragen");
            fragen.Columns.Add("Nr", typeof(int));
            fragen.Columns.Add("Thema", typeof(string));
            fragen.Columns.Add("Punkte", typeof(int));
            fragen.Columns.Add("Frage", typeof(string));
            fragen.Columns.Add("MusterLoesung", typeof(string));
            fragen.Columns.Add("Deutsch", typeof(string));
            fragen.Columns.Add("English", typeof(string));
            var antworten = daten.Tables.Add("AntwortTabelle");
            antworten.Columns.Add("FrageNr", typeof(int));
            antworten.Columns.Add("Text", typeof(string));
            antworten.Columns.Add("Richtig", typeof(bool));
            daten.Relations.Add("Antworten", fragen.Columns["Nr"], antworten.Columns["FrageNr"]);
            return fragen.Rows.Add(1, "Thema", 3, frage, musterLoesung, deutsch, english);
        }

        /// <summary>
        /// Adds the answer row to the question's own DataSet under its Nr; the row passed in must
        /// come from Frage so that AntwortTabelle exists.
        /// </summary>
        public static void Antwort(DataRow frage, string text, bool richtig)
        {
            frage.Table.DataSet.Tables["AntwortTabelle"].Rows.Add(frage["Nr"], text, richtig);
        }
    }
}
