// Stand-in for the Windows installer, msiexec.exe: records its arguments, one line a run, in msiexec.log beside
// itself, and exits 0.
using System;
using System.IO;

static class Program
{
    static int Main(string[] args)
    {
        File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "msiexec.log"), string.Join("\t", args) + Environment.NewLine);
        return 0;
    }
}
