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
/// <para> 2D mesh display as 2D quad side plot. </para> 
/// This class displays a 2D mesh, and puts a quad to each node, representing the component value through threshold.  
/// </summary>
    public class
        PoMeshSides: PoMesh2D
    {
        /// <summary>
        /// thresholdValue is read according to this type. With THRESHOLD_ZMIN a point at z equal to
        /// the threshold is plotted, and with THRESHOLD_ZMAX it is not.
        /// </summary>
        SoSFEnum<ThresholdTypes> m_thresholdType; // with templated type reference to enum type nested to current wrapper class 
        SoSFFloat m_thresholdValue;

        /// <summary>
        /// Both accessors throw ObjectDisposedException once the wrapper is disposed.
        /// </summary>
        public SoSFEnum<ThresholdTypes> thresholdType
        {
            get { if (HasDispose) throw new ObjectDisposedException("Object already disposed."); return m_thresholdType; }
        }
        public SoSFFloat thresholdValue
        {
            get { if (HasDispose) throw new ObjectDisposedException("Object already disposed."); return m_thresholdValue; }
        }


        /// The C++ constructor was converted in this C# constructor from the unmanaged heap.
        protected internal unsafe PoMeshSides(IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(SoNetBase.ConstructorCommand.NONE) {
            // If construction fails, the finally block disposes the wrapper.
            bool success = false;
            try {
                // Setting native and native counterpart management fields
                {
                    global::PoMeshSides* unmanagedPtrCasted;
                    IntPtr unmanagedHandle;


                    unmanagedPtrCasted = (global::PoMeshSides*)obj;
                    unmanagedHandle = new IntPtr(unmanagedPtrCasted);
                    // The handle is bound before the managed fields are initialized.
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
            m_thresholdType = new SoSFEnum<ThresholdTypes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "thresholdType")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_thresholdValue = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "thresholdValue")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        public unsafe PoMeshSides() : this(new System.IntPtr(global::Module1.NewNativeObject("PoMeshSides")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateInstance) { }


        /// The C++ constructor was converted in this C# constructor from the stack or the managed heap.
        protected internal PoMeshSides(SoNetBase.ConstructorCommand c)
            : base(c) {
        }


        /// Static method to get node kit class catalog defined for this class.
        public static unsafe SoNodekitCatalog GetClassNodekitCatalog()
        {
            // To ensure the static constructor has been called to initializes IxlavikWrapper class before calling this method from the native side.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);

            global::SoNodekitCatalog* resultPtr;


            // Returns the class catalog. A null native result gives null.
            resultPtr = Module1.rvv();
            if (resultPtr == null)
                return null;
            else {
                IntPtr unmanagedResult;


                unmanagedResult = new IntPtr(resultPtr);
                return SoNetBase.GetInstance<SoNodekitCatalog>(unmanagedResult);
            }
        }

        
        /// The list of possible components (nested enum):
        public enum ThresholdTypes : int {
            /// Plots the points that have a z-value greater than or equal to the designated thresholdValue field value.
            THRESHOLD_ZMIN = 0,
            /// Plots the points that have a z-value less than the designated thresholdValue field value.  
            THRESHOLD_ZMAX = 1,
            /// Plots the points that have a component value greater than or equal to the designated thresholdValue field value.  
            THRESHOLD_VALUE = 2
        }

    }
}
