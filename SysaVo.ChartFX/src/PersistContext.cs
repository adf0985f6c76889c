/*
 * Implements IPersistBase as a reader that reads nothing. Each typed Serialize call puts the given
 * default into its ref argument and reports success, enum calls return the default, and image and
 * font calls leave their values as they are. Object calls run an IPersistable's own Serialize in
 * load mode against this same context, so a whole object tree is reset to the defaults its code
 * passes. Start, End and CanSerialize only return success, and the culture is fixed to invariant.
 */
using System;
using System.Globalization;
using System.Drawing;

using SysaVo.ChartFX.Base;

namespace SysaVo.ChartFX
{
    internal sealed class PersistContext : IPersistBase
    {
        private PersFlags flags = PersFlags.Header;
        private int fileMask = 0;
        private int fileVersion;
        private CultureInfo culture;

        internal PersistContext()
        {
            culture = CultureInfo.InvariantCulture;
        }

        public bool Serialize(string sName, ref bool b, bool bDefault)
        {
            b = bDefault;
            return true;
        }

        public bool Serialize(string sName, ref int n, int nDefault)
        {
            n = nDefault;
            return true;
        }

        public bool Serialize(string sName, ref short n, short nDefault)
        {
            n = nDefault;
            return true;
        }

        public bool Serialize(string sName, ref double d, double dDefault)
        {
            d = dDefault;
            return true;
        }

        public bool Serialize(string sName, ref float f, float fDefault)
        {
            f = fDefault;
            return true;
        }

        public bool Serialize(string sName, ref string s, string sDefault)
        {
            s = sDefault;
            return true;
        }

        public bool Serialize(string sName, ref Color clr, Color clrDefault)
        {
            clr = clrDefault;
            return true;
        }

        public bool Serialize(string sName, ref Image img, ObjFlags flags) { return true; }
        public object SerializeAsFont(string sName, object objFont, ObjFlags flags) { return objFont; }
        public Enum Serialize(string sName, Enum obj, Enum objDefault) { return objDefault; }

        public object Serialize(string sName, object obj, string sType,
            ObjFlags flags)
        {
            // Null objects and objects that are not IPersistable come back unchanged; for
            // FrameBase this means no bars are created, since its _Pos read yields 0.
            if (obj != null)
            {
                IPersistable persistable = obj as IPersistable;
                if (persistable != null)
                {
                    persistable.Serialize(false, this);
                }
            }

            return obj;
        }

        public PersFlags Flags
        {
            get { return flags; }
            set { flags = value; }
        }

        public int FileMask
        {
            get { return fileMask; }
            set { fileMask = value; }
        }

        public int FileVersion
        {
            get { return fileVersion; }
            set { fileVersion = value; }
        }

        public CultureInfo Culture
        {
            get { return culture; }
            // The setter ignores its value, so Culture stays invariant.
            set { }
        }

        public bool Start(object objMain, string sSignature,
            PersFlags flagsInit, EventHandler createDelegate)
        {
            return true;
        }

        public void End() { }
        public bool CanSerialize(string sName) { return true; }
    }
}
