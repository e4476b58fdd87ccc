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
/// <para> 2D mesh display as isovalue lines. </para> 
/// This class displays a 2D mesh as iso-lines marking the loci along which an observed quantity holds the same value. 
/// </summary>
    public class
        PoMeshLines: PoMesh2D
    {

        /// The C++ constructor was converted in this C# constructor from the stack or the managed heap.
        protected internal PoMeshLines(SoNetBase.ConstructorCommand c)
            : base(c) {
        }


        /// The C++ constructor was converted in this C# constructor from the unmanaged heap.
        protected internal unsafe PoMeshLines(IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(SoNetBase.ConstructorCommand.NONE) {
            // On failure the finally block disposes the wrapper, so no partly bound instance
            // escapes the constructor.
            bool success = false;
            try {
                // Setting native and native counterpart management fields
                {
                    global::PoMeshLines* unmanagedPtrCasted;
                    IntPtr unmanagedHandle;


                    unmanagedPtrCasted = (global::PoMeshLines*)obj;
                    unmanagedHandle = new IntPtr(unmanagedPtrCasted);
                    // The native handle is set before InitializeManagedFields, which depends on
                    // it.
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

        public unsafe PoMeshLines() : this(new System.IntPtr(global::Module1.NewNativeObject("PoMeshLines")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateInstance) { }


        /// Static method to get node kit class catalog defined for this class.
        public static unsafe SoNodekitCatalog GetClassNodekitCatalog()
        {
            // To ensure the static constructor has been called to initializes IxlavikWrapper class before calling this method from the native side.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);

            global::SoNodekitCatalog* resultPtr;


            // Returns the class catalog. A null native result gives null.
            resultPtr = Module1.rvg();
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
