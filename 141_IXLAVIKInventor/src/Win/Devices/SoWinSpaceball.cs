/*
 * Wraps a native spaceball device as a subclass of SoWinDevice. It exposes float scale factors for
 * translation and rotation and a flag for focusing to the window. These are passed to Module1
 * unchanged, except that the flag crosses as a 1 or 0 int. The static Exists asks the native side
 * whether a spaceball is present, without needing an instance.
 */
using System;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor.UI.Util;
using IXLAVIK.Inventor.Win.Devices;

namespace IXLAVIK.Inventor.Win.Devices
{
    /// <include file="..\doc\devices.xml" path="//PUBLIC/CLASS[@NAME='SoWinSpaceball']/*" />
    public class SoWinSpaceball : SoWinDevice
    {
        #region Constructors
        /// <summary>
        /// Builds the wrapper with the Disable chain so nothing is created natively, then binds obj
        /// and initialises managed fields.
        /// </summary>
        protected internal unsafe SoWinSpaceball(IntPtr obj,
                                         SoNetBase.ConstructorCommand c) : this(SoNetBase.ConstructorCommand.Disable)
        {
            IntPtr ptr;
            ptr = new IntPtr((void*)obj);
            SetUnmanagedHandle(ptr);
            InitializeManagedFields();
        }
        protected internal SoWinSpaceball(SoNetBase.ConstructorCommand c) : base(c)
        {
        }
        #endregion

        #region Native Enums
        /// <summary>
        /// Bit flags that can be combined; each named bit has its own power of two.
        /// </summary>
        internal enum Masks
        {
            MOTION = 0x01,
            PRESS = 0x02,
            RELEASE = 0x04,
            /// <summary>
            /// ALL is the three bits together: 0x01 | 0x02 | 0x04 = 0x07.
            /// </summary>
            ALL = 0x07
        }
        #endregion Native Enums

        #region Methods

        /// <include file="..\doc\devices.xml" path="//PUBLIC/MEMBER[@NAME='SoWinSpaceball']/MEMBER[@NAME='GetTranslationScaleFactor'][0]/*" />
        public unsafe float GetTranslationScaleFactor()
        {
            float managedResult;
            IntPtr    instancePointer = this.UnmanagedHandle;
            // The scale factor comes back as a float and is returned unchanged, with no conversion
            // or range check.
            var result = Module1.getTranslationScaleFactor((global::SoWinSpaceball*) instancePointer.ToPointer());
            managedResult = result;
            GC.KeepAlive(this);
            return managedResult;
        }
        /// <include file="..\doc\devices.xml" path="//PUBLIC/MEMBER[@NAME='SoWinSpaceball']/MEMBER[@NAME='SetTranslationScaleFactor'][0]/*" />
        public unsafe void SetTranslationScaleFactor(float f)
        {
            IntPtr instancePointer = this.UnmanagedHandle;
            // Any float, including zero or a negative value, is passed to the native side
            // unchanged.
            Module1.setTranslationScaleFactor((global::SoWinSpaceball*) instancePointer.ToPointer(), f);
            GC.KeepAlive(this);
        }
        /// <include file="..\doc\devices.xml" path="//PUBLIC/MEMBER[@NAME='SoWinSpaceball']/MEMBER[@NAME='SetFocusToWindow'][0]/*" />
        public unsafe void SetFocusToWindow(bool flag)
        {
            // true is sent as 1 and false as 0.
            var unmanagedflag = flag ? 1 : 0;
            IntPtr instancePointer = this.UnmanagedHandle;
            Module1.setFocusToWindow((global::SoWinSpaceball*) instancePointer.ToPointer(), unmanagedflag);
            GC.KeepAlive(this);
        }
        /// <include file="..\doc\devices.xml" path="//PUBLIC/MEMBER[@NAME='SoWinSpaceball']/MEMBER[@NAME='IsFocusToWindow'][0]/*" />
        public unsafe bool IsFocusToWindow()
        {
            bool  managedResult;
            IntPtr    instancePointer = this.UnmanagedHandle;
            var result = Module1.isFocusToWindow((global::SoWinSpaceball*) instancePointer.ToPointer());
            // Any nonzero native flag reads as true.
            managedResult = result != 0;
            GC.KeepAlive(this);
            return managedResult;
        }
        /// <include file="..\doc\devices.xml" path="//PUBLIC/MEMBER[@NAME='SoWinSpaceball']/MEMBER[@NAME='GetRotationScaleFactor'][0]/*" />
        public unsafe float GetRotationScaleFactor()
        {
            float managedResult;
            IntPtr    instancePointer = this.UnmanagedHandle;
            var result = Module1.getRotationScaleFactor((global::SoWinSpaceball*) instancePointer.ToPointer());
            managedResult = result;
            GC.KeepAlive(this);
            return managedResult;
        }
        /// <include file="..\doc\devices.xml" path="//PUBLIC/MEMBER[@NAME='SoWinSpaceball']/MEMBER[@NAME='SetRotationScaleFactor'][0]/*" />
        public unsafe void SetRotationScaleFactor(float f)
        {
            IntPtr instancePointer = this.UnmanagedHandle;
            // The rotation factor is forwarded unchanged, just as the translation factor is.
            Module1.setRotationScaleFactor((global::SoWinSpaceball*) instancePointer.ToPointer(), f);
            GC.KeepAlive(this);
        }

        /// <include file="..\doc\devices.xml" path="//PUBLIC/MEMBER[@NAME='SoWinSpaceball']/MEMBER[@NAME='Exists'][0]/*" />
        /// <include file="..\doc\devices.xml" path="//PUBLIC/MEMBER[@NAME='SoWinSpaceball']/MEMBER[@NAME='Exists'][1]/*" />
        public static bool Exists()
        {
            // Runs SoNetBase's static initialisation before the native query, because this static
            // method can be called before any wrapper exists.
            RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            bool managedResult;
            {
                var result = Module1.spaceballExists();
                // The native int answer becomes true when it is nonzero.
                managedResult = result != 0;
            }

            bool instanceResult = managedResult;

            return instanceResult;
        }

        #endregion Methods

    }
} // IXLAVIK.Inventor.Win.Devices
namespace vc.cppcli.attributes.ab
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    class CppInlineNamespaceAttribute : Attribute
    {
        public CppInlineNamespaceAttribute(String naturalNamespace){}
    }
}
