/*
 * Wraps a native raw stereo object that adds nothing to SoBaseStereo, built either around an
 * existing native pointer or empty for a subclass.
 */
using System;
using IXLAVIK.Inventor.UI.Util;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Components.Stereo;

namespace IXLAVIK.Inventor.Components.Stereo
{
  /// <include file="..\doc\stereo.xml" path="//PUBLIC/CLASS[@NAME='SoRawStereo']/*" />
  public class SoRawStereo : SoBaseStereo
  {
        #region Constructors

        /// <summary>
        /// Chains to the Disable constructor, then binds obj as the native handle and sets up the
        /// managed fields that read from it.
        /// </summary>
        protected internal unsafe SoRawStereo(IntPtr obj,
                                         SoNetBase.ConstructorCommand c) : this(SoNetBase.ConstructorCommand.Disable)
        {
            IntPtr ptr;
            ptr = new IntPtr((void*)obj);
            SetUnmanagedHandle(ptr);
            InitializeManagedFields();
        }
        protected internal SoRawStereo(SoNetBase.ConstructorCommand c) : base(c)
        {
        }
        #endregion Constructors
  };
} // IXLAVIK.Inventor.Components.Stereo
