/*
 * Describes one edit found by the character comparison: its type, where it starts in the solution
 * and in the answer, which character positions it touches on each side, and its weight. All of it
 * is set in the constructor and cannot change afterwards, since every setter is private.
 */
using System.Linq;

namespace Fragenlernsoftware.FragenControls.VocCorrector
{
    public class ErrorInfo
    {
        /// <summary>
        /// Ein Fehler mit Gewicht 1: ab origStartNr fehlen origAnzahl Zeichen der Lösung,
        /// ab userStartNr stehen userAnzahl Zeichen der Antwort falsch.
        /// </summary>
        public ErrorInfo(eErrorTyp typ, int origStartNr, int origAnzahl, int userStartNr, int userAnzahl)
        {
            Typ = typ;
            OrigStartNr = origStartNr;
            // Range(start, count) lists the positions, so a Verdreht at solution index 3 gives [3,
            // 4]. A Zuviel has count 0 on the solution side and therefore an empty array.
            OrigZeichenNr = Enumerable.Range(origStartNr, origAnzahl).ToArray();
            UserStartNr = userStartNr;
            UserZeichenNr = Enumerable.Range(userStartNr, userAnzahl).ToArray();
            // Every error weighs 1 whatever its type, so a swap counts the same as one wrong
            // letter.
            Fehlergewichtung = 1;
        }

        #region ###### Interface #####################################

        public eErrorTyp Typ {
            get { return _typ; }
            private set { _typ = value; }
        }

        public int[] OrigZeichenNr {
            get { return _origZeichenNr; }
            private set { _origZeichenNr = value; }
        }

        public int OrigStartNr {
            get { return _origStartNr; }
            private set { _origStartNr = value; }
        }

        /// <summary>
        /// Empty for Zuwenig, because no answer character is involved.
        /// </summary>
        public int[] UserZeichenNr {
            get { return _userZeichenNr; }
            private set { _userZeichenNr = value; }
        }

        public int UserStartNr {
            get { return _userStartNr; }
            private set { _userStartNr = value; }
        }

        /// <summary>
        /// CorrectionWorker.Gewicht adds these up to rank the candidate lists.
        /// </summary>
        public int Fehlergewichtung {
            get { return _fehlergewichtung; }
            private set { _fehlergewichtung = value; }
        }

        #endregion

        #region ##### eErrorTypEnum ##################

        /// <summary>
        /// Error richtiger Buchstabe zuviel; zuwenig; vertauscht - oder falsch.
        /// </summary>
        public enum eErrorTyp:int
        {
            /// <summary>
            /// Unknown is 0, the default of an unset field, and the named types follow as 1 to 4.
            /// </summary>
            Unknown = 0,
            Zuviel,
            Zuwenig,
            Verdreht,
            Falsch,
            MaximaleFehleranzahl = 100
        }
        #endregion

        #region ######## private ########################  ########################
        private eErrorTyp _typ;
        private int[] _origZeichenNr;
        private int _origStartNr;
        private int[] _userZeichenNr;
        private int _userStartNr;
        private int _fehlergewichtung;
        #endregion
    } // CLASS
} // NAMESPACE
