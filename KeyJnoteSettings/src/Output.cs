/*
 * Holds output settings: a windowed-mode flag plus three small value-type pairs for geometry,
 * aspect and gamma. Every type here is [Serializable] so that Serializer can store the whole
 * object.
 */
using System;

namespace KeyJnoteSettings
{
    [Serializable]
    public class Output
    {
        private bool notFullScreen;
        private SGeometry geometry;
        private SAspect aspect;
        private SGamma gamma;

        public bool NotFullScreen
        {
            get { return notFullScreen; }
            set { notFullScreen = value; }
        }
        /// <summary>
        /// SGeometry, SAspect and SGamma are structs, so these getters return copies. To change one
        /// member, such as Width, modify a local copy and assign the whole struct back.
        /// </summary>
        public SGeometry Geometry
        {
            get { return geometry; }
            set { geometry = value; }
        }
        public SAspect Aspect
        {
            get { return aspect; }
            set { aspect = value; }
        }
        public SGamma Gamma
        {
            get { return gamma; }
            set { gamma = value; }
        }
    }

    [Serializable]
    public struct SGeometry
    {
        public int Width;
        public int Height;
    }
    [Serializable]
    public struct SAspect
    {
        public int X;
        public int Y;
    }
    [Serializable]
    public struct SGamma
    {
        public int G;
        public int BL;
    }


}
