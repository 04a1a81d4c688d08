/*
 * Common base of the question visualizers. It holds the answer controls for tick, picture-tick,
 * free-text and vocabulary questions, the grids they sit in, and the AnzeigeFrage display that
 * derived classes fill from their XAML. Its events pass either a question or the new control mode
 * on to whatever control uses the visualizer.
 */
using System;
using System.Collections.Generic;
using Fragenlernsoftware.Common.Fragen;
using System.Windows.Controls;
using Fragenlernsoftware.Controls.FragenControls.Interne;
using Fragenlernsoftware.FragenControls.FragenControls.Interne;
using FragenLernsoftware.Auswahldefinition;

namespace Fragenlernsoftware.FragenControls.FragenControls
{
    public class FragenVisualizerBase : UserControl
    {
        private readonly bool _useStackpanel;
        #region ####### very privat ##################
        private readonly List<AnkreuzAntwortControl> _ankreuzControls = new List<AnkreuzAntwortControl>();
        /// <summary>
        /// The capacity of 4 only presizes the list; more controls can still be added.
        /// </summary>
        private readonly List<AnkreuzBildAntwortControl> _ankreuzBildControls = new List<AnkreuzBildAntwortControl>(4);
        protected readonly FreitextAntwortControl freitextControl;
        private readonly VokabelAntwortControl _vokabelControl;
        #endregion
        protected Grid AnkreuzBereich;
        /// <summary>
        /// A public field that derived constructors set right after InitializeComponent, taken from
        /// their own XAML element.
        /// </summary>
        public AnzeigeFrage FrageAnzeige;
        #region ####### ok #########
        protected Grid MyMainGrid;

        #region ####### events ##############

        // liefert, auf welchen Wert geschaltet wurde...
        public event Action<eFragenControlMode> ControlModeChangedEvent;
        // bubbled die Information an den userControl-ConsumerControl weiter 
        public event Action<IFrageBase> AnkreuzControlChecked;
        /// <summary>
        /// Like AnkreuzControlChecked, this and the next event pass on the question concerned, not
        /// the control that raised it.
        /// </summary>
        public event Action<IFrageBase> TextEingabeChanged;
        public event Action<IFrageBase> JumpToNextQuestionWished;
        #endregion
        #endregion
    } // CLASS
} // NAMESPACE
