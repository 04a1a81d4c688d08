/*
 * WPF visualizer for a question, built on FragenVisualizerBase. It hands the XAML element
 * frageAnzeige to the inherited FrageAnzeige field. It also adds a FragenControlMode dependency
 * property that defaults to Dont_Care.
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
    public partial class FragenVisualizer : FragenVisualizerBase
    {
        #region ###### public (user)  instance def. #####################
        /// <summary>
        /// Registered with this type as owner. FragenVisualizerPruefung registers the same name for
        /// its own type, and the two registrations do not clash.
        /// </summary>
        public static readonly DependencyProperty FragenControlModeProperty =
						DependencyProperty.Register("FragenControlMode", typeof(eFragenControlMode), typeof(FragenVisualizer), new FrameworkPropertyMetadata(eFragenControlMode.Dont_Care));

        public FragenVisualizer()
        {
            InitializeComponent();
            // This must follow InitializeComponent, because frageAnzeige is only created there;
            // until then the base field is null.
            FrageAnzeige = frageAnzeige;
        }

        public eFragenControlMode FragenControlMode
        {
            get { return (eFragenControlMode)GetValue(FragenControlModeProperty); }
            set { SetValue(FragenControlModeProperty, value); }
        }

        #endregion
} // Control
} // NAMESPACE
