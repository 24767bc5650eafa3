/*
 * Holds paging settings: a starting page number, a pair of page numbers, a wrap flag and an
 * integer for automatic advance. All are stored unchecked and serialized with the class.
 */
using System;

namespace KeyJnoteSettings
{
    [Serializable]
    public class Page
    {
        private int initialPage;

        public int InitialPage
        {
            get { return initialPage; }
            set { initialPage = value; }
        }
        private SPages pages;

        /// <summary>
        /// SPages is a struct, so the getter returns a copy. Set A or B on a local copy and assign
        /// it back.
        /// </summary>
        public SPages Pages
        {
            get { return pages; }
            set { pages = value; }
        }
        private bool wrap;

        public bool Wrap
        {
            get { return wrap; }
            set { wrap = value; }
        }
        private int auto;

        public int Auto
        {
            get { return auto; }
            set { auto = value; }
        }


    }

    [Serializable]
    public struct SPages
    {
        public int A;
        public int B;

    }
}
