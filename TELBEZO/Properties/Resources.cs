// The image below is a blank placeholder for the missing "communication in progress" picture.
using System.Drawing;

namespace TELBEZO.Properties
{
    /// <summary>
    /// Images used by the forms of the DTM.
    /// </summary>
    internal static class Resources
    {
        #region Images

        /// <summary>
        /// Blank, transparent 32x32 placeholder, created once.
        /// </summary>
        private static readonly Image _communicationInProgress1 = CreateBlankImage(32, 32);

        /// <summary>
        /// Picture of the DRM progress window.
        /// </summary>
        internal static Image CommunicationInProgress1
        {
            get { return _communicationInProgress1; }
        }

        /// <summary>
        /// Creates a fully transparent bitmap.
        /// </summary>
        private static Image CreateBlankImage(int width, int height)
        {
            Bitmap objBitmap = new Bitmap(width, height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            using (Graphics objGraphics = Graphics.FromImage(objBitmap))
            {
                objGraphics.Clear(Color.Transparent);
            }

            return objBitmap;
        }

        #endregion
    }
}
