/*
 * Holds one answer option of a multiple-choice question: its text, optional picture, whether it is
 * correct, and the user's tick. The owning question is stored as Kontext. A write to UserAnswer
 * first checks Kontext.IsEnabled. On a real change it then marks the option dirty and raises
 * OnAnswerSetByUserEvent before PropertyChanged.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Fragenlernsoftware.Common.Fragen;
using Fragenlernsoftware.FragenControls.FragenControls;
using Fragenlernsoftware.Common;
using Fragenlernsoftware.FragenControls.FragenData;

namespace Fragenlernsoftware.Common.Fragen
{
    [Serializable()]
    public class AntwortVorschlag : INotifyPropertyChanged
    {
        /// <summary>
        /// Kontext must not be null. The assertion checks this only in debug builds, and every
        /// later write to UserAnswer dereferences it.
        /// </summary>
        public AntwortVorschlag(string anAntwortText, bool anIsValidAnswer,
            BildInfo anAntwortPicture, FrageMultipleChoice anAttachedTo)
        {
            Debug.Assert(anAttachedTo != null);
            AnswerText = anAntwortText;
            IsValidAnswer = anIsValidAnswer;
            AnswerPicture = anAntwortPicture;
            Kontext = anAttachedTo;
        }

        #region ######## public interface ################################

        public bool UserAnswer
        {
            get { return _userAnswer; }
            set
            {
                // While the owning question is disabled, writes are dropped silently, so no event
                // fires and IsDirty stays as it was.
                if (Kontext.IsEnabled == false) return;

                // Writing the current value again does nothing, so handlers only see real toggles.
                if (_userAnswer != value)
                {
                    _userAnswer = value;
                    // IsDirty is only ever set to true, and only here; no member of this class
                    // resets it.
                    IsDirty = true;
                    // The option passes itself, so a listener attached to several options knows
                    // which one changed.
                    if (null != OnAnswerSetByUserEvent)
                        OnAnswerSetByUserEvent(this);
                    if (null != PropertyChanged)
                        PropertyChanged(this, new PropertyChangedEventArgs("UserAnswer"));
                }
            }
        }
        private bool _userAnswer;

        public string AnswerText { get; private set; }

        public bool IsValidAnswer { get; private set; }

        public BildInfo AnswerPicture { get; private set; }

        public bool IsDirty
        {
            get { return _isdirty; }
            private set { _isdirty = value; }
        }
        private bool _isdirty;

        public FrageMultipleChoice Kontext { get; private set; }

        #endregion

        // interen Objekten und Events ...
        public event Action<AntwortVorschlag> OnAnswerSetByUserEvent;

        // interface INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;
    } // CLASS
} // NAMESPACE
