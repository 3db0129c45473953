/*
 * Parses one SRT block (index line, timing line, text) into a cue and formats it back in the same
 * layout, using the hh:mm:ss,fff time format both ways.
 */
using System;
using System.IO;
using System.Text;

namespace SubtitleManager
{
    public class SrtSubtitleLine : ISubtitleLine
    {
        public TimeSpan Start { get; set; }
        public TimeSpan End { get; set; }
        public string Text { get; set; }
        public int LineNumber { get; set; }

        public SrtSubtitleLine()
        {

        }

        public SrtSubtitleLine(string subtitleText)
        {
            subtitleText = subtitleText.Trim(); 
            using (var stringReader = new StringReader(subtitleText))
            {
                // The first line must hold an integer, or int.Parse throws.
                LineNumber = int.Parse(stringReader.ReadLine().Trim());

                var time = stringReader.ReadLine();
                // Fixed offsets: in "00:01:02,500 --> 00:01:05,000" the start is characters 0 to
                // 11, and the end begins at 17 after the five-character " --> " arrow.
                Start = TimeSpan.ParseExact(time.Substring(0, 12), @"hh\:mm\:ss\,fff", null);
                End = TimeSpan.ParseExact(time.Substring(17, 12), @"hh\:mm\:ss\,fff", null);

                // Every remaining line, with its inner line breaks, becomes the text.
                this.Text = stringReader.ReadToEnd();
            }
        }

        public override string ToString()
        {
            StringBuilder subtitle = new StringBuilder();
            subtitle.AppendLine(this.LineNumber.ToString());

            //Time
            subtitle.Append(this.Start.ToString(@"hh\:mm\:ss\,fff"));
            subtitle.Append(" --> ");
            subtitle.Append(this.End.ToString(@"hh\:mm\:ss\,fff"));
            subtitle.AppendLine();

            //Text
            subtitle.Append(this.Text);

            return subtitle.ToString();
        }
    }
}
