/*
 * Puts text on the clipboard, retrying while another process holds it. If it still fails, tells
 * the user which process is blocking and returns false.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Runtime.InteropServices;
using TerminalSupportSoftwareResources;
using UI;
using XpaCore;

namespace UI
{
    // PRQA S 1056 ++ Not marked as a const.
    public static class SmartClipboard
    {
        [DllImport("user32.dll")]
        private static extern IntPtr GetOpenClipboardWindow();

        [DllImport("user32.dll")]
        private static extern int GetWindowThreadProcessId(IntPtr hwnd, ref int lpdwProcessId);

        public static bool SetText(string text)
        {
            try
            {
                // Copy set to true keeps the data after this application exits. Up to 5 attempts
                // are made, 200 ms apart, before the exception is thrown.
                Clipboard.SetDataObject(text, true, 5, 200);
                return true;
            }
            catch (ExternalException)
            {
                var lockingAppName = TerminalSupportSoftwareResources.Properties.Resources.AnotherApplication;
                // On Windows the process name is found through the thread of the window holding
                // the clipboard. On Unix the generic resource text is used instead.
                if (!CommonGlobals.IsUnix(Environment.OSVersion))
                {
                    var hwnd = GetOpenClipboardWindow();
                    var ipid = 0;
                    GetWindowThreadProcessId(hwnd, ref ipid);
                    lockingAppName = Process.GetProcessById(ipid).ProcessName;
                }

                GartenoMessageBox.ShowError(string.Format(TerminalSupportSoftwareResources.Properties.Resources.ClipboardBlocked, lockingAppName));
                return false;
            }
        }
    }
    // PRQA S 1056 --
}
