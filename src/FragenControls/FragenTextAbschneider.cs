/*
 * Turns a question into a single-line preview of its SplittedText, optionally shortened to a fixed
 * length for list display.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using Fragenlernsoftware.Common.Fragen;

namespace Fragenlernsoftware.FragenControls.FragenControls
{
    [ValueConversion(typeof (IFrageBase), typeof (string))]
    public class FragenTextAbschneider : IValueConverter
    {
        private const int Wortlaenge = 40;
        /// <summary>
        /// True through the parameterless constructor; false returns the flattened text at full
        /// length.
        /// </summary>
        private readonly bool _abschneider;

        public FragenTextAbschneider() : this(true)
        {
        }

        public FragenTextAbschneider(bool abschneider)
        {
            _abschneider = abschneider;
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (!(value is IFrageBase frage)) return null;
            var text = frage.SplittedText.Replace(Environment.NewLine, " ");
            // Length is measured after line breaks become spaces; a 55-character text yields its
            // first 40 characters plus "...", 43 in all, while one of exactly 40 stays untouched.
            if (_abschneider && text.Length > Wortlaenge)
                text = text.Substring(0, Wortlaenge) + "...";
            return text;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
