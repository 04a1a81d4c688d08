/*
 * Holds XAML text fragments for building a FlowDocument in 14-point Georgia with paragraphs, bold
 * spans and two red Run styles.
 */
using System.Windows.Documents;
using Fragenlernsoftware.Common.Fragen;

namespace Fragenlernsoftware.FragenControls.VocCorrector
{
    public static class Corrector
    {
        private const int Max = 1;

        private const string FlowDocumentOpen =
            "<FlowDocument xmlns='http://schemas.microsoft.com/winfx/2006/xaml/presentation'  FontSize='14' FontFamily='Georgia'>";

        private const string FlowDocumentClose = "</FlowDocument>";
        private const string ParagraphOpen = "<Paragraph>";
        private const string ParagraphClose = "</Paragraph>";
        private const string BoldOpen = "<Bold>";
        private const string BoldClose = "</Bold>";

        /// <summary>
        /// Struck-through, red, oblique run; the Ins run below is red only, so the two differ just
        /// by strikethrough and slant.
        /// </summary>
        private const string RunOpenDel =
            "<Run TextDecorations='Strikethrough' Foreground='Red' FontStyle='Oblique'>";

        private const string RunClose = "</Run>";
        private const string RunOpenIns = "<Run Foreground='Red'>";
        private const string RunCloseIns = "</Run>";

        
    }
}
