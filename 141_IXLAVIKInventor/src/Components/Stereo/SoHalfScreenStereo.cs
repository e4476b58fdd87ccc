/*
 * Wraps a native half-screen stereo object and exposes its layout mode, one of four over-under or
 * side-by-side variants. The pointer constructor attaches the wrapper to an existing native
 * object. The mode setter and getter forward that handle to Module1 and translate the mode by its
 * number, so the managed numbering 0 to 3 has to match the native one.
 */
using System;
using IXLAVIK.Inventor.UI.Util;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Components.Stereo;

namespace IXLAVIK.Inventor.Components.Stereo
{
  /// <include file="..\doc\stereo.xml" path="//PUBLIC/CLASS[@NAME='SoHalfScreenStereo']/*" />
  public class SoHalfScreenStereo : SoBaseStereo
  {
        #region Constructors

        /// <summary>
        /// Chains to the Disable constructor so no native object is created, then adopts obj as the
        /// native handle before the managed fields are set up from it.
        /// </summary>
        protected internal unsafe SoHalfScreenStereo(IntPtr obj,
                                         SoNetBase.ConstructorCommand c) : this(SoNetBase.ConstructorCommand.Disable)
        {
            IntPtr ptr;
            ptr = new IntPtr((void*)obj);
            SetUnmanagedHandle(ptr);
            InitializeManagedFields();
        }
        protected internal SoHalfScreenStereo(SoNetBase.ConstructorCommand c) : base(c)
        {
        }
        #endregion Constructors
        #region Enums

      /// <include file="..\doc\stereo.xml" path="//PUBLIC/ENUM[@NAME='HalfScreenMode']/*" />
        public enum HalfScreenModes
        {
            /// <include file="..\doc\stereo.xml" path="//PUBLIC/ENUM[@NAME='HalfScreenMode']/FIELD[@NAME='OVERUNDER_FILL']/*" />
            OVERUNDER_FILL = 0,
            /// <include file="..\doc\stereo.xml" path="//PUBLIC/ENUM[@NAME='HalfScreenMode']/FIELD[@NAME='OVERUNDER']/*" />
            OVERUNDER = 1,
            /// <include file="..\doc\stereo.xml" path="//PUBLIC/ENUM[@NAME='HalfScreenMode']/FIELD[@NAME='SIDEBYSIDE_FILL']/*" />
            SIDEBYSIDE_FILL = 2,
            /// <include file="..\doc\stereo.xml" path="//PUBLIC/ENUM[@NAME='HalfScreenMode']/FIELD[@NAME='SIDEBYSIDE']/*" />
            SIDEBYSIDE = 3
        }
        #endregion Enums
        #region Methods
        /// <include file="..\doc\stereo.xml" path="//PUBLIC/MEMBER[@NAME='SoHalfScreenStereo']/MEMBER[@NAME='SetHalfScreenMode'][0]/*" />
        public unsafe void SetHalfScreenMode(SoHalfScreenStereo.HalfScreenModes mode)
        {
            IntPtr    instancePointer = this.UnmanagedHandle;
            // The mode is cast straight to the native enum by value, e.g. SIDEBYSIDE is sent as 3,
            // and a value cast from an arbitrary int is passed on unchecked.
            Module1.setHalfScreenMode((global::SoHalfScreenStereo*) instancePointer.ToPointer(), (global::SoHalfScreenStereo.HalfScreenMode)mode);
            GC.KeepAlive(this);
        }

        /// <include file="..\doc\stereo.xml" path="//PUBLIC/MEMBER[@NAME='SoHalfScreenStereo']/MEMBER[@NAME='GetHalfScreenMode'][0]/*" />
        public unsafe SoHalfScreenStereo.HalfScreenModes GetHalfScreenMode()
        {
             SoHalfScreenStereo.HalfScreenModes managedResult;
            IntPtr    instancePointer = this.UnmanagedHandle;
            // An int outside 0 to 3 from the native side becomes an undefined HalfScreenModes
            // value here, because enum casts do not validate.
            var result = (SoHalfScreenStereo.HalfScreenModes)Module1.getHalfScreenMode((global::SoHalfScreenStereo*) instancePointer.ToPointer());
             
            // Holds the wrapper alive until after the native call, so the pointer read from
            // UnmanagedHandle stays backed by a live wrapper for the whole call.
            GC.KeepAlive(this); 
            managedResult = result;
            return managedResult;
        }
 
        #endregion Methods
  };
} // IXLAVIK.Inventor.Components.Stereo
namespace vc.cppcli.attributes.bn
{
    /// <summary>
    /// Assembly-level marker allowed several times per assembly; the namespace string given to its
    /// constructor is discarded.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    class CppInlineNamespaceAttribute : Attribute
    {
        public CppInlineNamespaceAttribute(String naturalNamespace){}
    }
}
