/*
 * Builds an in-memory DataSet with a question table and an answer table, makes one free-text, one
 * multiple-choice and one vocabulary question from its rows, and fills in user answers. It then
 * prints each question's number, split text and whether it counts as answered correctly.
 */
using System;
using System.Data;
using Fragenlernsoftware.Common.Fragen;
using Fragenlernsoftware.FragenControls.FragenData;
using FragenLernsoftware.Auswahldefinition;

namespace FragenControls.Example
{
    /// <summary> Baut je eine Frage jeder Art aus einer kleinen Tabelle, beantwortet sie und zeigt das Ergebnis. </summary>
    public static class Program
    {
        public static void Main()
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
            // The relation links answer rows to question rows where FrageNr equals Nr, so answer
            // rows can only be added once their question row exists.
            daten.Relations.Add("Antworten", fragen.Columns["Nr"], antworten.Columns["FrageNr"]);

            // Values follow the column order Nr, Thema, Punkte, Frage, MusterLoesung, Deutsch,
            // English, and columns this question kind does not use stay null.
            var freitextZeile = fragen.Rows.Add(1, "Geografie", 2, "Wie heißt die Hauptstadt<br />von Frankreich?", "Paris", null, null);
            var auswahlZeile = fragen.Rows.Add(2, "Mathematik", 3, "Welche Zahlen sind Primzahlen?", null, null, null);
            // Question 2 gets three answer rows: 2 and 5 are marked correct, 4 is not.
            antworten.Rows.Add(2, "2", true);
            antworten.Rows.Add(2, "4", false);
            antworten.Rows.Add(2, "5", true);
            var vokabelZeile = fragen.Rows.Add(3, "Englisch", 1, "Übersetze: Haus", null, "Haus", "house");

            var freitext = new FrageFreitext(freitextZeile) { UserAntwort = "paris" };
            var auswahl = new FrageMultipleChoice(auswahlZeile);
            // Only the first two proposals are ticked, and the third is left unset.
            auswahl.AntwortVorschlagsListe[0].UserAnswer = true;
            auswahl.AntwortVorschlagsListe[1].UserAnswer = true; // falsch angekreuzt
            var vokabel = new FrageVokabel(vokabelZeile, eAbfrageRichtung.DeutschEnglisch) { UserAntwort = "house" };

            // Every question is used only through IFrageBase, so the loop reads just the number,
            // the split text and the correctness flag.
            foreach (IFrageBase frage in new IFrageBase[] { freitext, auswahl, vokabel })
            {
                Console.WriteLine($"{frage.Nummer}. {frage.SplittedText}");
                Console.WriteLine(frage.IsRichtigBeantwortet ? "   -> richtig" : "   -> falsch");
            }
        }
    }
}
