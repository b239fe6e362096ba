/*
 * Helpers that let tests run the built programs as separate dotnet processes and feed them input
 * written to temporary files.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace Tests
{
    static class Programs
    {
        /// <summary>
        /// Starts a built program as a user does and returns its console lines, right-trimmed.
        /// </summary>
        public static string[] Run(string program, params string[] args)
        {
            var start = new ProcessStartInfo("dotnet") { RedirectStandardOutput = true };
            // The program's dll is expected next to the test assembly.
            start.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, program + ".dll"));
            foreach (string arg in args)
                start.ArgumentList.Add(arg);
            using (Process process = Process.Start(start))
            {
                // The output is read to the end before WaitForExit, so the test does not wait
                // while the child is blocked on a full output pipe.
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                // Trimming removes the "\r" of Windows line ends, and RemoveEmptyEntries drops
                // empty lines, so only lines with text are compared.
                return output.Split('\n', StringSplitOptions.RemoveEmptyEntries).Select(line => line.TrimEnd()).ToArray();
            }
        }

        public static string TempFile(string content)
        {
            // GetTempFileName creates an empty file, which the content then overwrites. The file
            // is not deleted afterwards.
            string path = Path.GetTempFileName();
            File.WriteAllText(path, content);
            return path;
        }
    }
}
