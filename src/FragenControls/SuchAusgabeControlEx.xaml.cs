/*
 * Code-behind of an extended search-result control. It raises SelectionChanged as a standard
 * EventHandler and keeps a selected flag that callers can read but only this class can set. It
 * also holds a private updating flag and the query direction.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using FragenLernsoftware.Auswahldefinition;

namespace Fragenlernsoftware.FragenControls.FragenControls
{
    // USERCONTROL CLASS ###################################################
    public partial class SuchAusgabeControlEx : UserControl
    {
        public event EventHandler SelectionChanged;

        public SuchAusgabeControlEx()
        {
            InitializeComponent();
        }

        #region ### member data ####################
        private bool _isSelected;
        private bool _isUpdating;
        #endregion
        #region ### properties ####################
        /// <summary>
        /// The private setter means only this class changes the selection state that callers read.
        /// </summary>
        public bool IsSelected {
            get { return _isSelected; }
            private set { _isSelected = value; }
        }

        private bool IsUpdating {
            get { return _isUpdating; }
            set { _isUpdating = value; }
        }

        private eAbfrageRichtung Richtung { get; }
        #endregion
    } // CLASS
} // NAMESPACE
