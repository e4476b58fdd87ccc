namespace IXLAVIK.MeshViz.Data
{
using System;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.SoDBP;
using IXLAVIK.Inventor.Details;
using IXLAVIK.Inventor.EXTENSIONS.Quarter;
using IXLAVIK.Inventor.EXTENSIONS.Winforms;
using IXLAVIK.Inventor.Exceptions;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.FieldsEngines;
using IXLAVIK.Inventor.InventorXT;
using IXLAVIK.Inventor.Manips;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Nodekits;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Engines;
using static IXLAVIK.Inventor.Nodes.SoNode; // to avoid the two SoNode.CONTEXT_CATEGORY (Inventor and IXLAVIK.Inventor) types name. 

/// <summary>  
/// <para> 2D mesh display as surfaces. </para> 
/// This class displays a 2D mesh based on the value of the component within the surfaces. 
/// </summary>
    public class
        PoMeshFilled: PoMesh2D
    {
        /// <summary>
        /// Backing field for useOverallNormal. Its accessor throws ObjectDisposedException after
        /// disposal.
        /// </summary>
        SoSFBool m_useOverallNormal;

        public SoSFBool useOverallNormal
        {
            get { if (HasDispose) throw new ObjectDisposedException("Object already disposed."); return m_useOverallNormal; }
        }


        /// The C++ constructor was converted in this C# constructor from the stack or the managed heap.
        protected internal PoMeshFilled(SoNetBase.ConstructorCommand c)
            : base(c) {
        }


        /// The C++ constructor was converted in this C# constructor from the unmanaged heap.
        protected internal unsafe PoMeshFilled(IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(SoNetBase.ConstructorCommand.NONE) {
            // If the constructor fails partway, the finally block disposes the wrapper instead of
            // leaving it bound to the native object.
            bool success = false;
            try {
                // Setting native and native counterpart management fields
                {
                    global::PoMeshFilled* unmanagedPtrCasted;
                    IntPtr unmanagedHandle;


                    unmanagedPtrCasted = (global::PoMeshFilled*)obj;
                    unmanagedHandle = new IntPtr(unmanagedPtrCasted);
                    // The native handle has to be in place before InitializeManagedFields runs.
                    SetUnmanagedHandle(unmanagedHandle, true);
                    CandidateForStrongReference = true;
                }
                InitializeManagedFields();
                success = true;
            }
            finally {
                if (success == false)
                    Dispose(true);
            }
        }

        protected new unsafe void InitializeManagedFields()
        {
            m_useOverallNormal = new SoSFBool(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "useOverallNormal")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        public unsafe PoMeshFilled() : this(new System.IntPtr(global::Module1.NewNativeObject("PoMeshFilled")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateInstance) { }


        /// Static method to get node kit class catalog defined for this class.
        public static unsafe SoNodekitCatalog GetClassNodekitCatalog()
        {
            // To ensure the static constructor has been called to initializes IxlavikWrapper class before calling this method from the native side.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);

            global::SoNodekitCatalog* resultPtr;


            // Returns the class catalog from the native side. A null result gives null and no
            // wrapper.
            resultPtr = Module1.rva();
            if (resultPtr == null)
                return null;
            else {
                IntPtr unmanagedResult;


                unmanagedResult = new IntPtr(resultPtr);
                return SoNetBase.GetInstance<SoNodekitCatalog>(unmanagedResult);
            }
        }

    }
}
