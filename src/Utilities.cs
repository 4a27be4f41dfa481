/*
 * Wraps native cursor and device calls from coredll.dll through P/Invoke. ShowWaitCursor uses
 * LoadCursor and SetCursor to show or clear the wait cursor, and MyColorList calls it around each
 * rebuild of its displayed list.
 */
using System.Runtime.InteropServices;

public class Utilities
{
    public const int SM_CXSCREEN = 0;
    public const int SM_CYSCREEN = 1;

    [DllImportAttribute("coredll.dll", EntryPoint = "LoadCursor")]
    public static extern int LoadCursor(int zeroValue, int cursorID);

    [DllImportAttribute("coredll.dll", EntryPoint = "SetCursor")]
    public static extern int SetCursor(int cursorHandle);

    [DllImportAttribute("coredll.dll", EntryPoint = "GetDeviceCaps")]
    public static extern int GetDeviceCaps(int hdc, int nIndex);

    [DllImportAttribute("coredll.dll", EntryPoint = "GetSystemMetrics")]
    public static extern int GetSystemMetrics(int nIndex);

    /// <summary>
    /// Each call replaces the current cursor, so callers pair a true call with a later false call;
    /// nothing restores an earlier cursor.
    /// </summary>
    public static void ShowWaitCursor(bool bShowCursor)
    {   
        int cursorHandle = 0;

        if (bShowCursor)
        {
            // 32514 is the hourglass cursor.
            cursorHandle = LoadCursor(0, 32514);
        }
        
        // When bShowCursor is false, cursorHandle stays 0, and a cursor handle of 0 removes the cursor.
        SetCursor(cursorHandle);
    }
}
