/*
 * Keeps the icon's bytes as given, with no copy, and ToStream passes the instance through two
 * helpers to build a MemoryStream.
 */
namespace Zallarex.CommonUtils.Windows
{
    public sealed class IconImage
    {
        private byte[] iconBytes;
        public byte[] Icon { get { return iconBytes; } internal set { iconBytes = value; } }
        public IconImage(byte[] data) => PartitionTypeProjectManager.LoadWindow(this, data);
        public System.IO.MemoryStream ToStream() => EmulatorHelperProjectManager.LoadWindow(XmlFileSiteProjectManager.LoadWindow(this));
    }
}
