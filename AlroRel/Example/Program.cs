using System;

namespace AlroRel.Example
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            // Shows the Register dialog unless this folder holds a valid licence.
            if (global::AlroRel.AlroRel.InitializeCharts())
                Console.WriteLine("This copy is licensed.");
            else
                Console.WriteLine("This copy is not licensed.");
        }
    }
}
