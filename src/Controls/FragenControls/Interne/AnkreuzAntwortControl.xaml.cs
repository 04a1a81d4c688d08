/*
 * Code-behind of a WPF tick control for one answer option. It holds the AntwortVorschlag it shows
 * and a checked flag, and declares events for a tick and for a request to move on to the next
 * question.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Fragenlernsoftware.Common.Fragen;

namespace Fragenlernsoftware.Controls.FragenControls.Interne
{
    public partial class AnkreuzAntwortControl : UserControl
    {
        private bool _isChecked;
        private AntwortVorschlag _currentVorschlag;
        public static readonly DependencyProperty CheckProperty =
            DependencyProperty.Register("IsChecked", typeof(bool),
                typeof(AnkreuzAntwortControl), new FrameworkPropertyMetadata(false));

        /// <summary>
        /// The control passes itself, so a parent handling several of them can reach its
        /// CurrentVorschlag.
        /// </summary>
        public event Action<AnkreuzAntwortControl> CheckedEvent;
        public event Action<IFrageBase> JumpToNextQuestionRequired;

        public AnkreuzAntwortControl()
        {
            InitializeComponent();
        }

        public AntwortVorschlag CurrentVorschlag
        {
            get { return _currentVorschlag; }
            set { _currentVorschlag = value; }
        }

        public bool IsChecked
        {
            get { return _isChecked; }
            set { _isChecked = value; }
        }

        private bool IsUpdating
        {
            get;
            set;
        }
    } // CLASS
} // NAMESPACE
