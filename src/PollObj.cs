/*
 * Holds the settings BufferPackage.BufferPoll packs: Type picks the flag order, Interval is sent
 * as BCD, and TerCount and WaitTime go out as single bytes.
 */
using System;

namespace weltano
{
    [Serializable]
    public class PollObj
    {
        public string Type { get; set; }

        public int Interval { get; set; }

        public int TerCount { get; set; }

        public int WaitTime { get; set; }

        public PollObj() { }

        public PollObj(string type, int interval, int tercount, int waittime)
        {
            this.Type = type;
            this.Interval = interval;
            this.TerCount = tercount;
            this.WaitTime = waittime;
        }
    }
}
