/*
 * Code-behind of a WPF overview of questions. Apart from the XAML content built by
 * InitializeComponent, it only declares JumpsToSpecialQuestion, a parameterless event for jumping
 * to a particular question.
 */
using System;
using System.Windows;
using Fragenlernsoftware.Common.Fragen;
using System.Windows.Controls;
using Fragenlernsoftware.Common;
using System.Windows.Controls.Primitives;
using FragenLernsoftware.Auswahldefinition;
using Fragenlernsoftware.FragenControls.Properties;

namespace Fragenlernsoftware.FragenControls.FragenControls
{
    public partial class FragenUebersichtControl : UserControl
    {
        public event Action JumpsToSpecialQuestion;

        public FragenUebersichtControl()
        {
            InitializeComponent();
        }
    } // CLASS
} // NAMESPACE
