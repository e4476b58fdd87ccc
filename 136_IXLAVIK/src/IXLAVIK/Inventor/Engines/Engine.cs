/*
 * Managed wrapper classes for native engine objects, each holding a pointer to its native
 * counterpart and exposing the engine's inputs and outputs as properties. Each guarded class has a
 * static constructor that sets classInitialized, forces SoNetBase's static constructor, and then
 * calls NativeDerivedClassInit. The instance constructors refuse to run while that flag is false.
 * The pointer-taking constructor stores the native address as UnmanagedHandle and then fills the
 * managed field wrappers, disposing the half-built object if any step throws. Every property
 * getter throws ObjectDisposedException once HasDispose is true and otherwise returns the wrapper
 * cached in its backing field. SoDecomposeVec3f is the class in this file with a public
 * constructor and its own field setup, so it shows the full path from native object creation to
 * usable properties.
 */
#region Using directives

namespace IXLAVIK.Inventor.Engines
{
using System;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Details;
using IXLAVIK.Inventor.SbLinear;
using IXLAVIK.Inventor.SoTypedObjects;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Engines;
using IXLAVIK.Inventor.GL;
using IXLAVIK.Commands;
using System.Windows.Forms;

#endregion

    public partial class SoComposeVec4f : SoEngine
    {
        /// <summary>
        /// The static constructor sets this to true as its first statement. Both instance
        /// constructors and NativeDerivedClassInit throw while it is still false, so it shows that
        /// type setup has started before any native object is wrapped.
        /// </summary>
        static bool classInitialized = false;

        /// <summary>
        /// Wraps an existing native object found at obj. The base is always given
        /// ConstructorCommand.Setters, and c is never read in the body, so a caller's command such
        /// as CreateInstance from SoDecomposeVec3f's public constructor is not forwarded.
        /// </summary>
        protected internal SoComposeVec4f(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Setters)
        {
            // Set to true only after every step below has completed. The finally block reads it to
            // decide whether the partly built wrapper must be torn down.
            bool bInitSucceeded = false;
            try
            {
                // The runtime runs a type's static constructor before any instance constructor,
                // and that constructor assigns the flag first, so in normal runs it is already
                // true when this check runs.
                if (classInitialized == false)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }

                IntPtr objLocal;

                unsafe
                {
                    // A C# pointer cast keeps the address, so casting to the native SoComposeVec4f
                    // pointer and back to void* leaves objLocal holding the same value as obj.
                    var SoComposeVec4fObj = ((global::SoComposeVec4f*)obj.ToPointer());
                    objLocal = new IntPtr((void*)SoComposeVec4fObj);
                }
                // Stores the address as this wrapper's UnmanagedHandle, which native calls such as
                // GetViewportRegion and SoDecomposeVec3f.InitializeManagedFields read. The second
                // argument, true, is passed as given.
                SetUnmanagedHandle(objLocal, true);


                // Must come after SetUnmanagedHandle. Field setup, as
                // SoDecomposeVec3f.InitializeManagedFields shows, passes UnmanagedHandle to native
                // code for every field and output, so calling it earlier would use a handle that
                // has not been set.
                InitializeManagedFields();

                bInitSucceeded = true;
            }
            finally
            {
                // Reached whenever the guard, the handle step or field setup threw.
                // base.Dispose(true) cleans up the partial object, and since there is no catch the
                // original exception still reaches the caller afterwards.
                if (bInitSucceeded == false)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Hands c straight to the base and only runs the guard. This body sets no handle and fills
        /// none of m_x, m_y, m_z, m_w or m_vector, so those getters return null unless other code
        /// assigns them.
        /// </summary>
        protected internal SoComposeVec4f(ConstructorCommand c) : base(c)
        {
            bool bInitSucceeded = false;
            try
            {
                if (classInitialized == false)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }

                bInitSucceeded = true;
            }
            finally
            {
                if (bInitSucceeded == false)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Runs once for the type before its first use. The order is fixed: set the flag, run
        /// SoNetBase's static constructor, and only then do the native setup.
        /// </summary>
        static SoComposeVec4f()
        {
            // Must stay before the NativeDerivedClassInit call below, because that method throws
            // while the flag is false.
            classInitialized = true;

            //Force static SoNetBase constructors execution before any native action
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);

            // Runs only after the SoNetBase static constructor has been forced, which the comment
            // above requires before any native action.
            SoComposeVec4f.NativeDerivedClassInit();

        }

        /// <summary>
        /// Backing store for the x input. The getter returns this same wrapper instance on every
        /// call instead of making a new one.
        /// </summary>
        SoMFFloat m_x;
        public SoMFFloat x
        {
            get
            {
                // The disposal check runs before every read, so once this engine is disposed, x
                // throws ObjectDisposedException even though m_x still holds a reference.
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_x;
            }
        }

        /// <summary>
        /// Same disposal check and cached return as x, for the y input.
        /// </summary>
        SoMFFloat m_y;
        public SoMFFloat y
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_y;
            }
        }

        /// <summary>
        /// Same pattern as x, for the z input.
        /// </summary>
        SoMFFloat m_z;
        public SoMFFloat z
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_z;
            }
        }

        /// <summary>
        /// Same pattern as x, for the w input, the fourth SoMFFloat of this class.
        /// </summary>
        SoMFFloat m_w;
        public SoMFFloat w
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_w;
            }
        }

        /// <summary>
        /// The only SoEngineOutput property in this class, next to its four SoMFFloat inputs. It
        /// has the same disposal guard.
        /// </summary>
        SoEngineOutput m_vector;
        public SoEngineOutput vector
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_vector;
            }
        }

        /// <summary>
        /// The static constructor calls this after setting the flag. The guard repeats the
        /// constructors' check, so any call that arrives before type setup throws instead of
        /// reaching native code.
        /// </summary>
        static void NativeDerivedClassInit()
        {
            if (classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }



            // Each engine class in this file calls its own Module1 method at this point (btcs
            // here, btdy in SoComputeBoundingBox, and so on). A new class made by copying this one
            // needs its matching call, not btcs.
            Module1.btcs();
        }
    }


    public partial class SoComputeBoundingBox : SoEngine
    {
        /// <summary>
        /// Same role as in SoComposeVec4f: the static constructor sets it first, and the
        /// constructors and NativeDerivedClassInit refuse to run while it is false.
        /// </summary>
        static bool classInitialized = false;

        /// <summary>
        /// Same wrapping sequence as the SoComposeVec4f pointer constructor: guard, address cast,
        /// SetUnmanagedHandle, field setup, and disposal if any step fails. c is again ignored and
        /// Setters goes to the base.
        /// </summary>
        protected internal SoComputeBoundingBox(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Setters)
        {
            bool bInitSucceeded = false;
            try
            {
                if (classInitialized == false)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }

                IntPtr objLocal;

                unsafe
                {
                    var SoComputeBoundingBoxObj = ((global::SoComputeBoundingBox*)obj.ToPointer());
                    objLocal = new IntPtr((void*)SoComputeBoundingBoxObj);
                }
                // The handle stored here is the one GetViewportRegion later dereferences as a
                // native SoComputeBoundingBox pointer.
                SetUnmanagedHandle(objLocal, true);


                // Runs with the handle already set, so any field setup that reads UnmanagedHandle
                // sees this object's address.
                InitializeManagedFields();

                bInitSucceeded = true;
            }
            finally
            {
                // Cleans up through base.Dispose(true) when construction did not finish. The
                // exception is still rethrown.
                if (bInitSucceeded == false)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Guard-only constructor. No handle is set here, so calling GetViewportRegion on an object
        /// built this way would dereference whatever UnmanagedHandle the base left.
        /// </summary>
        protected internal SoComputeBoundingBox(ConstructorCommand c) : base(c)
        {
            bool bInitSucceeded = false;
            try
            {
                if (classInitialized == false)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }

                bInitSucceeded = true;
            }
            finally
            {
                if (bInitSucceeded == false)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Static setup in the same order as the other guarded classes: flag, SoNetBase static
        /// constructor, native hook.
        /// </summary>
        static SoComputeBoundingBox()
        {
            classInitialized = true;

            //Force static SoNetBase constructors execution before any native action
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);

            // Called after the flag is set, so the guard inside NativeDerivedClassInit passes.
            SoComputeBoundingBox.NativeDerivedClassInit();

        }

        /// <summary>
        /// Passes the native pointer to Module1.cvqy, turns the returned pointer into an IntPtr,
        /// and has SbUtils.Marshall build an SbViewportRegion from it, with 64 passed as given as
        /// the second argument.
        /// </summary>
        public unsafe SbViewportRegion GetViewportRegion()
        {

            var returnValue = SbUtils.Marshall<SbViewportRegion>((IntPtr)(void*)global::Module1.cvqy(((global::SoComputeBoundingBox*)UnmanagedHandle.ToPointer())), 64);

            // Keeps this wrapper reachable until both the native call and the marshalling have
            // finished, so the collector cannot reclaim it while its UnmanagedHandle is still
            // being used.
            GC.KeepAlive(this);
            return returnValue;
        }



        /// <summary>
        /// Backing store for the node input, typed SoSFNode. The getter returns it unchanged unless
        /// the engine is disposed.
        /// </summary>
        SoSFNode m_node;
        public SoSFNode node
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_node;
            }
        }

        /// <summary>
        /// Backing store for the path input, typed SoSFPath. It is guarded like node.
        /// </summary>
        SoSFPath m_path;
        public SoSFPath path
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_path;
            }
        }

        /// <summary>
        /// min is one of four SoEngineOutput properties in this class, together with max, boxCenter
        /// and objectCenter.
        /// </summary>
        SoEngineOutput m_min;
        public SoEngineOutput min
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_min;
            }
        }

        /// <summary>
        /// Same disposal guard and cached return as min, for the max output.
        /// </summary>
        SoEngineOutput m_max;
        public SoEngineOutput max
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_max;
            }
        }

        /// <summary>
        /// Same pattern, for the boxCenter output.
        /// </summary>
        SoEngineOutput m_boxCenter;
        public SoEngineOutput boxCenter
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_boxCenter;
            }
        }

        /// <summary>
        /// Same pattern, for the objectCenter output, the last property of this class.
        /// </summary>
        SoEngineOutput m_objectCenter;
        public SoEngineOutput objectCenter
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_objectCenter;
            }
        }

        /// <summary>
        /// Guarded like the other NativeDerivedClassInit methods. It ends in this class's own
        /// Module1 call, btdy.
        /// </summary>
        static void NativeDerivedClassInit()
        {
            if (classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }



            Module1.btdy();
        }
    }


    public partial class SoCounter : SoEngine
    {
        /// <summary>
        /// Same flag as in the classes above. SoCounter's constructors depend on it being set
        /// before they run.
        /// </summary>
        static bool classInitialized = false;

        /// <summary>
        /// Wraps a native SoCounter at obj, following the shared sequence: guard, cast,
        /// SetUnmanagedHandle, InitializeManagedFields, and disposal on failure.
        /// </summary>
        protected internal SoCounter(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Setters)
        {
            bool bInitSucceeded = false;
            try
            {
                if (classInitialized == false)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }

                IntPtr objLocal;

                unsafe
                {
                    var SoCounterObj = ((global::SoCounter*)obj.ToPointer());
                    objLocal = new IntPtr((void*)SoCounterObj);
                }
                SetUnmanagedHandle(objLocal, true);


                InitializeManagedFields();

                bInitSucceeded = true;
            }
            finally
            {
                // If construction failed, base.Dispose(true) runs and the exception then
                // propagates to the caller.
                if (bInitSucceeded == false)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Guard-only constructor. It leaves the seven backing fields below unset in its own body.
        /// </summary>
        protected internal SoCounter(ConstructorCommand c) : base(c)
        {
            bool bInitSucceeded = false;
            try
            {
                if (classInitialized == false)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }

                bInitSucceeded = true;
            }
            finally
            {
                if (bInitSucceeded == false)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Runs once per type, setting the flag before forcing SoNetBase's static constructor and
        /// calling btrx through NativeDerivedClassInit.
        /// </summary>
        static SoCounter()
        {
            classInitialized = true;

            //Force static SoNetBase constructors execution before any native action
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);

            SoCounter.NativeDerivedClassInit();

        }

        /// <summary>
        /// min, max and step are SoSFShort inputs, each returned as the cached wrapper after the
        /// disposal check.
        /// </summary>
        SoSFShort m_min;
        public SoSFShort min
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_min;
            }
        }

        SoSFShort m_max;
        public SoSFShort max
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_max;
            }
        }

        SoSFShort m_step;
        public SoSFShort step
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_step;
            }
        }

        /// <summary>
        /// trigger is typed SoSFTrigger, unlike the SoSFShort inputs around it.
        /// </summary>
        SoSFTrigger m_trigger;
        public SoSFTrigger trigger
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_trigger;
            }
        }

        /// <summary>
        /// reset is typed SoSFShort here, while SoElapsedTime's reset below is an SoSFTrigger, so
        /// code shared between the two cannot treat reset as the same type.
        /// </summary>
        SoSFShort m_reset;
        public SoSFShort reset
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_reset;
            }
        }

        /// <summary>
        /// output and syncOut are the two SoEngineOutput properties of SoCounter.
        /// </summary>
        SoEngineOutput m_output;
        public SoEngineOutput output
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_output;
            }
        }

        SoEngineOutput m_syncOut;
        public SoEngineOutput syncOut
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_syncOut;
            }
        }

        /// <summary>
        /// Same guarded native hook, ending in Module1.btrx.
        /// </summary>
        static void NativeDerivedClassInit()
        {
            if (classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }



            Module1.btrx();
        }
    }


    public partial class SoDecomposeMatrix : SoEngine
    {
        /// <summary>
        /// Guard flag for SoDecomposeMatrix, set first by its static constructor.
        /// </summary>
        static bool classInitialized = false;

        /// <summary>
        /// Shared wrapping sequence for a native SoDecomposeMatrix. The cast does not change the
        /// address, and c is ignored.
        /// </summary>
        protected internal SoDecomposeMatrix(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Setters)
        {
            bool bInitSucceeded = false;
            try
            {
                if (classInitialized == false)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }

                IntPtr objLocal;

                unsafe
                {
                    var SoDecomposeMatrixObj = ((global::SoDecomposeMatrix*)obj.ToPointer());
                    objLocal = new IntPtr((void*)SoDecomposeMatrixObj);
                }
                SetUnmanagedHandle(objLocal, true);


                InitializeManagedFields();

                bInitSucceeded = true;
            }
            finally
            {
                if (bInitSucceeded == false)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Guard-only constructor, with no handle and no field setup in its body.
        /// </summary>
        protected internal SoDecomposeMatrix(ConstructorCommand c) : base(c)
        {
            bool bInitSucceeded = false;
            try
            {
                if (classInitialized == false)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }

                bInitSucceeded = true;
            }
            finally
            {
                if (bInitSucceeded == false)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Fixed static order: flag, SoNetBase static constructor, then Module1.buel through
        /// NativeDerivedClassInit.
        /// </summary>
        static SoDecomposeMatrix()
        {
            classInitialized = true;

            //Force static SoNetBase constructors execution before any native action
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);

            SoDecomposeMatrix.NativeDerivedClassInit();

        }

        /// <summary>
        /// Inputs are matrix (SoMFMatrix) and center (SoMFVec3f). Both are returned as cached
        /// wrappers once the disposal check passes.
        /// </summary>
        SoMFMatrix m_matrix;
        public SoMFMatrix matrix
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_matrix;
            }
        }

        SoMFVec3f m_center;
        public SoMFVec3f center
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_center;
            }
        }

        /// <summary>
        /// The four outputs of this class (translation, rotation, scaleFactor and scaleOrientation)
        /// all share the SoEngineOutput type and the same disposal guard.
        /// </summary>
        SoEngineOutput m_translation;
        public SoEngineOutput translation
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_translation;
            }
        }

        SoEngineOutput m_rotation;
        public SoEngineOutput rotation
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_rotation;
            }
        }

        SoEngineOutput m_scaleFactor;
        public SoEngineOutput scaleFactor
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_scaleFactor;
            }
        }

        SoEngineOutput m_scaleOrientation;
        public SoEngineOutput scaleOrientation
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_scaleOrientation;
            }
        }

        /// <summary>
        /// Guarded native hook for this class, calling buel.
        /// </summary>
        static void NativeDerivedClassInit()
        {
            if (classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }



            Module1.buel();
        }
    }


    public partial class SoDecomposeRotation : SoEngine
    {
        /// <summary>
        /// Guard flag for SoDecomposeRotation.
        /// </summary>
        static bool classInitialized = false;

        /// <summary>
        /// Wraps a native SoDecomposeRotation. On failure it disposes through the base and
        /// rethrows.
        /// </summary>
        protected internal SoDecomposeRotation(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Setters)
        {
            bool bInitSucceeded = false;
            try
            {
                if (classInitialized == false)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }

                IntPtr objLocal;

                unsafe
                {
                    var SoDecomposeRotationObj = ((global::SoDecomposeRotation*)obj.ToPointer());
                    objLocal = new IntPtr((void*)SoDecomposeRotationObj);
                }
                SetUnmanagedHandle(objLocal, true);


                InitializeManagedFields();

                bInitSucceeded = true;
            }
            finally
            {
                if (bInitSucceeded == false)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Guard-only constructor. m_rotation, m_axis and m_angle are not set here.
        /// </summary>
        protected internal SoDecomposeRotation(ConstructorCommand c) : base(c)
        {
            bool bInitSucceeded = false;
            try
            {
                if (classInitialized == false)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }

                bInitSucceeded = true;
            }
            finally
            {
                if (bInitSucceeded == false)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Static setup ending in Module1.bufr, reached only after the flag and SoNetBase's static
        /// constructor.
        /// </summary>
        static SoDecomposeRotation()
        {
            classInitialized = true;

            //Force static SoNetBase constructors execution before any native action
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);

            SoDecomposeRotation.NativeDerivedClassInit();

        }

        /// <summary>
        /// The single input, typed SoMFRotation. Its name matches SoDecomposeMatrix's rotation
        /// property, but there that property is an SoEngineOutput.
        /// </summary>
        SoMFRotation m_rotation;
        public SoMFRotation rotation
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_rotation;
            }
        }

        /// <summary>
        /// axis and angle are this class's SoEngineOutput properties, each guarded against use
        /// after disposal.
        /// </summary>
        SoEngineOutput m_axis;
        public SoEngineOutput axis
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_axis;
            }
        }

        SoEngineOutput m_angle;
        public SoEngineOutput angle
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_angle;
            }
        }

        /// <summary>
        /// Guarded native hook calling bufr.
        /// </summary>
        static void NativeDerivedClassInit()
        {
            if (classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }



            Module1.bufr();
        }
    }


    public partial class SoDecomposeVec2f : SoEngine
    {
        /// <summary>
        /// Guard flag for SoDecomposeVec2f.
        /// </summary>
        static bool classInitialized = false;

        /// <summary>
        /// Shared wrapping sequence for a native SoDecomposeVec2f.
        /// </summary>
        protected internal SoDecomposeVec2f(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Setters)
        {
            bool bInitSucceeded = false;
            try
            {
                if (classInitialized == false)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }

                IntPtr objLocal;

                unsafe
                {
                    var SoDecomposeVec2fObj = ((global::SoDecomposeVec2f*)obj.ToPointer());
                    objLocal = new IntPtr((void*)SoDecomposeVec2fObj);
                }
                SetUnmanagedHandle(objLocal, true);


                InitializeManagedFields();

                bInitSucceeded = true;
            }
            finally
            {
                if (bInitSucceeded == false)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Guard-only constructor with no handle or field setup.
        /// </summary>
        protected internal SoDecomposeVec2f(ConstructorCommand c) : base(c)
        {
            bool bInitSucceeded = false;
            try
            {
                if (classInitialized == false)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }

                bInitSucceeded = true;
            }
            finally
            {
                if (bInitSucceeded == false)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Static setup in the fixed order, ending in Module1.bugx.
        /// </summary>
        static SoDecomposeVec2f()
        {
            classInitialized = true;

            //Force static SoNetBase constructors execution before any native action
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);

            SoDecomposeVec2f.NativeDerivedClassInit();

        }

        /// <summary>
        /// vector is the SoMFVec2f input, and x and y below are its two SoEngineOutput outputs.
        /// </summary>
        SoMFVec2f m_vector;
        public SoMFVec2f vector
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_vector;
            }
        }

        SoEngineOutput m_x;
        public SoEngineOutput x
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_x;
            }
        }

        SoEngineOutput m_y;
        public SoEngineOutput y
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_y;
            }
        }

        /// <summary>
        /// Guarded native hook calling bugx.
        /// </summary>
        static void NativeDerivedClassInit()
        {
            if (classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }



            Module1.bugx();
        }
    }


    public partial class SoDecomposeVec2i32 : SoEngine
    {
        /// <summary>
        /// Guard flag for SoDecomposeVec2i32.
        /// </summary>
        static bool classInitialized = false;

        /// <summary>
        /// Shared wrapping sequence for a native SoDecomposeVec2i32. The pointer round trip keeps
        /// the address.
        /// </summary>
        protected internal SoDecomposeVec2i32(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Setters)
        {
            bool bInitSucceeded = false;
            try
            {
                if (classInitialized == false)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }

                IntPtr objLocal;

                unsafe
                {
                    var SoDecomposeVec2i32Obj = ((global::SoDecomposeVec2i32*)obj.ToPointer());
                    objLocal = new IntPtr((void*)SoDecomposeVec2i32Obj);
                }
                SetUnmanagedHandle(objLocal, true);


                InitializeManagedFields();

                bInitSucceeded = true;
            }
            finally
            {
                if (bInitSucceeded == false)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Guard-only constructor.
        /// </summary>
        protected internal SoDecomposeVec2i32(ConstructorCommand c) : base(c)
        {
            bool bInitSucceeded = false;
            try
            {
                if (classInitialized == false)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }

                bInitSucceeded = true;
            }
            finally
            {
                if (bInitSucceeded == false)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Static setup ending in Module1.buid.
        /// </summary>
        static SoDecomposeVec2i32()
        {
            classInitialized = true;

            //Force static SoNetBase constructors execution before any native action
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);

            SoDecomposeVec2i32.NativeDerivedClassInit();

        }

        /// <summary>
        /// Input typed SoMFVec2i32. It has the same x and y output layout as SoDecomposeVec2f,
        /// differing only in the input type.
        /// </summary>
        SoMFVec2i32 m_vector;
        public SoMFVec2i32 vector
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_vector;
            }
        }

        SoEngineOutput m_x;
        public SoEngineOutput x
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_x;
            }
        }

        SoEngineOutput m_y;
        public SoEngineOutput y
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_y;
            }
        }

        /// <summary>
        /// Guarded native hook calling buid.
        /// </summary>
        static void NativeDerivedClassInit()
        {
            if (classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }



            Module1.buid();
        }
    }


    public partial class SoDecomposeVec2s : SoEngine
    {
        /// <summary>
        /// Guard flag for SoDecomposeVec2s.
        /// </summary>
        static bool classInitialized = false;

        /// <summary>
        /// Shared wrapping sequence for a native SoDecomposeVec2s.
        /// </summary>
        protected internal SoDecomposeVec2s(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Setters)
        {
            bool bInitSucceeded = false;
            try
            {
                if (classInitialized == false)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }

                IntPtr objLocal;

                unsafe
                {
                    var SoDecomposeVec2sObj = ((global::SoDecomposeVec2s*)obj.ToPointer());
                    objLocal = new IntPtr((void*)SoDecomposeVec2sObj);
                }
                SetUnmanagedHandle(objLocal, true);


                InitializeManagedFields();

                bInitSucceeded = true;
            }
            finally
            {
                if (bInitSucceeded == false)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Guard-only constructor.
        /// </summary>
        protected internal SoDecomposeVec2s(ConstructorCommand c) : base(c)
        {
            bool bInitSucceeded = false;
            try
            {
                if (classInitialized == false)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }

                bInitSucceeded = true;
            }
            finally
            {
                if (bInitSucceeded == false)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Static setup ending in Module1.bujj.
        /// </summary>
        static SoDecomposeVec2s()
        {
            classInitialized = true;

            //Force static SoNetBase constructors execution before any native action
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);

            SoDecomposeVec2s.NativeDerivedClassInit();

        }

        /// <summary>
        /// Input typed SoMFVec2s. The x and y outputs below follow the same guarded pattern.
        /// </summary>
        SoMFVec2s m_vector;
        public SoMFVec2s vector
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_vector;
            }
        }

        SoEngineOutput m_x;
        public SoEngineOutput x
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_x;
            }
        }

        SoEngineOutput m_y;
        public SoEngineOutput y
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_y;
            }
        }

        /// <summary>
        /// Guarded native hook calling bujj.
        /// </summary>
        static void NativeDerivedClassInit()
        {
            if (classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }



            Module1.bujj();
        }
    }


    public partial class SoDecomposeVec3f : SoEngine
    {
        /// <summary>
        /// Guard flag for SoDecomposeVec3f. The public constructor below also depends on it,
        /// because it chains to the guarded pointer constructor.
        /// </summary>
        static bool classInitialized = false;

        /// <summary>
        /// Called by the public constructor with a freshly created native object. Here the
        /// InitializeManagedFields call binds to this class's own method declared below, which
        /// fills vector, x, y and z.
        /// </summary>
        protected internal SoDecomposeVec3f(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Setters)
        {
            bool bInitSucceeded = false;
            try
            {
                if (classInitialized == false)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }

                IntPtr objLocal;

                unsafe
                {
                    var SoDecomposeVec3fObj = ((global::SoDecomposeVec3f*)obj.ToPointer());
                    objLocal = new IntPtr((void*)SoDecomposeVec3fObj);
                }
                SetUnmanagedHandle(objLocal, true);


                InitializeManagedFields();

                bInitSucceeded = true;
            }
            finally
            {
                if (bInitSucceeded == false)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Guard-only constructor. Objects built through it skip the field setup below, so their
        /// getters return null.
        /// </summary>
        protected internal SoDecomposeVec3f(ConstructorCommand c) : base(c)
        {
            bool bInitSucceeded = false;
            try
            {
                if (classInitialized == false)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }

                bInitSucceeded = true;
            }
            finally
            {
                if (bInitSucceeded == false)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Static setup ending in Module1.bukp. It runs before the first public construction.
        /// </summary>
        static SoDecomposeVec3f()
        {
            classInitialized = true;

            //Force static SoNetBase constructors execution before any native action
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);

            SoDecomposeVec3f.NativeDerivedClassInit();

        }

        /// <summary>
        /// Filled by InitializeManagedFields from the native field named "vector".
        /// </summary>
        SoMFVec3f m_vector;
        public SoMFVec3f vector
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_vector;
            }
        }

        /// <summary>
        /// The x, y and z outputs are filled from the native outputs of the same names during
        /// InitializeManagedFields.
        /// </summary>
        SoEngineOutput m_x;
        public SoEngineOutput x
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_x;
            }
        }

        SoEngineOutput m_y;
        public SoEngineOutput y
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_y;
            }
        }

        SoEngineOutput m_z;
        public SoEngineOutput z
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_z;
            }
        }

        /// <summary>
        /// Guarded native hook calling bukp.
        /// </summary>
        static void NativeDerivedClassInit()
        {
            if (classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }



            Module1.bukp();
        }


        /// <summary>
        /// Declared new, not override, so it hides the base method. Calls through a
        /// SoDecomposeVec3f reference, such as the one in this class's pointer constructor, reach
        /// it, while calls through an SoEngine reference run the base version and skip these four
        /// fields.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            // Each line passes the native handle and a name string to Module1 and wraps the
            // returned pointer with CreateFromInstance. The strings alone tie each property to its
            // native field or output, so renaming a property does not change what it wraps.
            m_vector = new SoMFVec3f(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "vector")), ConstructorCommand.CreateFromInstance);
            m_x = new SoEngineOutput(new IntPtr(global::Module1.SoEngine_addOutput(UnmanagedHandle.ToPointer(), "x")), ConstructorCommand.CreateFromInstance);
            m_y = new SoEngineOutput(new IntPtr(global::Module1.SoEngine_addOutput(UnmanagedHandle.ToPointer(), "y")), ConstructorCommand.CreateFromInstance);
            m_z = new SoEngineOutput(new IntPtr(global::Module1.SoEngine_addOutput(UnmanagedHandle.ToPointer(), "z")), ConstructorCommand.CreateFromInstance);
            // Runs after this class's own fields and outputs are wrapped, so the base's setup
            // comes last.
            base.InitializeManagedFields();
        }

        /// <summary>
        /// new SoDecomposeVec3f() runs these steps: static setup on first use,
        /// NewNativeObject("SoDecomposeVec3f"), then the pointer constructor, which stores the
        /// handle and fills vector, x, y and z. The CreateInstance passed here is not forwarded by
        /// that constructor.
        /// </summary>
        public unsafe SoDecomposeVec3f() : this(new IntPtr(global::Module1.NewNativeObject("SoDecomposeVec3f")), ConstructorCommand.CreateInstance) { }
    }


    public partial class SoDecomposeVec4f : SoEngine
    {
        /// <summary>
        /// Guard flag for SoDecomposeVec4f.
        /// </summary>
        static bool classInitialized = false;

        /// <summary>
        /// Shared wrapping sequence for a native SoDecomposeVec4f.
        /// </summary>
        protected internal SoDecomposeVec4f(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Setters)
        {
            bool bInitSucceeded = false;
            try
            {
                if (classInitialized == false)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }

                IntPtr objLocal;

                unsafe
                {
                    var SoDecomposeVec4fObj = ((global::SoDecomposeVec4f*)obj.ToPointer());
                    objLocal = new IntPtr((void*)SoDecomposeVec4fObj);
                }
                SetUnmanagedHandle(objLocal, true);


                InitializeManagedFields();

                bInitSucceeded = true;
            }
            finally
            {
                if (bInitSucceeded == false)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Guard-only constructor.
        /// </summary>
        protected internal SoDecomposeVec4f(ConstructorCommand c) : base(c)
        {
            bool bInitSucceeded = false;
            try
            {
                if (classInitialized == false)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }

                bInitSucceeded = true;
            }
            finally
            {
                if (bInitSucceeded == false)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Static setup ending in Module1.bulv.
        /// </summary>
        static SoDecomposeVec4f()
        {
            classInitialized = true;

            //Force static SoNetBase constructors execution before any native action
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);

            SoDecomposeVec4f.NativeDerivedClassInit();

        }

        /// <summary>
        /// Input typed SoMFVec4f. The four outputs x, y, z and w follow the same guarded pattern as
        /// SoDecomposeVec3f's three.
        /// </summary>
        SoMFVec4f m_vector;
        public SoMFVec4f vector
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_vector;
            }
        }

        SoEngineOutput m_x;
        public SoEngineOutput x
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_x;
            }
        }

        SoEngineOutput m_y;
        public SoEngineOutput y
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_y;
            }
        }

        SoEngineOutput m_z;
        public SoEngineOutput z
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_z;
            }
        }

        SoEngineOutput m_w;
        public SoEngineOutput w
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_w;
            }
        }

        /// <summary>
        /// Guarded native hook calling bulv.
        /// </summary>
        static void NativeDerivedClassInit()
        {
            if (classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }



            Module1.bulv();
        }
    }


    public partial class SoElapsedTime : SoEngine
    {
        /// <summary>
        /// Guard flag for SoElapsedTime.
        /// </summary>
        static bool classInitialized = false;

        /// <summary>
        /// Shared wrapping sequence for a native SoElapsedTime. If any step throws, the object is
        /// disposed and the exception rethrown.
        /// </summary>
        protected internal SoElapsedTime(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Setters)
        {
            bool bInitSucceeded = false;
            try
            {
                if (classInitialized == false)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }

                IntPtr objLocal;

                unsafe
                {
                    var SoElapsedTimeObj = ((global::SoElapsedTime*)obj.ToPointer());
                    objLocal = new IntPtr((void*)SoElapsedTimeObj);
                }
                SetUnmanagedHandle(objLocal, true);


                InitializeManagedFields();

                bInitSucceeded = true;
            }
            finally
            {
                if (bInitSucceeded == false)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Guard-only constructor, with none of the six backing fields set in its body.
        /// </summary>
        protected internal SoElapsedTime(ConstructorCommand c) : base(c)
        {
            bool bInitSucceeded = false;
            try
            {
                if (classInitialized == false)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }

                bInitSucceeded = true;
            }
            finally
            {
                if (bInitSucceeded == false)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Static setup ending in Module1.bvja.
        /// </summary>
        static SoElapsedTime()
        {
            classInitialized = true;

            //Force static SoNetBase constructors execution before any native action
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);

            SoElapsedTime.NativeDerivedClassInit();

        }

        /// <summary>
        /// Inputs are timeIn (SoSFTime), speed (SoSFFloat), on and pause (SoSFBool), and reset
        /// (SoSFTrigger). Each is returned as the cached wrapper after the disposal check.
        /// </summary>
        SoSFTime m_timeIn;
        public SoSFTime timeIn
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_timeIn;
            }
        }

        SoSFFloat m_speed;
        public SoSFFloat speed
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_speed;
            }
        }

        SoSFBool m_on;
        public SoSFBool on
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_on;
            }
        }

        SoSFBool m_pause;
        public SoSFBool pause
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_pause;
            }
        }

        SoSFTrigger m_reset;
        public SoSFTrigger reset
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_reset;
            }
        }

        /// <summary>
        /// timeOut is the only SoEngineOutput of this class.
        /// </summary>
        SoEngineOutput m_timeOut;
        public SoEngineOutput timeOut
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_timeOut;
            }
        }

        /// <summary>
        /// Guarded native hook calling bvja.
        /// </summary>
        static void NativeDerivedClassInit()
        {
            if (classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }



            Module1.bvja();
        }
    }


    public partial class SoInterpolateFloat : SoInterpolate
    {
        /// <summary>
        /// Derives from SoInterpolate and has no classInitialized flag or static constructor, so
        /// this constructor skips the guard and goes straight to the cast, handle and field steps.
        /// Failure still leads to base.Dispose(true).
        /// </summary>
        protected internal SoInterpolateFloat(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Setters)
        {
            bool bInitSucceeded = false;
            try
            {

                IntPtr objLocal;

                unsafe
                {
                    var SoInterpolateFloatObj = ((global::SoInterpolateFloat*)obj.ToPointer());
                    objLocal = new IntPtr((void*)SoInterpolateFloatObj);
                }
                SetUnmanagedHandle(objLocal, true);


                InitializeManagedFields();

                bInitSucceeded = true;
            }
            finally
            {
                if (bInitSucceeded == false)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Empty body: only the base sees c, and neither m_input0 nor m_input1 is set here.
        /// </summary>
        protected internal SoInterpolateFloat(ConstructorCommand c) : base(c)
        {
        }

        /// <summary>
        /// input0 and input1 are both SoMFFloat, guarded against use after disposal like every
        /// other property in this file.
        /// </summary>
        SoMFFloat m_input0;
        public SoMFFloat input0
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_input0;
            }
        }

        SoMFFloat m_input1;
        public SoMFFloat input1
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_input1;
            }
        }
    }


    public partial class SoInterpolateRotation : SoInterpolate
    {
        /// <summary>
        /// Same unguarded wrapping sequence as SoInterpolateFloat, for a native
        /// SoInterpolateRotation.
        /// </summary>
        protected internal SoInterpolateRotation(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Setters)
        {
            bool bInitSucceeded = false;
            try
            {

                IntPtr objLocal;

                unsafe
                {
                    var SoInterpolateRotationObj = ((global::SoInterpolateRotation*)obj.ToPointer());
                    objLocal = new IntPtr((void*)SoInterpolateRotationObj);
                }
                SetUnmanagedHandle(objLocal, true);


                InitializeManagedFields();

                bInitSucceeded = true;
            }
            finally
            {
                if (bInitSucceeded == false)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Empty body that forwards c to SoInterpolate only.
        /// </summary>
        protected internal SoInterpolateRotation(ConstructorCommand c) : base(c)
        {
        }

        /// <summary>
        /// input0 and input1 are typed SoMFRotation here, instead of SoMFFloat as in
        /// SoInterpolateFloat.
        /// </summary>
        SoMFRotation m_input0;
        public SoMFRotation input0
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_input0;
            }
        }

        SoMFRotation m_input1;
        public SoMFRotation input1
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_input1;
            }
        }
    }


}
