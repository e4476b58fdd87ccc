/*
 * Wraps a native node holding one enum field, policy, whose values come from Policies, and returns
 * it only while the object is not disposed. The static constructor sets the class flag, runs
 * SoNetBase's static setup and registers the native class. GetDefaultPolicy reads the native
 * default and casts it to Policies.
 */
using System;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Actions;


namespace IXLAVIK.Inventor.Nodes
{
    public class SoAlphaPolicy : SoNode
    {
        static bool classInitialized;

        private SoSFEnum<Policies> m_policy;

        public SoSFEnum<Policies> policy
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return m_policy;
            }
        }

        static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            NativeMethods.SoAlphaPolicy_InitClass();
        }

        /// <summary>
        /// Passes the command to the base and sets no handle; only the flag check can fail here.
        /// </summary>
        protected internal SoAlphaPolicy(SoNetBase.ConstructorCommand c): base(c)
        {
            bool disposeSuccess = false;
            try
            {
                if (!classInitialized)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }
                disposeSuccess = true;
            }
            finally
            {
                if (!disposeSuccess)
                {
                    base.Dispose(true);
                }
            }            
        }

        /// <summary>
        /// The base always receives AttachExisting. The handle is stored before
        /// InitializeManagedFields, and any throw disposes the object.
        /// </summary>
        protected internal unsafe SoAlphaPolicy(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.AttachExisting)
        {
            bool disposeSuccess = false;
            try
            {
                if (!classInitialized)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }
                IntPtr intPtr = new IntPtr(obj.ToPointer());
                base.SetUnmanagedHandle(intPtr, true);
                this.InitializeManagedFields();
                disposeSuccess = true;
            }
            finally
            {
                if (!disposeSuccess)
                {
                    base.Dispose(true);
                }
            }
            
        }

        static SoAlphaPolicy()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            SoAlphaPolicy.NativeDerivedClassInit();
        }

        /// <summary>
        /// Returns the default policy.
        /// </summary>
        public static SoAlphaPolicy.Policies GetDefaultPolicy()
        {
            // Calling a static method runs the static constructor first, so the flag is already
            // true here. C# casts any int to the enum, so a value outside 0 to 2 would come back
            // as an unnamed Policies value.
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            return (SoAlphaPolicy.Policies)NativeMethods.SoAlphaPolicy_GetDefaultPolicy();
        }

        /// <summary>
        /// Numbered implicitly from zero: POLICY_AS_IS is 0, POLICY_OPAQUE is 1, POLICY_DISCARD is
        /// 2. GetDefaultPolicy maps the native int onto these by value.
        /// </summary>
        public enum Policies
        {
            POLICY_AS_IS,
            POLICY_OPAQUE,
            POLICY_DISCARD
        }

    }

}
