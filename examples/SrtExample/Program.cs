/*
 * Reads the SRT file named by the first argument and prints each parsed cue, then the whole
 * subtitle as text.
 */
using System;
using System.IO;
using SubtitleManager;

namespace SrtExample
{
    class Program
    {
        static void Main(string[] args)
        {
            var subtitle = new SrtSubtitle(File.ReadAllText(args[0]));
            foreach (SrtSubtitleLine line in subtitle.Lines)
                Console.WriteLine($"#{line.LineNumber} {line.Start} - {line.End}: {line.Text}");

            Console.WriteLine();
            // This prints the subtitle's ToString, so cues are written back out in SRT form.
            Console.WriteLine(subtitle);
        }
    }
}
