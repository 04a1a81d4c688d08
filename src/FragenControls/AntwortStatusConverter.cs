/*
 * Picks a status icon for a question bound through a multi-binding, showing it as unanswered,
 * answered correctly or answered wrongly, from the logo dictionary.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media.Imaging;
using Fragenlernsoftware.Common;
using Fragenlernsoftware.Common.Fragen;

namespace Fragenlernsoftware.FragenControls.FragenControls
{
    [ValueConversion(typeof (IFrageBase), typeof (BitmapImage))]
    public class AntwortStatusConverter : IMultiValueConverter
    {
        private readonly ResourceDictionary _logos;

        public AntwortStatusConverter()
        {
            // Each instance loads its own copy of the logo resources from the FragenControls
            // assembly.
            _logos = new ResourceDictionary { Source = new Uri("/FragenControls;component/FragenControls/Logos.xaml", UriKind.Relative) };
        }

        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (!(values[0] is IFrageBase frage)) return null;
            // The entered-data check comes first, so an unanswered question shows "Offen" whatever
            // IsRichtigBeantwortet says.
            if (!frage.IsDatenEingegeben) return _logos["Offen"];
            return _logos[frage.IsRichtigBeantwortet ? "Richtig" : "Falsch"];
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
