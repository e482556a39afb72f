/*
 * Holds one subtitle entry: its start time, end time and text.
 */
namespace SubtitlesOffset
{
    using System;

    public class Caption
    {
        public TimeSpan FromTimeOffsetted { get; set; }

        public TimeSpan ToTimeOffsetted { get; set; }

        public string TextOffsetted { get; set; }
    }
}
