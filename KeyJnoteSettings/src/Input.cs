/*
 * Holds four input settings, two integers and two flags, behind properties that store values as
 * given, with no range checks.
 */
using System;

namespace KeyJnoteSettings
{
    [Serializable]
    public class Input
    {
        /// <summary>
        /// Unset fields stay at 0 or false, and a fresh instance is serialized with those values.
        /// </summary>
        private int rotate;

        public int Rotate
        {
            get { return rotate; }
            set { rotate = value; }
        }
        private bool scale;

        public bool Scale
        {
            get { return scale; }
            set { scale = value; }
        }

        private bool superSample;

        public bool SuperSample
        {
            get { return superSample; }
            set { superSample = value; }
        }

        private int poll;

        public int Poll
        {
            get { return poll; }
            set { poll = value; }
        }


    }
}
