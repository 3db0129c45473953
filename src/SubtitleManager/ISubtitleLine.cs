/*
 * Contract for one cue: a start time, an end time and its text.
 */
using System;

namespace SubtitleManager
{
    public interface ISubtitleLine
    {
        TimeSpan Start { get; set; }
        TimeSpan End { get; set; }
        string Text { get; set; }
    }
}
