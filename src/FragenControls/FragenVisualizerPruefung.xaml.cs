/*
 * Exam variant of the question visualizer. Like FragenVisualizer, it binds frageAnzeige to the
 * inherited FrageAnzeige field and carries its own FragenControlMode dependency property. In
 * addition, it exposes the header text block numberText as HeaderPruefungsNummer.
 */
using Fragenlernsoftware.Common;
using Fragenlernsoftware.Common.Fragen;
using System.Windows;
using System.Windows.Controls;
using Fragenlernsoftware.FragenControls.FragenControls.Interne;
using FragenLernsoftware.Auswahldefinition;
using Fragenlernsoftware.FragenControls.FragenData;

namespace Fragenlernsoftware.FragenControls.FragenControls
{
    public partial class FragenVisualizerPruefung : FragenVisualizerBase
    {
        /// <summary>
        /// Defaults to Dont_Care until a value is set or bound.
        /// </summary>
        public static readonly DependencyProperty FragenControlModeProperty =
						DependencyProperty.Register("FragenControlMode", typeof(eFragenControlMode), typeof(FragenVisualizerPruefung), new FrameworkPropertyMetadata(eFragenControlMode.Dont_Care));

        public FragenVisualizerPruefung()
        {
            InitializeComponent();
            FrageAnzeige = frageAnzeige;
        }

        /// <summary>
        /// Gives callers the TextBlock itself, so they set the exam number text on it directly.
        /// </summary>
        public TextBlock HeaderPruefungsNummer { get => numberText; }

        public eFragenControlMode FragenControlMode
        {
            get { return (eFragenControlMode)GetValue(FragenControlModeProperty); }
            set { SetValue(FragenControlModeProperty, value); }
        }
    } // CLASS
} // NAMESPACE
