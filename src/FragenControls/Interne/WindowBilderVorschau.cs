/*
 * Separate window that previews a question's images, with a zoom slider, a scrollable main image
 * and a row of thumbnails.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Fragenlernsoftware.Common.Fragen;

namespace Fragenlernsoftware.FragenControls.FragenControls.Interne
{
	/// <summary> Fenster zur Vorschau der Bilder einer Frage. </summary>
	public class WindowBilderVorschau : Window
	{
		/// <summary>
		/// Being static and read-only, each cursor is created once and shared by every preview
		/// window.
		/// </summary>
		private static readonly Cursor handCursor;
		private static readonly Cursor dragCursor;

		private IFrageBase frage;
		private Point dragStart;
		private Point scrollStart;

		internal Slider zoomSlider;
		internal ScrollViewer imageScroll;
		internal StackPanel imagePanel;
		internal ScrollViewer thumbScroll;
		internal Border imageBorder;
		internal Image previewImage;

		private IFrageBase Frage { get; set; }
	}
}
