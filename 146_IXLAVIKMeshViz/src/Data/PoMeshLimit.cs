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
/// <para> 2D mesh display as topographic mesh. </para> 
/// This class exhibits a 2D mesh as a set of geometrical shapes: quads, lines, or points, in addition to self-generated texture. 
/// </summary>
    public class
        PoMeshLimit: PoMesh2D
    {

        /// The C++ constructor was converted in this C# constructor from the unmanaged heap.
        protected internal unsafe PoMeshLimit(IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(SoNetBase.ConstructorCommand.NONE) {
            // If any step throws, the finally block disposes the partly built wrapper. Success is
            // recorded only once the fields are initialized.
            bool success = false;
            try {
                // Setting native and native counterpart management fields
                {
                    global::PoMeshLimit* unmanagedPtrCasted;
                    IntPtr unmanagedHandle;


                    unmanagedPtrCasted = (global::PoMeshLimit*)obj;
                    unmanagedHandle = new IntPtr(unmanagedPtrCasted);
                    // The handle is set before the managed fields are initialized, because they
                    // read the native object.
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

        public unsafe PoMeshLimit() : this(new System.IntPtr(global::Module1.NewNativeObject("PoMeshLimit")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateInstance) { }


        /// The C++ constructor was converted in this C# constructor from the stack or the managed heap.
        protected internal PoMeshLimit(SoNetBase.ConstructorCommand c)
            : base(c) {
        }


        /// Static method to get node kit class catalog defined for this class.
        public static unsafe SoNodekitCatalog GetClassNodekitCatalog()
        {
            // To ensure the static constructor has been called to initializes IxlavikWrapper class before calling this method from the native side.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);

            global::SoNodekitCatalog* resultPtr;


            // Returns the class catalog. When the native side returns null, null is passed
            // straight back.
            resultPtr = Module1.rve();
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
