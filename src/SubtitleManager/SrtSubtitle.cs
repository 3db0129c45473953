/*
 * Parses a whole SRT document into SrtSubtitleLine cues and writes them back out. Parsing splits
 * on blank lines and passes each trimmed block to the line parser, and ToString joins the cues
 * with an empty line between them.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Text;

namespace SubtitleManager
{
    public class SrtSubtitle : ISubtitle
    {
        public List<ISubtitleLine> Lines { get; set; } = new List<ISubtitleLine>();

        public SrtSubtitle()
        {

        }

        public SrtSubtitle(string subtitle)
        {
            // Multiline lets ^ and $ match at every line, so empty or whitespace-only lines act as
            // block separators.
            var lines = Regex.Split(subtitle, "^\\s*$", RegexOptions.Multiline);

            foreach (var line in lines)
            {
                if (string.IsNullOrWhiteSpace(line))
                    continue;

                Lines.Add(new SrtSubtitleLine(line.Trim()));
            }
        }
                
        public override string ToString()
        {
            StringBuilder subtitle = new StringBuilder();
            for (int i = 0; i < Lines.Count; i++)
            {
                subtitle.Append(Lines[i].ToString());

                // No separator follows the last cue, so the output has no trailing blank line.
                if (i + 1 < Lines.Count)
                {
                    subtitle.AppendLine();
                    subtitle.AppendLine();
                }
            }

            return subtitle.ToString();
        }
    }
}
