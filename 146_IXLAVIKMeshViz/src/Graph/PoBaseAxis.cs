/*
 * Base wrapper shared by the axis nodes. It declares no fields of its own, and its only members
 * are a pointer-adopting constructor and a command constructor, both protected internal, plus a
 * static lookup of the native class catalog.
 */
namespace IXLAVIK.MeshViz.Graph
{
using System;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.VectorMath;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Details;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Elements;
using IXLAVIK.Inventor.EngineOutputs;
using IXLAVIK.Inventor.Engines;
using IXLAVIK.Inventor.Engines.DynamicEngines;
using IXLAVIK.Inventor.Engines.StaticEngines;
using IXLAVIK.Inventor.Exceptions;
using IXLAVIK.Inventor.Exceptions.Nodes;
using IXLAVIK.Visualization;
using IXLAVIK.Inventor.Nodekits;
using IXLAVIK.CAE.Visualization;

    public class PoBaseAxis : PoGraphMaster
    {
        /// <summary>
        /// Adopts obj as the unmanaged handle and then calls the inherited InitializeManagedFields,
        /// since this class declares none of its own. A failure disposes the object in the finally
        /// block.
        /// </summary>
        protected internal unsafe PoBaseAxis(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.SO_NETBASE_CONSTRUCTOR)
        {
            bool constructorSucceed = false;

            try
            {
                unsafe
                {
                    global::PoBaseAxis* ptr;
                    ptr = (global::PoBaseAxis*)obj.ToPointer();
                    SetUnmanagedHandle(new IntPtr(ptr), true);
                    CandidateForStrongReference = true;
                }

                InitializeManagedFields();
                constructorSucceed = true;
            }
            finally
            {
                if (!constructorSucceed)
                {
                    Dispose(true);
                }
            }
        }

        /// <summary>
        /// Only forwards the command. No handle is set.
        /// </summary>
        protected internal PoBaseAxis(SoNetBase.ConstructorCommand c) : base(c)
        {

        }

        /// <summary>
        /// Returns null when the native side has no catalog; otherwise it wraps the pointer through
        /// GetInstance.
        /// </summary>
        public new static unsafe SoNodekitCatalog GetClassNodekitCatalog()
        {
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            global::SoNodekitCatalog* returnPtr = ExtLib.PoBaseAxis_getClassNodekitCatalog();

            if (returnPtr == null)
            {
                return null;
            }

            IntPtr handle = new IntPtr(returnPtr);
            return GetInstance<SoNodekitCatalog>(handle);
        }
    }
}
