/*
 * Code-behind of a WPF list that shows a FragenKatalog. Assigning Katalog both stores the catalog
 * and makes it the ItemsSource of resultList, so the list follows the current catalog. Helper
 * properties report whether the catalog has any entries and whether every entry is selected.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.ComponentModel;
using FragenLernsoftware.Auswahldefinition;
using Fragenlernsoftware.Common.Fragen;
using Fragenlernsoftware.Common;

namespace Fragenlernsoftware.FragenControls.FragenControls
{
    public partial class SuchAusgabeControl : UserControl
    {
        // Catalog change
        public event Action<bool> KatalogSelectionChanged;

        public SuchAusgabeControl()
        {
            InitializeComponent();
        }

        #region ### member data ####################
        private FragenKatalog _katalog;
        private bool _isUpdating;
        private GridViewColumn _lastSortColumn;
        private ListSortDirection _lastSortDirection;
        #endregion
        #region ### properties ####################
        /// <summary>
        /// Setting this to null also clears the list's ItemsSource.
        /// </summary>
        public FragenKatalog Katalog {
            get { return _katalog; }
            set {
                _katalog = value;
                resultList.ItemsSource = value;
            }
        }

        /// <summary>
        /// Returns false both when no catalog is assigned and when it is empty.
        /// </summary>
        public bool IsKatalogNotNullOrEmpty { get { return (null != Katalog && Katalog.Count > 0); } }

        private bool IsReady { get; }

        public bool IsAllQuestionSelected {
            get
            {
                // This needs a non-null Katalog. An empty catalog gives 0 == 0 and so counts as
                // all selected; with 5 entries of which 4 are selected, 4 != 5 gives false.
                var all = from i in Katalog where i.IsSelected == true select i;
                return (all.Count() == Katalog.Count);
            }
        }
        #endregion
    } // CLASS
} // NAMESPACE
