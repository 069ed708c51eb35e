/*
 * Launches a fixed Windows executable through the shell only when "-panc" is passed; if starting
 * fails, it prints an install hint and waits for a key.
 */
using System;
using System.Diagnostics;
using System.Linq;

namespace launcher
{
    internal class Program
    {
        static void Main(string[] args)
        {
            // Matching is exact and case-sensitive, and the flag may appear at any position in
            // args.
            if (args.Contains("-panc"))
            {
                try
                {
                    Process Process = new Process()
                    {
                        StartInfo =
                        {
                            WorkingDirectory = @"C:\Program Files (x86)\AtlasIED\Aimline Software\",
                            FileName = @"C:\Program Files (x86)\AtlasIED\Aimline Software\Aimline.exe",
                            UseShellExecute = true,
                        }
                    };
                    // This does not wait for the started program, so the launcher exits right
                    // after.
                    Process.Start();
                } catch(Exception)
                {
                    Console.WriteLine(@"Please make sure the Aimline Config Tool is installed in C:\Program Files (x86)\AtlasIED\Aimline Software\Aimline.exe");
                    // This keeps the console window open until a key is pressed, so the hint can
                    // be read.
                    Console.ReadKey();
                }
            }
        }
    }
}
