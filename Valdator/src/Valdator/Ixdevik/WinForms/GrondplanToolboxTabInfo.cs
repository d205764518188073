/*
 * Holds three settable values (a KringInfo, a clip-art directory path and a
 * GrondplanToolboxTabKind) through plain properties that store whatever they are given, null or
 * empty included, without checks.
 */
using Valdator.Ixdevik.Model.Info;

namespace Valdator.Ixdevik.WinForms
{
    /// <summary>
    /// The class has no access modifier, so it is internal and visible only within its own
    /// assembly.
    /// </summary>
    class GrondplanToolboxTabInfo
    {
        Valdator.Ixdevik.Model.Info.KringInfo m_kringInfo;
        public Valdator.Ixdevik.Model.Info.KringInfo KringInfo
        {
            get { return m_kringInfo; }
            set { m_kringInfo = value; }
        }

        string m_clipArtDirectory;
        public string ClipArtDirectory
        {
            get { return m_clipArtDirectory; }
            set { m_clipArtDirectory = value; }
        }

        GrondplanToolboxTabKind m_kind;
        public GrondplanToolboxTabKind Kind
        {
            get { return m_kind; }
            set { m_kind = value; }
        }
    }
}
