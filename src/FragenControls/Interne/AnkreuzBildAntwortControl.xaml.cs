using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Windows.Media.Animation;
using Fragenlernsoftware.Common.Fragen;
using Fragenlernsoftware.Controls.FragenControls.Interne;

namespace Fragenlernsoftware.FragenControls.FragenControls.Interne
{
	/// <summary> Bildantwort zum ankreuzen </summary>
	public partial class AnkreuzBildAntwortControl : UserControl
	{

		/// <summary>Löst aus, wenn das control durch Auswählen einer Aufgabe in der Aufgabenliste einen fokus erhält.</summary>
		public event Action<AnkreuzBildAntwortControl> CheckedEvent;
		///<summary>Löst aus, wenn per Doppelklick auf die Karte in den Frage-Modus gewechselt wird und das Control einen Fokus erhält.</summary>
		public event Action<IFrageBase> JumpToNextQuestionRequired;

		/// <summary> Das Datenobjekt, das aktuell mit diesem Control angezeigt wird </summary>
		public AntwortVorschlag CurrentVorschlag { get; set; }

		/// <summary>
		/// Enthält die Suallisierungsreihenfolge dieses Controls.
		/// </summary>
		public int TransformationOrder
		{
			get;
			set;
		}

		/// <summary>Wahr, wenn das Antwort-Image die Maus überfährt.</summary>
		private bool IsMouseOverImage { get; set; }
		/// <summary>
		/// Gibt an, ob das Control selektiert wurde.
		/// </summary>
		public bool IsChecked { get; set; }

		/// <summary> Der Modus, in dem sich die Antwort befindet. </summary>
		public VisualizerModus Modus { get; set; }

		/// <summary>
		/// Scales from 1 to 1.2 over 200 ms; with AutoReverse, each pulse takes 400 ms.
		/// </summary>
		private readonly DoubleAnimation scaleAnimation = new DoubleAnimation(1, 1.2, TimeSpan.FromMilliseconds(200));
		/// <summary>
		/// Single transform per control, attached as RenderTransform when the animation starts.
		/// </summary>
		private readonly ScaleTransform scaleTransform = new ScaleTransform();
		private bool isAnimated;
		/// <summary>Diese Property löst eine Animation aus.</summary>
		public static readonly DependencyProperty CheckProperty = DependencyProperty.Register(
			nameof(IsChecked), typeof(bool), typeof(AnkreuzBildAntwortControl),
			new FrameworkPropertyMetadata(default(bool), FrameworkPropertyMetadataOptions.None, (d, e) =>
			{
				// Only a change to true starts an animation.
				if (!(d is AnkreuzBildAntwortControl acb) || !(bool)e.NewValue)
				{
					return;
				}

				// A new storyboard is built on each check; the animation object itself is shared.
				var storyBoard = new Storyboard();

				storyBoard.Children.Add(acb.scaleAnimation);

				// The transform must be attached before the storyboard begins, or the animation
				// has no visible target.
				acb.RenderTransform = acb.scaleTransform;
				Storyboard.SetTarget(acb.scaleAnimation, acb.scaleTransform); // das ziel der animation definieren
				Storyboard.SetTargetProperty(acb.scaleAnimation, new PropertyPath(ScaleTransform.ScaleXProperty)); // die eigenschaft die angesprochen wird
				Storyboard.SetTargetProperty(acb.scaleAnimation, new PropertyPath(ScaleTransform.ScaleYProperty)); // die eigenschaft die angesprochen wird
				// With Forever, the pulse never ends on its own.
				acb.scaleAnimation.RepeatBehavior = RepeatBehavior.Forever;
				acb.scaleAnimation.AutoReverse = true;
				// Caps the storyboard at 50 frames per second.
				Timeline.SetDesiredFrameRate(storyBoard, 50);

				storyBoard.Begin();
			})
		);
		private VisualizerModus modusValue;
		private int imageIndex;

		#region Logik zum Anzeigen der Bilder

		private WindowBilderVorschau bilderVorschau;

		/// <inheritdoc />
		public AnkreuzBildAntwortControl() => this.InitializeComponent();

		#endregion
	}
}
