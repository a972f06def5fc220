/*
 * Opens a URL through the shell; if that throws, it retries with xdg-open and shows any second
 * error in a message box.
 */
using System;
using System.Diagnostics;

namespace Avatar
{
    public static class SystemHelper
    {
        /// <summary>
        /// 用默认浏览器打开网址；没有系统关联时（Linux 上的 Mono）改用 xdg-open
        /// </summary>
        public static void OpenUrl(string url)
        {
            try
            {
                Process.Start(new ProcessStartInfo(url) { UseShellExecute = true });
            }
            catch
            {
                try
                {
                    // The URL is wrapped in quotes so that it reaches xdg-open as a single
                    // argument.
                    Process.Start(new ProcessStartInfo("xdg-open", "\"" + url + "\"") { UseShellExecute = false });
                }
                catch (Exception ex)
                {
                    MT.Error(ex.Message);
                }
            }
        }
    }
}
