/*
 * Checks free-text questions built from a one-row table. Answers match the model solution
 * regardless of letter case. Whitespace-only or cleared answers count as not entered. The task
 * text is split at br tags and wrapped into short lines.
 */
using System;
using Fragenlernsoftware.Common.Fragen;
using Xunit;

namespace FragenControls.Tests
{
    public class FrageFreitextTests
    {
        [Fact]
        public void MusterLoesungInAndererSchreibungIstRichtig()
        {
            var frage = new FrageFreitext(Fragentabelle.Frage("Hauptstadt von Frankreich?", "Paris"));

            frage.UserAntwort = "PARIS";
            Assert.True(frage.IsDatenVorhanden);
            Assert.True(frage.IsRichtigBeantwortet);

            frage.UserAntwort = "Lyon";
            Assert.False(frage.IsRichtigBeantwortet);
        }

        [Fact]
        public void LeereUndGeloeschteAntwortSindNichtEingegeben()
        {
            var frage = new FrageFreitext(Fragentabelle.Frage("Hauptstadt von Frankreich?", "Paris"));

            // Three spaces count as no input, so IsDatenEingegeben stays false.
            frage.UserAntwort = "   ";
            Assert.False(frage.IsDatenEingegeben);

            frage.UserAntwort = "Paris";
            Assert.True(frage.IsDatenEingegeben);
            frage.ClearUserInput();
            // ClearUserInput resets the answer to null, not to an empty string.
            Assert.Null(frage.UserAntwort);
            Assert.False(frage.IsDatenEingegeben);
        }

        [Fact]
        public void AufgabenStellungWirdAnUmbruechenUndLangenZeilenAufgeteilt()
        {
            // Uses three br spellings and one paragraph longer than twenty characters; only that
            // paragraph wraps, into three lines at spaces.
            var frage = new FrageFreitext(Fragentabelle.Frage("Erste<BR>Zweite<br/>eine Zeile, die länger als zwanzig ist<br />Ende", "x"));

            var erwartet = string.Join(Environment.NewLine,
                "Erste", "Zweite", "eine Zeile, die", "länger als zwanzig", "ist", "Ende");
            Assert.Equal(erwartet, frage.SplittedText);
        }
    }
}
