/*
 * Contract for a subtitle as a mutable, ordered list of timed lines.
 */
using System.Collections.Generic;

namespace SubtitleManager
{
    public interface ISubtitle
    {
        List<ISubtitleLine> Lines { get; set; }
    }
}
