/*
 * Wraps a native interlaced stereo object and exposes its switches: green shift, fast interlacing,
 * screen interlacing and a horizontal or vertical line mode. The pointer constructor binds the
 * wrapper to an existing native object, and every later call passes that handle to Module1.
 * Booleans cross the boundary as ints: true is sent as 1 and false as 0, and any nonzero int read
 * back counts as true. Each call keeps the wrapper alive until the native side has returned.
 */
using System;
using IXLAVIK.Inventor.UI.Util;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Components.Stereo;

namespace IXLAVIK.Inventor.Components.Stereo
{
  /// <include file="..\doc\stereo.xml" path="//PUBLIC/CLASS[@NAME='SoInterlacedStereo']/*" />
  public class SoInterlacedStereo : SoBaseStereo
  {
        #region Constructors

        /// <summary>
        /// Uses the Disable constructor so the base creates nothing natively, then takes obj as the
        /// handle and initialises managed fields from it.
        /// </summary>
        protected internal unsafe SoInterlacedStereo(IntPtr obj,
                                         SoNetBase.ConstructorCommand c) : this(SoNetBase.ConstructorCommand.Disable)
        {
            IntPtr ptr;
            ptr = new IntPtr((void*)obj);
            SetUnmanagedHandle(ptr);
            InitializeManagedFields();
        }
        protected internal SoInterlacedStereo(SoNetBase.ConstructorCommand c) : base(c)
        {
        }
        #endregion Constructors
        #region Enums

      /// <include file="..\doc\stereo.xml" path="//PUBLIC/ENUM[@NAME='InterlacedMode']/*" />
        public enum InterlacedModes
        {
            /// <include file="..\doc\stereo.xml" path="//PUBLIC/ENUM[@NAME='InterlacedMode']/FIELD[@NAME='HORIZONTAL']/*" />
            HORIZONTAL = 0,
            /// <include file="..\doc\stereo.xml" path="//PUBLIC/ENUM[@NAME='InterlacedMode']/FIELD[@NAME='VERTICAL']/*" />
            VERTICAL = 1
        }
        #endregion Enums
        #region Methods
        /// <include file="..\doc\stereo.xml" path="//PUBLIC/MEMBER[@NAME='SoInterlacedStereo']/MEMBER[@NAME='EnableGreenShift'][0]/*" />
        public unsafe void EnableGreenShift(bool enable)
        {
            // Native side takes an int flag, so true becomes 1 and false 0.
            var unmanagedenable = enable ? 1 : 0;
            IntPtr    instancePointer = this.UnmanagedHandle;
            // The wrapper stays reachable through the GC.KeepAlive that follows, which keeps it
            // from being collected while the raw pointer is in use.
            Module1.enableGreenShift((global::SoInterlacedStereo*) instancePointer.ToPointer(), unmanagedenable);
            GC.KeepAlive(this);
        }

        /// <include file="..\doc\stereo.xml" path="//PUBLIC/MEMBER[@NAME='SoInterlacedStereo']/MEMBER[@NAME='SetFastInterlacing'][0]/*" />
        public unsafe void SetFastInterlacing(bool fast)
        {
            var unmanagedfast = fast ? 1 : 0;
            IntPtr    instancePointer = this.UnmanagedHandle;
            Module1.setFastInterlacing((global::SoInterlacedStereo*) instancePointer.ToPointer(), unmanagedfast);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Parameterless overload that always turns fast interlacing on, the same as calling
        /// SetFastInterlacing(true).
        /// </summary>
        public void SetFastInterlacing()
        {
            const bool fast = true; 
            SetFastInterlacing(fast);
        }

        /// <include file="..\doc\stereo.xml" path="//PUBLIC/MEMBER[@NAME='SoInterlacedStereo']/MEMBER[@NAME='IsGreenShiftEnabled'][0]/*" />
        public unsafe bool IsGreenShiftEnabled()
        {
            bool  managedResult;
            IntPtr    instancePointer = this.UnmanagedHandle;
            var result = Module1.isGreenShiftEnabled((global::SoInterlacedStereo*) instancePointer.ToPointer());
            // Any nonzero native result reads as true, e.g. a returned 1 or 2 both give true and
            // only 0 gives false.
            managedResult = result != 0;
            GC.KeepAlive(this);
            return managedResult;
        }

        /// <include file="..\doc\stereo.xml" path="//PUBLIC/MEMBER[@NAME='SoInterlacedStereo']/MEMBER[@NAME='IsFastInterlacing'][0]/*" />
        public unsafe bool IsFastInterlacing()
        {
            bool  managedResult;
            IntPtr    instancePointer = this.UnmanagedHandle;
            // Result is an int flag and is mapped to bool the same way as the other queries here,
            // nonzero meaning true.
            var result = Module1.isFastInterlacing((global::SoInterlacedStereo*) instancePointer.ToPointer());
            managedResult = result != 0;
            GC.KeepAlive(this);
            return managedResult;
        }

        /// <include file="..\doc\stereo.xml" path="//PUBLIC/MEMBER[@NAME='SoInterlacedStereo']/MEMBER[@NAME='SetInterlacedMode'][0]/*" />
        public unsafe void SetInterlacedMode(SoInterlacedStereo.InterlacedModes mode)
        {
            IntPtr    instancePointer = this.UnmanagedHandle;
            // HORIZONTAL is sent as 0 and VERTICAL as 1; the cast is by number, so these values
            // must match the native enum.
            Module1.setInterlacedMode((global::SoInterlacedStereo*) instancePointer.ToPointer(), (global::SoInterlacedStereo.InterlacedMode)mode);
            GC.KeepAlive(this);
        }

        /// <include file="..\doc\stereo.xml" path="//PUBLIC/MEMBER[@NAME='SoInterlacedStereo']/MEMBER[@NAME='GetInterlacedMode'][0]/*" />
        public unsafe SoInterlacedStereo.InterlacedModes GetInterlacedMode()
        {
             SoInterlacedStereo.InterlacedModes managedResult;
            IntPtr    instancePointer = this.UnmanagedHandle;
            // No range check is made, so a native value other than 0 or 1 yields an undefined
            // InterlacedModes value.
            var result = (SoInterlacedStereo.InterlacedModes)Module1.getInterlacedMode((global::SoInterlacedStereo*) instancePointer.ToPointer());
             
            GC.KeepAlive(this); 
            managedResult = result;
            return managedResult;
        }
 

        /// <include file="..\doc\stereo.xml" path="//PUBLIC/MEMBER[@NAME='SoInterlacedStereo']/MEMBER[@NAME='IsScreenInterlacing'][0]/*" />
        public unsafe bool IsScreenInterlacing()
        {
            bool  managedResult;
            IntPtr    instancePointer = this.UnmanagedHandle;
            // Reads the native screen-interlacing flag; nonzero becomes true below.
            var result = Module1.isScreenInterlacing((global::SoInterlacedStereo*) instancePointer.ToPointer());
            managedResult = result != 0;
            GC.KeepAlive(this);
            return managedResult;
        }

        /// <include file="..\doc\stereo.xml" path="//PUBLIC/MEMBER[@NAME='SoInterlacedStereo']/MEMBER[@NAME='SetScreenInterlacing'][0]/*" />
        public unsafe void SetScreenInterlacing(bool screen)
        {
            // Converts the managed flag to the 1 or 0 int the native setter expects.
            var unmanagedscreen = screen ? 1 : 0;
            IntPtr instancePointer = this.UnmanagedHandle;
            Module1.setScreenInterlacing((global::SoInterlacedStereo*) instancePointer.ToPointer(), unmanagedscreen);
            GC.KeepAlive(this);
        }
        #endregion Methods
  };
} // IXLAVIK.Inventor.Components.Stereo
