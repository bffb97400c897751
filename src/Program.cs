/*
 * Polls user idle time every 100 ms, redraws it on a cleared console, and exits with code 0 once
 * it passes one minute.
 */
using System;
using System.Threading;

namespace ConsoleAppUserIdle
{
    struct LastInput
    {
        public uint cbSize;
        public uint dwTime;
    }

    class Program
    {
        static void Main(string[] args)
        {
            while (true)
            {
                Thread.Sleep(100);
                Console.Clear();
                var idleTime = Win32.GetIdleTime();
                Console.WriteLine("Last user input: {0} ms ago.", idleTime);
                // Strictly greater, so exactly 60000 ms does not exit.
                if (idleTime > 60 * 1000)
                {
                    Environment.Exit(0);
                }
            }
        }
    }
}
