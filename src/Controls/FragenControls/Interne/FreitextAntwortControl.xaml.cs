/*
 * Code-behind of the WPF control for a free-text question, with a text box for the user's answer
 * and a rich text box for the model solution. Setting the private AktuelleFrage loads that
 * question's FrageDisplayDocument into answerRichBox. The Modus setter attaches the zoom transform
 * to contentGrid, but only in the mode that shows the user answer together with the solution.
 */
using System;
using System.Windows.Controls;
using System.Windows.Media;
using Fragenlernsoftware.Common.Fragen;
using System.Windows;
using System.Windows.Media.Animation;
using Fragenlernsoftware.Common.Media;
using Fragenlernsoftware.FragenControls.FragenControls.Interne;
using Fragenlernsoftware.FragenControls.VocCorrector;

namespace Fragenlernsoftware.Controls.FragenControls.Interne
{
    public partial class FreitextAntwortControl : UserControl
    {
        private FrageFreitext _frage;

        public FreitextAntwortControl()
        {
            InitializeComponent();
        }

        #region ###### private ###########################

        /// <summary>
        /// The animation and the transform are created once per control and kept for its whole
        /// lifetime.
        /// </summary>
        private readonly DoubleAnimation _zoomAnimation = new DoubleAnimation();
        private readonly ScaleTransform _zoomTransform = new ScaleTransform();
        private VisualizerModus _modus;
        private bool _isEnlarged;
        private WindowBilderVorschau _bilderVorschau;

        #region ######## Interface ##########################

        // beim Verlassen der (evtl auch zwischenzeitlich vergrößerten) Eingabetextbox...
        public event Action<IFrageBase> UserTextEingabeLostFocusEvent;

        public VisualizerModus Modus
        {
            get { return _modus; }
            set
            {
                _modus = value;
                // Only UserAntwort_plus_MusterLoesung changes anything. The other modes leave the
                // current RenderTransform in place, so switching back does not detach the
                // transform.
                switch (_modus)
                {
                    case VisualizerModus.Nur_UserAntwort:
                        break;
                    case VisualizerModus.Nur_MusterLoesung:
                        break;
                    case VisualizerModus.UserAntwort_plus_MusterLoesung:
                        contentGrid.RenderTransform = _zoomTransform;
                        break;
                } // switch
            }
        }

        /// <summary>
        /// Hands out the inner text box itself, so containers can read its text or hook its events
        /// directly.
        /// </summary>
        public TextBox UserAntwortBox { get { return answerInputBox; } }

        #endregion

        private FrageFreitext AktuelleFrage
        {
            get { return _frage; }
            set
            {
                _frage = value;
                // The document is read at once, so assigning null throws here; each assignment
                // replaces the shown document with a freshly built one.
                answerRichBox.Document = _frage.FrageDisplayDocument;
            }
        }

        #endregion
    } // CLASS
} // NAMESPACE
