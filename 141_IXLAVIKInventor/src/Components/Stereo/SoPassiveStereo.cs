/*
 * Wraps a native passive stereo object with no members beyond SoBaseStereo, constructed either
 * around an existing native pointer or empty for a subclass.
 */
using System;
using IXLAVIK.Inventor.UI.Util;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Components.Stereo;

namespace IXLAVIK.Inventor.Components.Stereo
{
  /// <include file="..\doc\stereo.xml" path="//PUBLIC/CLASS[@NAME='SoPassiveStereo']/*" />
  public class SoPassiveStereo : SoBaseStereo
  {
        #region Constructors

        /// <summary>
        /// The Disable chain avoids creating a second native object; obj becomes this wrapper's
        /// handle before managed fields are initialised.
        /// </summary>
        protected internal unsafe SoPassiveStereo(IntPtr obj,
                                         SoNetBase.ConstructorCommand c) : this(SoNetBase.ConstructorCommand.Disable)
        {
            IntPtr ptr;
            ptr = new IntPtr((void*)obj);
            SetUnmanagedHandle(ptr);
            InitializeManagedFields();
        }
        protected internal SoPassiveStereo(SoNetBase.ConstructorCommand c) : base(c)
        {
        }
        #endregion Constructors
  };
} // IXLAVIK.Inventor.Components.Stereo
