/*
 * Declares Win32 imports that bring a window to the foreground and read and set the local clock,
 * plus the SYSTEMTIME struct those clock calls fill by reference.
 */
using System;
using System.Runtime.InteropServices;


namespace KDS.Classes
{
    public static class NativeMethods
    {
        [DllImport("user32.dll")]
        public static extern bool SetForegroundWindow(IntPtr hWnd);

        [DllImport("kernel32.dll")]
        public static extern bool SetLocalTime(ref
SystemTime.SYSTEMTIME setLocTime);

        [DllImport("Kernel32.dll")]
        public static extern void GetLocalTime(ref
SystemTime.SYSTEMTIME getLocTime);
    }

    public struct SystemTime
    {
        // localtime
        public struct SYSTEMTIME
        {
            /// <summary>
            /// The native call fills these fields by position, so they must keep this order of
            /// eight ushort values.
            /// </summary>
            public ushort wYear;
            public ushort wMonth;
            public ushort wDayOfWeek;
            public ushort wDay;
            public ushort wHour;
            public ushort wMinute;
            public ushort wSecond;
            public ushort wMilliseconds;
        }
    }
}
