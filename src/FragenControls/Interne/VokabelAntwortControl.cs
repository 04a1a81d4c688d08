/*
 * Input control for answering one vocabulary entry: a title, a text area, a hint and a text box
 * for the user's answer.
 */
using System;
using System.Windows.Controls;
using Fragenlernsoftware.Common.Fragen;
using Fragenlernsoftware.FragenControls.FragenData;

namespace Fragenlernsoftware.FragenControls.FragenControls.Interne
{
	/// <summary> Eingabe der Antwort zu einer Vokabel. </summary>
	public class VokabelAntwortControl : UserControl
	{
		private FrageVokabel vokabel;

		internal Border rootBorder;
		internal TextBlock titleText;
		internal RichTextBox richTextBox;
		internal Border inputBorder;
		internal TextBlock hintText;
		internal TextBox answerBox;

		private FrageVokabel Vokabel { get; set; }

		/// <summary>
		/// Both events pass the question as IFrageBase, so handlers can tell which entry raised
		/// them.
		/// </summary>
		public event Action<IFrageBase> UserTextEingabeHasChanged;

		public event Action<IFrageBase> JumpToNextVokabelRequired;

		public TextBox UserAntwortBox { get; }
	}
}
