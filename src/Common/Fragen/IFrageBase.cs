using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using Fragenlernsoftware.Common.Media;
using FragenLernsoftware.Auswahldefinition;
using FragenLernsoftware.Benutzer;

namespace Fragenlernsoftware.Common.Fragen
{
    /// <summary>
    /// Common contract for all question kinds. The status converters read IsActual,
    /// IsDatenEingegeben, IsRichtigBeantwortet and CurrentKenntnisStand to choose icons.
    /// AntwortStatusConverter consults IsRichtigBeantwortet only once IsDatenEingegeben is true, so
    /// an unanswered question may report either value there. SplittedText must not be null, because
    /// FragenTextAbschneider calls Replace on it. CurrentKenntnisStand member names must match logo
    /// keys.
    /// </summary>
    public interface IFrageBase : INotifyPropertyChanged
    {
        /// <summary>Die Datenzeile, aus der die Frage erstellt wurde.</summary>
        DataRow DataRow { get; }

        /// <summary>Die Art der Frage.</summary>
        eFragentyp Fragentyp { get; }

        /// <summary>Die Nummer der Frage.</summary>
        int Nummer { get; }

        /// <summary>Die Punkte, die die Frage bringt.</summary>
        int Punkte { get; }

        /// <summary>Ob der Lernende die Frage bearbeiten darf.</summary>
        bool IsEnabled { get; set; }

        /// <summary>Ob die Frage korrigiert wurde.</summary>
        bool IsCorrected { get; }

        /// <summary>Das Thema der Frage.</summary>
        string Thema { get; }

        /// <summary>Der Text der Aufgabenstellung.</summary>
        string AufgabenStellungText { get; }

        /// <summary>Die Aufgabenstellung ohne HTML-Umbrüche, in Zeilen aufgeteilt.</summary>
        string SplittedText { get; }

        /// <summary>Die Bilder zur Aufgabenstellung.</summary>
        IBildInfos AufgabenBilder { get; }

        /// <summary>Die Bilder zur Antwort.</summary>
        IBildInfos AntwortBilder { get; }

        /// <summary>Die Sprachausgabe der Frage.</summary>
        AudioSupport SprachAusgabe { get; }

        /// <summary>Ob der Lernende eine Antwort eingegeben hat.</summary>
        bool IsDatenEingegeben { get; }

        /// <summary>Ob die Frage eine Lösung hat, gegen die geprüft werden kann.</summary>
        bool IsDatenVorhanden { get; }

        /// <summary>Ob die Antwort des Lernenden richtig ist.</summary>
        bool IsRichtigBeantwortet { get; }

        /// <summary>Löscht die Eingaben des Lernenden.</summary>
        void ClearUserInput();

        /// <summary>Die Informationen des Benutzers zu dieser Frage.</summary>
        FragenInfo FragenInfo { get; }

        /// <summary>Ob die Frage gerade angezeigt wird.</summary>
        bool IsActual { get; set; }

        /// <summary>Ob die Frage ausgewählt ist.</summary>
        bool IsSelected { get; set; }

        /// <summary>Der aktuelle Kenntnisstand des Lernenden zu dieser Frage.</summary>
        eKenntnisstand CurrentKenntnisStand { get; }

        /// <summary>Der Modus, in dem die Frage angezeigt wird.</summary>
        eFragenControlMode CurrentControlMode { get; set; }

        /// <summary>Die Zusatzinformationen (Hilfetexte) zur Frage.</summary>
        List<FrageZusatzInfo> ZusatzInfos { get; }
    } // INTERFACE
} // NAMESPACE
