// Stand-in for 7-Zip's 7z.exe (bundled as Resources.x86_7z) and for WinRAR.exe, both Windows
// programs that cannot run here. It takes their extract command lines,
//   7-Zip:  x "archive" -o"dir" -y
//   WinRAR: x "archive" "dir" -o+ -ibck -inul -y
// and hands the work to Debian's 7z (7z x archive -odir -y), returning its exit code.
using System;
using System.Diagnostics;

namespace SevenZipStandIn
{
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length < 2 || args[0].ToLower() != "x")
            {
                Console.Error.WriteLine("usage: x archive -odir [-y] | x archive dir [switches]");
                return 7;
            }
            string dir = null;
            for (int i = 2; i < args.Length; i++)
            {
                if (args[i].StartsWith("-o") && args[i] != "-o+" && args[i] != "-o-")
                {
                    dir = args[i].Substring(2);
                }
                else if (!args[i].StartsWith("-"))
                {
                    dir = args[i];
                }
            }
            // The tool builds Windows paths; Debian's 7z needs "/" as the separator.
            string arguments = "x \"" + args[1].Replace('\\', '/') + "\" -y";
            if (dir != null)
            {
                arguments += " -o\"" + dir.Replace('\\', '/') + "\"";
            }
            ProcessStartInfo psi = new ProcessStartInfo("7z", arguments);
            psi.UseShellExecute = false;
            Process p = Process.Start(psi);
            p.WaitForExit();
            return p.ExitCode;
        }
    }
}
