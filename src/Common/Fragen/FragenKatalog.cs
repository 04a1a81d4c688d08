/*
 * Question collection that raises change notifications when questions are added or removed.
 */
using System.Collections.ObjectModel;

namespace Fragenlernsoftware.Common.Fragen
{
    public class FragenKatalog : ObservableCollection<IFrageBase>
    {
    } // CLASS
} // NAMESPACE
