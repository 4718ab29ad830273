/*
 * Holds a video's playback position, duration and state, with value equality over all three.
 */
using System;

namespace ZenreVia.Library
{
    public class VideoData
    {
        public VideoData ()
        {
        }

        public Double At { get; set; }

        public Double Duration { get; set; }

        public VideoState State { get; set; }

        public override bool Equals (Object obj)
        {
            var data = obj as VideoData;
            if(data == null) return false;
            if(data.At == At && data.Duration == Duration && State == data.State)
                return true;
            else
                return false;
        }

        public override String ToString ()
        {
            return string.Format("[VideoData: At={0}, Duration={1}, State={2}]", At, Duration, State);
        }

        public override int GetHashCode ()
        {
            // Hashing the formatted text uses the same three values Equals compares, so instances
            // with equal At, Duration and State give the same string and hash.
            return ToString().GetHashCode();
        }
    }
}
