/*
 * Exposes the pictures attached to one question through IBildInfos: the full list, whether any
 * exist, and the first one both as BildInfo and as BitmapImage.
 */
using System.Collections.Generic;
using System.Windows.Media.Imaging;
using Fragenlernsoftware.Common;
using Fragenlernsoftware.Common.Media;
using Fragenlernsoftware.Common.Fragen;

namespace Fragenlernsoftware.FragenControls.FragenControls
{
    public class BildInfos : IBildInfos
    {
        /// <summary>
        /// Protected, so derived classes can reach the question the pictures belong to.
        /// </summary>
        protected readonly IFrageBase Frage;
        private List<BildInfo> _bilder;

        #region ####### interface ####################################

        public List<BildInfo> AlleBilder { get { return _bilder; } }

        public bool Vorhanden { get; }

        public BildInfo First { get; }

        public BitmapImage FirstImage { get; }

        /// <summary>
        /// Returns true for every instance, whatever pictures it holds.
        /// </summary>
        public bool ShowInWindow { get { return true; } }

        #endregion
    } // CLASS
} // NAMESPACE
