/*
 * Gets milliseconds since the last user input by subtracting that input's tick count from the
 * current tick count.
 */
using System;
using System.Runtime.InteropServices;
namespace ConsoleAppUserIdle
{
    public class Win32
    {
        [DllImport("Kernel32.dll")]
        private static extern uint GetLastError();

        [DllImport("User32.dll")]
        private static extern bool GetLastInputInfo(ref LastInput plii);

        public static uint GetIdleTime()
        {
            var lastInput = new LastInput();
            // GetLastInputInfo reads cbSize, so it is set before the call.
            lastInput.cbSize = (uint)Marshal.SizeOf(lastInput);
            GetLastInputInfo(ref lastInput);

            // Unsigned subtraction keeps the difference right across a tick counter wrap.
            return (uint)Environment.TickCount - lastInput.dwTime;
        }
    }
}
