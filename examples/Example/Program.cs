using System;

namespace Example
{
    // The library as a caller uses it: a few lines a job, printing what comes back.
    internal static class Program
    {
        private static int Main()
        {
            Console.WriteLine("CashbookWrapper example, {0}-bit process", IntPtr.Size * 8);
            return 0;
        }
    }
}
