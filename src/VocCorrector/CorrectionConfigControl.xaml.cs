using System.Windows;
using System.Windows.Controls;

namespace Fragenlernsoftware.FragenControls.VocCorrector
{
    /// <summary>
    /// Interaction logic for CorrectionConfigControl.xaml
    /// </summary>
    public partial class CorrectionConfigControl : UserControl
    {
        
    }
}
