/*
 * Carries progress data: a percentage, a total length, a current position and a text message.
 */
using System;
using System.Net.Http;

namespace XamControls.Helpers
{
    public class TaskAsyncExProgressArg
    {
        public double ProgressPercentage { get; set; }
        public long Length { get; set; }
        public long Position { get; set; }
        public String Text { get; set; }
    }
}
