/*
 * Hosts the correction settings view and binds it to the corrector script settings held in the
 * shared configuration store.
 */
using System.Windows;
using System.Windows.Controls;
using Fragenlernsoftware.Common;

namespace Fragenlernsoftware.FragenControls.VocCorrector
{
    /// <summary>
    /// Interaction logic for CorrectionConfigControl.xaml
    /// </summary>
    public partial class CorrectionConfigControl : UserControl
    {
        public CorrectionConfigControl()
        {
            InitializeComponent();
            DataContext = ConfigKeeper.DB.CorrecterScript;
        }
    }
}
