/*
 * Grades a typed vocabulary answer against the translation held in a DataRow. The constructor
 * turns the user's text into normalized words. It also takes the solution column chosen by the
 * query direction and splits it at commas and semicolons into alternatives, the first being the
 * main one. Start compares the answer character by character with each allowed alternative, takes
 * the lowest error weight, and maps it to Falsch, VielleichtRichtig or KeinErrorBisKubus.
 */
using FragenLernsoftware.Auswahldefinition;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Documents;

namespace Fragenlernsoftware.FragenControls.VocCorrector
{
    public class CorrectionWorker
    {
        #region ####### Interface ################################

        /// <summary>
        /// Details for each alternative, as built by Pruefe; Start only uses ErrorList from it.
        /// </summary>
        public class WorkerResult
        {
            public List<ErrorInfo> ErrorList { get; set; }

            public string CorrectWort { get; set; }

            public bool IsOriginal { get; set; }

            public string[] Wortliste { get; set; }

            public bool HasCorrectParts { get; set; }
        }

        public CorrectionWorker(string userAntwort, DataRow dtRow, eAbfrageRichtung richtung, CorrectionConfig config)
        {
            _dtRow = dtRow;
            _richtung = richtung;
            _config = config;
            var fuellWorte = new List<string>();
            if (_config.IgnoreToBe) fuellWorte.AddRange(new[] { "to", "be" });
            if (_config.IgnoreSomeone) fuellWorte.AddRange(new[] { "someone", "somebody" });
            _fuellWorte = fuellWorte.ToArray();
            // This must come after _fuellWorte is set, because Woerter filters against that array.
            _userWorte = Woerter(userAntwort);
            // die erste Übersetzung ist die eigentliche, die weiteren sind Alternativen
            _loesungsWorte = (Loesung() ?? "").Split(new[] { ',', ';' },
                StringSplitOptions.TrimEntries | StringSplitOptions.RemoveEmptyEntries);
            // Example: "go, walk; run" gives go as required and walk and run as optional. A null
            // or empty solution gives no alternatives.
            _alternativen = _loesungsWorte.Select((wort, i) => new Alternative { Text = wort, IsOptional = i > 0 }).ToList();
        }

        public CorrectionResult Start()
        {
            // Optional alternatives are only tried when UseAlternativen is set; the main one is
            // tried in every case.
            var ergebnisse = from alternative in _alternativen
                             where !alternative.IsOptional || _config.UseAlternativen
                             select Pruefe(alternative);
            // With no alternatives the weight becomes int.MaxValue, which is above the tolerance;
            // the lazy query is run here.
            var gewicht = ergebnisse.Select(e => Gewicht(e.ErrorList)).DefaultIfEmpty(int.MaxValue).Min();

            var result = new CorrectionResult();
            // An empty answer or a weight above 2 is Falsch. Otherwise a weight of 0, or 1 or 2
            // with IgnoreTippfehler set, is KeinErrorBisKubus; 1 or 2 without it is
            // VielleichtRichtig. Example: "hous" against "house" weighs 1 and gives
            // VielleichtRichtig.
            if (_userWorte.Length == 0 || gewicht > FehlerToleranz)
                result.Kenntnisstand = eKenntnisstand.Falsch;
            else if (gewicht == 0 || _config.IgnoreTippfehler)
                result.Kenntnisstand = eKenntnisstand.KeinErrorBisKubus;
            else
                result.Kenntnisstand = eKenntnisstand.VielleichtRichtig;
            return result;
        }

        #endregion

        #region ####### private ########################  ########################

        /// <summary>
        /// The highest total weight still accepted. Since each ErrorInfo weighs 1, this allows at
        /// most two character edits.
        /// </summary>
        private const int FehlerToleranz = 2;
        /// <summary>
        /// Characters that Woerter removes when IgnoreSymbols is set. The apostrophe is among them,
        /// so "don't" becomes "dont".
        /// </summary>
        private const string Satzzeichen = ".,;:?!\"'()[]/&-";
        private readonly string[] _userWorte;
        private readonly string[] _loesungsWorte;
        private readonly string[] _fuellWorte;
        private readonly CorrectionConfig _config;
        private readonly DataRow _dtRow;
        private readonly eAbfrageRichtung _richtung;
        private readonly List<Alternative> _alternativen;

        /// <summary>
        /// Unset or any other direction yields null, which the constructor turns into an empty
        /// solution.
        /// </summary>
        private string Loesung()
        {
            switch (_richtung)
            {
                case eAbfrageRichtung.DeutschEnglisch:
                    return _dtRow.Field<string>("English");
                case eAbfrageRichtung.EnglischDeutsch:
                    return _dtRow.Field<string>("Deutsch");
                default:
                    return null;
            }
        }

        // Leerraum zusammenfassen, je nach Konfiguration Schreibung, Satzzeichen und Füllworte übergehen
        private string[] Woerter(string text)
        {
            // Steps in order: lower-case the text, strip symbols, split on whitespace, then drop
            // filler words ignoring case. With IgnoreToBe set, "To  Be Happy" with case folding
            // gives ["happy"].
            text = text ?? "";
            if (_config.IgnoreGrossKleinschreibung) text = text.ToLower();
            if (_config.IgnoreSymbols) text = new string(text.Where(c => Satzzeichen.IndexOf(c) < 0).ToArray());
            // Null separators split on any whitespace, so runs of spaces collapse and leading or
            // trailing blanks vanish.
            return text.Split((char[])null, StringSplitOptions.RemoveEmptyEntries)
                .Where(wort => !_fuellWorte.Contains(wort, StringComparer.OrdinalIgnoreCase)).ToArray();
        }

        /// <summary>
        /// The alternative gets the same normalization as the answer, and both word lists are
        /// rejoined with single spaces before the character comparison. HasCorrectParts only tests
        /// for overlap of whole words.
        /// </summary>
        private WorkerResult Pruefe(Alternative alternative)
        {
            var wortliste = Woerter(alternative.Text);
            return new WorkerResult
            {
                ErrorList = Vergleiche(string.Join(" ", _userWorte), string.Join(" ", wortliste)),
                CorrectWort = alternative.Text,
                IsOriginal = !alternative.IsOptional,
                Wortliste = wortliste,
                HasCorrectParts = _userWorte.Intersect(wortliste).Any()
            };
        }

        // Zeichenweiser Vergleich: jede Zelle hält die leichteste Fehlerliste bis zu dieser Stelle
        private static List<ErrorInfo> Vergleiche(string user, string orig)
        {
            // Cell [u, o] holds the lightest error list that turns the first u answer characters
            // into the first o solution characters. Time and memory grow with the product of both
            // lengths, and each cell copies a list.
            var tabelle = new ErrorBucket[user.Length + 1, orig.Length + 1];
            for (int u = 0; u <= user.Length; u++)
            {
                for (int o = 0; o <= orig.Length; o++)
                {
                    var kandidaten = new List<List<ErrorInfo>>();
                    // Start cell: nothing compared yet, so there are no errors.
                    if (u == 0 && o == 0)
                        kandidaten.Add(new List<ErrorInfo>());
                    // Same character: diagonal step at no cost.
                    if (u > 0 && o > 0 && user[u - 1] == orig[o - 1])
                        kandidaten.Add(tabelle[u - 1, o - 1].Errors);
                    // Different character: one substitution, recorded as Falsch.
                    if (u > 0 && o > 0 && user[u - 1] != orig[o - 1])
                        kandidaten.Add(Plus(tabelle[u - 1, o - 1], new ErrorInfo(ErrorInfo.eErrorTyp.Falsch, o - 1, 1, u - 1, 1)));
                    // Extra answer character: Zuviel, which covers no solution character.
                    if (u > 0)
                        kandidaten.Add(Plus(tabelle[u - 1, o], new ErrorInfo(ErrorInfo.eErrorTyp.Zuviel, o, 0, u - 1, 1)));
                    // Missing solution character: Zuwenig, which covers no answer character.
                    if (o > 0)
                        kandidaten.Add(Plus(tabelle[u, o - 1], new ErrorInfo(ErrorInfo.eErrorTyp.Zuwenig, o - 1, 1, u, 0)));
                    // Two neighbouring characters swapped, as "ie" for "ei", cost one Verdreht
                    // instead of two Falsch. Pairs of equal letters are left out because they
                    // match anyway.
                    if (u > 1 && o > 1 && user[u - 1] == orig[o - 2] && user[u - 2] == orig[o - 1] && user[u - 1] != user[u - 2])
                        kandidaten.Add(Plus(tabelle[u - 2, o - 2], new ErrorInfo(ErrorInfo.eErrorTyp.Verdreht, o - 2, 2, u - 2, 2)));
                    // OrderBy is stable, so for equal weights the candidate added first wins:
                    // match, then substitution, Zuviel, Zuwenig and Verdreht.
                    tabelle[u, o] = new ErrorBucket { Errors = kandidaten.OrderBy(Gewicht).First() };
                }
            }
            // The bottom-right cell holds the lightest list for the whole strings. For "hous"
            // against "house" it is one Zuwenig at solution index 4.
            return tabelle[user.Length, orig.Length].Errors;
        }

        private static List<ErrorInfo> Plus(ErrorBucket bucket, ErrorInfo fehler)
        {
            // The bucket's list is copied before the error is added, so lists of earlier cells
            // never change.
            return new List<ErrorInfo>(bucket.Errors) { fehler };
        }

        private static int Gewicht(List<ErrorInfo> errors)
        {
            // An empty list weighs 0.
            return errors.Sum(e => e.Fehlergewichtung);
        }

        #endregion

        #region ####### helper class ##############################

        /// <summary>
        /// IsOptional is false only for the first solution entry.
        /// </summary>
        private class Alternative
        {
            public string Text { get; set; }

            public bool IsOptional { get; set; }
        }

        /// <summary>
        /// Holds one cell's error list in the comparison table.
        /// </summary>
        private class ErrorBucket
        {
            public List<ErrorInfo> Errors { get; set; }
        }

        #endregion
    } // CLASS
} // NAMESPACE
