using System.Windows.Data;
using Fragenlernsoftware.Common.Fragen;

namespace Fragenlernsoftware.FragenControls.FragenControls
{
    [ValueConversion(typeof (IFrageBase), typeof (string))]
    public class FragenTextAbschneider : IValueConverter
    {
        private const int Wortlaenge = 40;
        private readonly bool _abschneider;
        
    }
}
