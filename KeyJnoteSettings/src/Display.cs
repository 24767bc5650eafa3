/*
 * Holds display settings: a list of transition names, a font name and size, a cursor string and a
 * layout number. It is marked [Serializable] so Serializer can write it to a file and read it
 * back, and its properties store values as given, with no checks.
 */
using System;
using System.Collections.Generic;
namespace KeyJnoteSettings
{


    [Serializable]
    public class Display
    {
        private List<string> transitions;

        /// <summary>
        /// The list is kept by reference and stays null until it is assigned.
        /// </summary>
        public List<string> Transitions
        {
            get { return transitions; }
            set { transitions = value; }
        }

        private string font;

        public string Font
        {
            get { return font; }
            set { font = value; }
        }

        private int fontSize;

        public int FontSize
        {
            get { return fontSize; }
            set { fontSize = value; }
        }

        private string cursor;

        public string Cursor
        {
            get { return cursor; }
            set { cursor = value; }
        }

        private int layout;

        public int Layout
        {
            get { return layout; }
            set { layout = value; }
        }




    }
}
