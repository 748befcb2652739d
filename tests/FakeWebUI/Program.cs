/*
 * Writes its working directory to trace.txt beside itself, then exits.
 */
using System;
using System.IO;

static class Program
{
    static void Main()
    {
        File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "trace.txt"), Environment.CurrentDirectory);
    }
}
