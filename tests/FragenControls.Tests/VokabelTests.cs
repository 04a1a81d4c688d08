/*
 * Tests vocabulary questions and CorrectionWorker against the shared settings in
 * ConfigKeeper.DB.CorrecterScript. A FrageVokabel is right only when a direction is set and the
 * answer matches the target-language word. In these cases one or two letter errors give
 * VielleichtRichtig and three give Falsch. Each correction setting turns its deviation into
 * KeinErrorBisKubus.
 */
using Fragenlernsoftware.Common;
using Fragenlernsoftware.FragenControls.FragenData;
using Fragenlernsoftware.FragenControls.VocCorrector;
using FragenLernsoftware.Auswahldefinition;
using Xunit;

namespace FragenControls.Tests
{
    /// <summary> Alle Tests, die ConfigKeeper.DB.CorrecterScript lesen oder ändern, stehen in dieser Klasse. </summary>
    public class VokabelTests
    {
        /// <summary>
        /// xUnit creates a new instance per test and runs one class's tests sequentially, so
        /// resetting the static settings here keeps them from leaking between tests.
        /// </summary>
        public VokabelTests()
        {
            ConfigKeeper.DB.CorrecterScript = new CorrectionConfig();
        }

        /// <summary>
        /// The German word is always Haus; the English text and the direction vary, and the answer
        /// is set through the initializer.
        /// </summary>
        private static FrageVokabel Vokabel(string english, eAbfrageRichtung richtung, string userAntwort)
        {
            return new FrageVokabel(Fragentabelle.Frage("Übersetze", null, "Haus", english), richtung)
            {
                UserAntwort = userAntwort
            };
        }

        /// <summary>
        /// Grades with CorrectionWorker directly, always German to English, using the current
        /// settings, and returns only the knowledge level.
        /// </summary>
        private static eKenntnisstand Pruefe(string userAntwort, string english)
        {
            var zeile = Fragentabelle.Frage("Übersetze", null, "Haus", english);
            return new CorrectionWorker(userAntwort, zeile, eAbfrageRichtung.DeutschEnglisch,
                ConfigKeeper.DB.CorrecterScript).Start().Kenntnisstand;
        }

        [Fact]
        public void ExakteUebersetzungIstRichtig()
        {
            var vokabel = Vokabel("house", eAbfrageRichtung.DeutschEnglisch, "house");
            Assert.True(vokabel.IsDatenVorhanden);
            Assert.True(vokabel.IsRichtigBeantwortet);

            vokabel.ClearUserInput();
            Assert.False(vokabel.IsDatenEingegeben);
            Assert.False(vokabel.IsRichtigBeantwortet);
        }

        [Fact]
        public void OhneRichtungSindKeineDatenVorhanden()
        {
            var vokabel = Vokabel("house", eAbfrageRichtung.Unset, "house");
            Assert.False(vokabel.IsDatenVorhanden);
            Assert.False(vokabel.IsRichtigBeantwortet);
        }

        [Fact]
        public void EnglischDeutschPrueftGegenDeutsch()
        {
            Assert.True(Vokabel("house", eAbfrageRichtung.EnglischDeutsch, "Haus").IsRichtigBeantwortet);
            Assert.False(Vokabel("house", eAbfrageRichtung.EnglischDeutsch, "house").IsRichtigBeantwortet);
        }

        [Fact]
        public void TippfehlerIstVielleichtRichtigUndMitIgnoreTippfehlerRichtig()
        {
            Assert.Equal(eKenntnisstand.VielleichtRichtig, Pruefe("hause", "house"));
            var vokabel = Vokabel("house", eAbfrageRichtung.DeutschEnglisch, "hause");
            Assert.False(vokabel.IsRichtigBeantwortet);

            // Changing the setting after the answer was set changes the verdict, so the result is
            // worked out from the settings at read time.
            ConfigKeeper.DB.CorrecterScript.IgnoreTippfehler = true;
            Assert.True(vokabel.IsRichtigBeantwortet);
        }

        [Fact]
        public void DreiFehlerSindFalschAuchMitIgnoreTippfehler()
        {
            ConfigKeeper.DB.CorrecterScript.IgnoreTippfehler = true;
            // hoxxx differs from house in three letters, which is too many even when typos are
            // ignored.
            Assert.Equal(eKenntnisstand.Falsch, Pruefe("hoxxx", "house"));
        }

        [Fact]
        public void VertauschteBuchstabenSindEinFehler()
        {
            // zwei Vertauschungen: zwei Fehler, nicht vier
            Assert.Equal(eKenntnisstand.VielleichtRichtig, Pruefe("ohsue", "house"));
        }

        /// <summary>
        /// Each row pairs an answer, a deviation and the setting that forgives it; without the
        /// setting, "house?!" is only VielleichtRichtig, while the other cases are Falsch.
        /// </summary>
        [Theory]
        [InlineData("HOUSE", "house", nameof(CorrectionConfig.IgnoreGrossKleinschreibung), eKenntnisstand.Falsch)]
        [InlineData("building", "house; building", nameof(CorrectionConfig.UseAlternativen), eKenntnisstand.Falsch)]
        [InlineData("house?!", "house", nameof(CorrectionConfig.IgnoreSymbols), eKenntnisstand.VielleichtRichtig)]
        [InlineData("to go", "go", nameof(CorrectionConfig.IgnoreToBe), eKenntnisstand.Falsch)]
        public void AbweichungZaehltNurOhneEinstellung(string userAntwort, string english, string einstellung, eKenntnisstand ohneEinstellung)
        {
            Assert.Equal(ohneEinstellung, Pruefe(userAntwort, english));

            // Sets the named boolean by reflection on the shared config; the constructor resets it
            // for the next test.
            typeof(CorrectionConfig).GetProperty(einstellung).SetValue(ConfigKeeper.DB.CorrecterScript, true);
            Assert.Equal(eKenntnisstand.KeinErrorBisKubus, Pruefe(userAntwort, english));
        }
    }
}
