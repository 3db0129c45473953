/*
 * Checks that SrtSubtitle parses cues from text and writes them back. The tests show that runs of
 * blank lines between cues are skipped and that each cue's text can span several lines. They also
 * show that a malformed cue number or time raises FormatException, and that output puts exactly
 * one blank line between cues.
 */
using System;
using Xunit;

namespace SubtitleManager.Tests
{
    public class SrtSubtitleTests
    {
        [Fact]
        public void ReadsCuesBetweenBlankLines()
        {
            // The input starts with two blank lines and has two blank lines between the cues, yet
            // only two cues result.
            var subtitle = new SrtSubtitle("\n\n1\n00:00:01,500 --> 00:00:02,250\nHello\n\n\n2\n01:02:03,004 --> 01:02:04,000\nTwo\nlines\n\n");

            Assert.Equal(2, subtitle.Lines.Count);
            var first = (SrtSubtitleLine)subtitle.Lines[0];
            var second = (SrtSubtitleLine)subtitle.Lines[1];
            Assert.Equal(1, first.LineNumber);
            Assert.Equal(new TimeSpan(0, 0, 0, 1, 500), first.Start);
            Assert.Equal(new TimeSpan(0, 0, 0, 2, 250), first.End);
            Assert.Equal("Hello", first.Text);
            Assert.Equal(2, second.LineNumber);
            // Five arguments are days, hours, minutes, seconds and milliseconds, so this is
            // 01:02:03,004.
            Assert.Equal(new TimeSpan(0, 1, 2, 3, 4), second.Start);
            Assert.Equal(new TimeSpan(1, 2, 4), second.End);
            Assert.Equal("Two\nlines", second.Text);
        }

        [Fact]
        public void WritesCuesSeparatedByOneBlankLine()
        {
            var subtitle = new SrtSubtitle();
            subtitle.Lines.Add(new SrtSubtitleLine { LineNumber = 1, Start = new TimeSpan(0, 0, 0, 1, 500), End = new TimeSpan(0, 0, 2), Text = "Hello" });
            subtitle.Lines.Add(new SrtSubtitleLine { LineNumber = 2, Start = new TimeSpan(0, 1, 2, 3, 4), End = new TimeSpan(1, 2, 4), Text = "Bye" });

            var expected = "1\n00:00:01,500 --> 00:00:02,000\nHello\n\n2\n01:02:03,004 --> 01:02:04,000\nBye";
            // The expected text uses platform newlines and has no trailing blank line after the
            // last cue.
            Assert.Equal(expected.Replace("\n", Environment.NewLine), subtitle.ToString());
        }

        /// <summary>
        /// The first case has a cue number that is not a number, and the second uses a period
        /// instead of a comma before the milliseconds.
        /// </summary>
        [Theory]
        [InlineData("x\n00:00:01,000 --> 00:00:02,000\nHi")]
        [InlineData("1\n00:00:01.000 --> 00:00:02,000\nHi")]
        public void MalformedNumberOrTimeThrowsFormatException(string text)
        {
            Assert.Throws<FormatException>(() => new SrtSubtitle(text));
        }

        [Fact]
        public void BlankTextGivesNoLines()
        {
            // Lines holding only spaces count as blank, so no cue is read.
            Assert.Empty(new SrtSubtitle(" \n\n \n").Lines);
        }
    }
}
