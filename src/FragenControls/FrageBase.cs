/*
 * Builds a question object from one row of the question table and exposes its data through
 * IFrageBase for the question controls. The constructor reads the number, topic, points and
 * question text from the named columns, and keeps the row itself in DataRow. Setting the question
 * text also recalculates SplittedText, so the two always match. Answer checking and input handling
 * are abstract and left to derived question types. Dispose only releases the event subscribers and
 * the additional-info source delegate.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using Fragenlernsoftware.Common.Fragen;
using Fragenlernsoftware.Common.Media;
using Fragenlernsoftware.Common.Utilities;
using eFragentyp = FragenLernsoftware.Auswahldefinition.eFragentyp;
using eKenntnisstand = FragenLernsoftware.Auswahldefinition.eKenntnisstand;
using FragenInfo = FragenLernsoftware.Benutzer.FragenInfo;

namespace Fragenlernsoftware.FragenControls.FragenControls
{
	/// <inheritdoc cref="IFrageBase" />
	[Serializable]
	public abstract partial class FrageBase : INotifyPropertyChanged, IFrageBase, IDisposable
	{
		protected readonly eFragenControlMode initialControlMode;

		private DataRow dataRow;
		private int nummer;
		private int punkte;
		private bool isEnabled;
		private bool isCorrected;
		private Func<int, List<FrageZusatzInfo>> zusatzInfoSource;
		private PropertyChangedEventHandler propertyChanged;
		protected string _aufgStellText;
		private string splittedText;
		private IBildInfos aufgabenBilder;
		private IBildInfos antwortBilder;
		private AudioSupport sprachAusgabe;
		private bool _actual;
		private bool _selected;
		private eKenntnisstand currentKenntnisStand;
		private eFragenControlMode _currentControlMode;
		private List<FrageZusatzInfo> m_hilfetexte;

		/// <summary>Erstellt die Frage aus einer Zeile der Fragentabelle.</summary>
		protected FrageBase(DataRow row)
		{
			// The row is stored first and then read by column name. Field<int> throws if "Nr" or
			// "Punkte" holds DBNull, while Field<string> returns null for "Thema" or "Frage".
			DataRow = row;
			Nummer = row.Field<int>("Nr");
			Thema = row.Field<string>("Thema");
			Punkte = row.Field<int>("Punkte");
			// Assigning through the property rather than the field means SplittedText is filled
			// during construction as well.
			AufgabenStellungText = row.Field<string>("Frage");
			IsEnabled = true;
		}

		#region IFrageBase Member

		/// <inheritdoc />
		public DataRow DataRow { get; private set; }

		public eFragentyp Fragentyp { get; }

		/// <inheritdoc />
		public int Nummer { get; private set; }

		/// <inheritdoc />
		public int Punkte { get; private set; }

		public bool IsEnabled { get; set; }

		/// <inheritdoc />
		public bool IsCorrected { get; private set; }

		/// <inheritdoc />
		public event PropertyChangedEventHandler PropertyChanged;

		/// <inheritdoc />
		public string Thema { get; }

		/// <inheritdoc />
		public string AufgabenStellungText
		{
			get
			{
				// A null text, for example from an empty "Frage" column, is returned as an empty
				// string, so callers need no null check.
				return _aufgStellText ?? "";
			}

			protected set
			{
				_aufgStellText = value;
				// Every assignment, including from derived classes, recalculates SplittedText from
				// the new value.
				SplittedText = HtmlStrings.GetSplittedTextWithoutHTML_BRs(value, 20);
			}
		}

		/// <inheritdoc />
		public string SplittedText { get; private set; }

		/// <inheritdoc />
		public IBildInfos AufgabenBilder { get; private set; }

		/// <inheritdoc />
		public IBildInfos AntwortBilder { get; private set; }

		/// <inheritdoc />
		public AudioSupport SprachAusgabe { get; protected set; }

		/// <inheritdoc />
		public abstract bool IsDatenEingegeben { get; }

		/// <inheritdoc />
		public abstract bool IsDatenVorhanden { get; }

		/// <inheritdoc />
		public abstract bool IsRichtigBeantwortet { get; }

		/// <inheritdoc />
		public abstract void ClearUserInput();

		/// <inheritdoc />
		public FragenInfo FragenInfo { get; }

		/// <inheritdoc />
		public bool IsActual { get; set; }

		/// <inheritdoc />
		public bool IsSelected { get; set; }

		#endregion IFrageBase Member

		/// <inheritdoc />
		public eKenntnisstand CurrentKenntnisStand { get; protected set; }

		/// <summary>
		/// Code in this assembly can set the source, but only this class can read it. The source
		/// maps an int to a list of additional-info entries.
		/// </summary>
		internal Func<int, List<FrageZusatzInfo>> ZusatzInfoSource { private get; set; }


		///<inheritdoc cref="IFrageBase.CurrentControlMode" />
		public virtual eFragenControlMode CurrentControlMode { get; set; }

		/// <inheritdoc />
		public List<FrageZusatzInfo> ZusatzInfos
		{
			get
			{
				// Returns the stored list itself and not a copy, so changes made by a caller
				// affect this question.
				return m_hilfetexte;
			}
		}

		/// <inheritdoc />
		public void Dispose()
		{
			// Clearing the handlers and the delegate drops this object's references to subscribers
			// and to the info source. A second call does no harm because it only assigns null
			// again.
			PropertyChanged = null;
			ZusatzInfoSource = null;
		}

	}
}
