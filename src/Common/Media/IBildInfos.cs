/*
 * Describes a question's pictures: the full list, shortcuts to the first one, and flags for
 * whether any exist and whether to show them in a window.
 */
using System.Collections.Generic;
using System.Windows.Media.Imaging;

namespace Fragenlernsoftware.Common.Media
{
    public interface IBildInfos
    {
        List<BildInfo> AlleBilder { get; }

        bool Vorhanden { get; }

        BildInfo First { get; }

        BitmapImage FirstImage { get; }

        bool ShowInWindow { get; }
    } // INTERFACE
} // NAMESPACE
