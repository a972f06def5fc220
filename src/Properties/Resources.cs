/*
 * Exposes the window icon from an embedded resource, building a new Icon from the stream on every
 * read.
 */
using System.Drawing;

namespace Avatar.Properties
{
    /// <summary>
    /// 程序资源：music_72 是窗口图标（空白占位图标）
    /// </summary>
    internal static class Resources
    {
        internal static Icon music_72
        {
            get { return new Icon(typeof(Resources).Assembly.GetManifestResourceStream("Avatar.Properties.music_72.ico")); }
        }
    }
}
