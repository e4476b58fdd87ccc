/*
 * Wraps a native stereo object of this kind, which adds no members to SoBaseStereo and can only be
 * bound to an existing native pointer or built empty for a subclass.
 */
using System;
using IXLAVIK.Inventor.UI.Util;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Components.Stereo;

namespace IXLAVIK.Inventor.Components.Stereo
{
  /// <include file="..\doc\stereo.xml" path="//PUBLIC/CLASS[@NAME='SoNoStereoView']/*" />
  public class SoNoStereoView : SoBaseStereo
  {
        #region Constructors

        /// <summary>
        /// Skips native creation through the Disable constructor, then adopts obj as the handle and
        /// initialises managed fields.
        /// </summary>
        protected internal unsafe SoNoStereoView(IntPtr obj,
                                         SoNetBase.ConstructorCommand c) : this(SoNetBase.ConstructorCommand.Disable)
        {
            IntPtr ptr;
            ptr = new IntPtr((void*)obj);
            SetUnmanagedHandle(ptr);
            InitializeManagedFields();
        }
        protected internal SoNoStereoView(SoNetBase.ConstructorCommand c) : base(c)
        {
        }
        #endregion Constructors
  };
} // IXLAVIK.Inventor.Components.Stereo
