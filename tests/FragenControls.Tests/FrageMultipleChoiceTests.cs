/*
 * Tests multiple-choice questions built from a question row with three answer rows, two of them
 * correct. A question is right only when exactly the correct options are ticked. Each tick marks
 * its option dirty and raises OnAnswerSetByUserEvent and a PropertyChanged for UserAnswer. Ticks
 * on a disabled question are dropped.
 */
using System.Linq;
using Fragenlernsoftware.Common.Fragen;
using Fragenlernsoftware.FragenControls.FragenData;
using Xunit;

namespace FragenControls.Tests
{
    public class FrageMultipleChoiceTests
    {
        /// <summary>
        /// Builds the prime-number question with 2 and 5 correct and 4 wrong, so a right answer
        /// needs exactly those two ticks.
        /// </summary>
        private static FrageMultipleChoice Primzahlen()
        {
            var zeile = Fragentabelle.Frage("Welche Zahlen sind Primzahlen?");
            Fragentabelle.Antwort(zeile, "2", true);
            Fragentabelle.Antwort(zeile, "4", false);
            Fragentabelle.Antwort(zeile, "5", true);
            return new FrageMultipleChoice(zeile);
        }

        /// <summary>
        /// Single throws if no option or more than one option carries the text, so every lookup
        /// assumes the answer texts are unique.
        /// </summary>
        private static AntwortVorschlag Vorschlag(FrageMultipleChoice frage, string text)
        {
            return frage.AntwortVorschlagsListe.Single(v => v.AnswerText == text);
        }

        [Fact]
        public void GenauDieRichtigenKreuzeSindRichtig()
        {
            var frage = Primzahlen();
            Vorschlag(frage, "2").UserAnswer = true;
            Vorschlag(frage, "5").UserAnswer = true;
            Assert.True(frage.IsRichtigBeantwortet);

            // Ticking the wrong option 4 as well makes the whole answer wrong, yet it still counts
            // as entered.
            Vorschlag(frage, "4").UserAnswer = true;
            Assert.False(frage.IsRichtigBeantwortet);
            Assert.True(frage.IsDatenEingegeben);

            // Clearing must untick every option, after which nothing counts as entered.
            frage.ClearUserInput();
            Assert.DoesNotContain(frage.AntwortVorschlagsListe, v => v.UserAnswer);
            Assert.False(frage.IsDatenEingegeben);
        }

        [Fact]
        public void KreuzMarkiertUndMeldetSich()
        {
            var frage = Primzahlen();
            AntwortVorschlag gemeldet = null;
            var vorschlag = Vorschlag(frage, "2");
            vorschlag.OnAnswerSetByUserEvent += v => gemeldet = v;
            string geaendert = null;
            vorschlag.PropertyChanged += (s, e) => geaendert = e.PropertyName;

            vorschlag.UserAnswer = true;

            Assert.True(vorschlag.IsDirty);
            Assert.Same(vorschlag, gemeldet);
            Assert.Equal(nameof(AntwortVorschlag.UserAnswer), geaendert);
        }

        [Fact]
        public void KreuzBeiGesperrterFrageWirdIgnoriert()
        {
            var frage = Primzahlen();
            // While the question is disabled, setting UserAnswer must leave the option unticked
            // and not dirty.
            frage.IsEnabled = false;

            Vorschlag(frage, "2").UserAnswer = true;

            Assert.False(Vorschlag(frage, "2").UserAnswer);
            Assert.False(Vorschlag(frage, "2").IsDirty);
        }
    }
}
