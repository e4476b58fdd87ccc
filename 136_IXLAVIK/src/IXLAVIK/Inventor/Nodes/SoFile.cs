/*
 * Wraps a native file node that has a single file-path field, name, plus static switches that
 * control whether file searching is allowed. The public constructor creates the native object by
 * class name and goes through the pointer constructor, which stores the handle and binds name.
 * CopyChildren asks the native node for a group and wraps it, returning null when the native side
 * returns none. GetSearchOK and SetSearchOK first check that the static constructor has run, then
 * convert between bool and the int the native calls use.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Deprecated;

namespace IXLAVIK.Inventor.Nodes
{
    #region SoFile class

    public partial class SoFile : SoNode
    {
        private static bool classInitialized;
        private SoSFFilePathString m_name;

        public SoSFFilePathString name 
        {
            get
            {
                if (HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return m_name;
            }
        }
        
        /// <summary>
        /// Called only from the static constructor once the flag is true. It then calls
        /// Module1.bwnb.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                // calling initClass for base class is necessary
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            Module1.bwnb();
        }

        /// <summary>
        /// Only checks the static-initialization flag. This path stores no handle and binds no name
        /// field.
        /// </summary>
        protected internal SoFile(ConstructorCommand c)
            : base(c)
        {
            bool ctorSuccessful = false;
            try
            {
                if (!classInitialized)
                {
                    // calling initClass for base class is necessary
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                ctorSuccessful = true;
            }
            finally
            {
                if (ctorSuccessful == false)
                {
                   this.Dispose(true);
                }
            }
        }

        protected internal unsafe SoFile(System.IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.PLEASE_FOLLOW_INSTANCIABLE_PATTERN)
        {
            bool ctorSuccessful = false;
            try
            {
                if (!classInitialized)
                {
                    // calling initClass for base class is necessary
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                global::SoFile* native = (global::SoFile*)obj.ToPointer();
                System.IntPtr tmpUnmanagedPtr = new System.IntPtr(native);
                // The handle must be stored before InitializeManagedFields, because that method
                // passes UnmanagedHandle to the native field lookup.
                SetUnmanagedHandle(tmpUnmanagedPtr, true);
                this.InitializeManagedFields();
                ctorSuccessful = true;
            }
            finally
            {
                if (ctorSuccessful == false)
                {
                   this.Dispose(true);
                }
            }
            
        }

        /// <summary>
        /// Declared with new, so the pointer constructor's call resolves to this version. The
        /// native field is found by the string "name", and base fields are bound after it.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_name = new SoSFFilePathString(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "name")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Builds a native SoFile by class name and adopts it through the pointer constructor, so
        /// the name field is ready as soon as construction returns.
        /// </summary>
        public unsafe SoFile() : this(new IntPtr(global::Module1.NewNativeObject("SoFile")), SoNetBase.ConstructorCommand.CreateInstance) { }

        /// <summary>
        /// Returns a group containing copies of the children read from the file.
        /// </summary>
        public unsafe SoGroup CopyChildren()
        {
            global::SoGroup* result;
            IntPtr nativePtr = UnmanagedHandle;
            result = Module1.cwuc((global::SoFile*)nativePtr.ToPointer());
            // A null native group is returned as null, and no wrapper is created.
            if (result == null)
            {
                GC.KeepAlive(this);
                return null;
            }
            // Module1.bqrm receives the native group and typeof(SoGroup), and its SoNetBase result
            // is cast to SoGroup.
            SoNetBase tmp_call_result_100389_0 = Module1.bqrm(result, typeof(IXLAVIK.Inventor.Nodes.SoGroup));
            GC.KeepAlive(this);
            return (SoGroup)tmp_call_result_100389_0;
        }

        /// <summary>
        /// Returns true if searching for the file is enabled.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool GetSearchOK()
        {
            // Static methods do not pass through an instance constructor, so each one repeats the
            // flag check itself.
            if (!classInitialized)
            {
                // calling initClass for base class is necessary
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            bool ret_;
            int tmp_ret_ = Module1.cwtz();
            bool tmp_ret__bool;
            // Zero from the native call maps to false, and any other value maps to true.
            if (tmp_ret_ == 0)
            {
                tmp_ret__bool = false;
            }
            else
            {
                tmp_ret__bool = true;
            }
            ret_ = tmp_ret__bool;

            return ret_;
        }

        static SoFile()
        {
            // mark as being called for whatever unmanaged class use
            classInitialized = true;
            // Make sure my base initClass has been called somewhere
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            // mark class as complete to help safe runtime environement
            NativeDerivedClassInit();
        }

        /// <summary>
        /// Enables or disables searching for the file.
        /// </summary>
        /// <param name="flag">If true, searching is enabled.</param>
        public static void SetSearchOK([MarshalAs(UnmanagedType.U1)] bool flag)
        {
            if (!classInitialized)
            {
                // calling initClass for base class is necessary
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            int tmp_flag;
            // false is sent as 0 and true as 1.
            if (flag == false)
            {
                tmp_flag = 0;
            }
            else
            {
                tmp_flag = 1;
            }
            Module1.cwud(tmp_flag);
        }
    }
    #endregion
}
