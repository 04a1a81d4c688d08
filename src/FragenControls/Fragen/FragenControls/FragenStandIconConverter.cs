using System.Windows;
using System.Windows.Data;
using System.Windows.Media.Imaging;
using Fragenlernsoftware.Common;
using Fragenlernsoftware.Common.Fragen;


namespace Fragenlernsoftware.FragenControls.FragenControls
{
    [ValueConversion(typeof (IFrageBase), typeof (BitmapImage))]
    public class FragenStandIconConverter : IMultiValueConverter
    {
        private readonly ResourceDictionary _logos;
        
    }
}
