/*
 * Displays a single question as a WPF user control, with a header, content and footer area, a
 * scrollable image panel and a check border. Font, scale animation and an image preview window are
 * kept per control.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using Fragenlernsoftware.Common.Fragen;
using Fragenlernsoftware.Common.Generics;

namespace Fragenlernsoftware.FragenControls.FragenControls.Interne
{
	/// <summary> Zeigt eine Frage an. </summary>
	public class AnzeigeFrage : UserControl
	{
		private IFrageBase frage;
		private readonly DoubleAnimation scaleAnimation;
		private readonly ScaleTransform scaleTransform;
		private bool isAnimated;
		private WpfFont font;

		public static readonly DependencyProperty FragenTextProperty;

		private WindowBilderVorschau bilderVorschau;

		/// <summary>
		/// These internal fields refer to the elements of the control's layout, so code in this
		/// assembly can reach them directly.
		/// </summary>
		internal Border questionBorder;
		internal TextBlock headerText;
		internal StackPanel contentPanel;
		internal TextBlock footerText;
		internal Border scrollBorder;
		internal ScrollViewer scrollViewer;
		internal StackPanel imagePanel;
		internal Grid rootGrid;
		internal Border checkBorder;
		internal Image questionImage;
		internal RichTextBox textBox;

		private IFrageBase Frage { get; set; }

		public string FragenText { get; set; }

		private bool HasFrage { get; }
	}
}
