/*
 * Wraps a native Windows input-device object as the base for specific devices. It exposes the size
 * of the device's window, read from the native side and converted into a managed SbVec2s. Like the
 * other wrappers, it binds to an existing native pointer or is built empty for a subclass.
 */
using System;
using IXLAVIK.Inventor.Data.Geometry;
using IXLAVIK.Inventor.UI.Util;
using IXLAVIK.Inventor.Win.Devices;

namespace IXLAVIK.Inventor.Win.Devices
{
    /// <include file="..\doc\devices.xml" path="//PUBLIC/CLASS[@NAME='SoWinDevice']/*" />
    public class SoWinDevice : SoNetBase
    {
        private static SoNetBase.DeleteDelegate deleteDelegate;

        #region Constructors
        /// <summary>
        ///  Constructor - empty - don't call native 
        /// </summary>
        /// <param name="c">Constructor command to control BaseClass-&gt;Subclass construction</param>
        protected internal SoWinDevice(SoNetBase.ConstructorCommand c) : base(c)
        {
        }
        /// <summary>
        /// Chains to the Disable constructor so no native object is made, then adopts obj as the
        /// handle and initialises managed fields.
        /// </summary>
        protected internal unsafe SoWinDevice(IntPtr obj,
                                         SoNetBase.ConstructorCommand c) : this(SoNetBase.ConstructorCommand.Disable)
        {
            IntPtr ptr;
            ptr = new IntPtr((void*)obj);
            SetUnmanagedHandle(ptr);
            InitializeManagedFields();
        }
        #endregion

        #region Methods
        #region SoWinDevice::getWindowSize

        /// <include file="..\doc\devices.xml" path="//PUBLIC/MEMBER[@NAME='SoWinDevice']/MEMBER[@NAME='GetWindowSize'][0]/*" />
        public unsafe SbVec2s GetWindowSize()
        {
             SbVec2s managedResult;
            IntPtr    instancePointer = this.UnmanagedHandle;
            // The native call returns a pointer, and SbUtils.Marshall turns it into a managed
            // SbVec2s value.
            SbVec2s result = SbUtils.Marshall<SbVec2s>((IntPtr)(void*)Module1.getWindowSize((global::SoWinDevice*) instancePointer.ToPointer()), 4)  ;
             
            // Keeps the device wrapper alive until after the native call and the conversion.
            GC.KeepAlive(this); 
            managedResult = result;
            return managedResult;
        }
 
        #endregion SoWinDevice::getWindowSize

        #endregion

    }
} // IXLAVIK.Inventor.Win.Devices
namespace vc.cppcli.attributes.n
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    class CppInlineNamespaceAttribute : Attribute
    {
        public CppInlineNamespaceAttribute(String naturalNamespace){}
    }
}
