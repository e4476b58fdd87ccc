/*
 * Wraps a native bevel action in a managed SoAction subclass. Each public method reads
 * UnmanagedHandle, casts it to the native pointer type and forwards to a Module1 entry point,
 * turning bools into 0/1 ints and back and wrapping returned native pointers with
 * SoNetBase.InterpretUnmanaged. The static constructor must finish before any instance constructor
 * runs, which the classInitialized flag enforces; it also forces SoNetBase's static setup and then
 * calls Module1.bqsh. The paired Set/Get and Enable/Is methods keep no managed state, so every
 * setting lives on the native object.
 */
namespace IXLAVIK.Inventor.Actions
{
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using IXLAVIK.Inventor.Nodes;

#pragma warning disable 1591

    public class SoBevelAction : SoAction
    {
        /// <summary>
        /// Called only from the static constructor, after classInitialized has been set; if it were
        /// reached earlier, the flag check would throw.
        /// </summary>
        static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            global::Module1.bqsh();
        }

        /// <summary>
        /// Adopts an existing native object, so obj must point to a native SoBevelAction. The c
        /// argument is ignored and the base always receives CC_FORCE_NATLINKAGE; the pointer is
        /// stored as the unmanaged handle before InitializeManagedFields runs.
        /// </summary>
        protected internal unsafe SoBevelAction(IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(SoNetBase.ConstructorCommand.CC_FORCE_NATLINKAGE)
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            global::SoBevelAction* tmp_handle = (global::SoBevelAction*)obj.ToPointer();
            SetUnmanagedHandle(new IntPtr(tmp_handle));
            InitializeManagedFields();
        }

        /// <summary>
        /// Hands the command straight to the base and creates no native object here; the only
        /// addition is the initialization guard.
        /// </summary>
        protected internal SoBevelAction(SoNetBase.ConstructorCommand c)
            : base(c)
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
        }

        public unsafe void SetAngle(float angle)
        {
            IntPtr myunmanagedhandle = this.UnmanagedHandle;
            global::Module1.cuwe((global::SoBevelAction*)myunmanagedhandle.ToPointer(), angle);

            // Keeps this wrapper reachable until the native call has returned, so the garbage
            // collector cannot reclaim it while its handle is still in use; every wrapper method
            // ends this way, including the early-return paths.
            GC.KeepAlive(this);
        }

        public unsafe float GetAngle()
        {
            float retVal;
            IntPtr myunmanagedhandle = this.UnmanagedHandle;
            retVal = global::Module1.cuwf((global::SoBevelAction*)myunmanagedhandle.ToPointer());

            GC.KeepAlive(this);
            return retVal;
        }

        public unsafe void SetRadius(float radius)
        {
            IntPtr myunmanagedhandle = this.UnmanagedHandle;
            global::Module1.cuwg((global::SoBevelAction*)myunmanagedhandle.ToPointer(), radius);

            GC.KeepAlive(this);
        }

        public unsafe void EnableDuplicateTest([MarshalAs(UnmanagedType.U1)]bool flag)
        {
            int flag_cnv;
            // The flag goes to Module1.cuwo as 0 or 1 because the native call takes an int, not a
            // managed bool.
            if (!flag) 
	    { 
	        flag_cnv = 0;
	    }
            else 
            { 
                flag_cnv = 1; 
            }
            IntPtr myunmanagedhandle = this.UnmanagedHandle;
            global::Module1.cuwo((global::SoBevelAction*)myunmanagedhandle.ToPointer(), flag_cnv);

            GC.KeepAlive(this);
        }

        /// <summary>
        /// Calls the overload with true; the other parameterless Enable methods below work the same
        /// way.
        /// </summary>
        public void EnableDuplicateTest()
        {
            EnableDuplicateTest(true);
        }

        public unsafe void EnableOrderingTest([MarshalAs(UnmanagedType.U1)]bool flag)
        {
            int flag_cnv;
            if (!flag) 
	    { 
	        flag_cnv = 0;
	    }
            else 
            { 
                flag_cnv = 1; 
            }
            IntPtr myunmanagedhandle = this.UnmanagedHandle;
            global::Module1.cuwp((global::SoBevelAction*)myunmanagedhandle.ToPointer(), flag_cnv);

            GC.KeepAlive(this);
        }

        public void EnableOrderingTest()
        {
            EnableOrderingTest(true);
        }

        public void Apply(SoPathList pathList)
        {
            // Forwards to the inherited two-argument Apply overload with false as the second
            // argument.
            Apply(pathList, false);
        }

        /// <summary>
        /// Order matters: the flag is set first so the guard in NativeDerivedClassInit passes, then
        /// SoNetBase's static constructor is forced to run, and only then does the native class
        /// setup run.
        /// </summary>
        static SoBevelAction()
        {
            classInitialized = true;
            RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

        public unsafe void EnableAbsoluteRadius([MarshalAs(UnmanagedType.U1)]bool flag)
        {
            int flag_cnv;
            if (!flag) 
	    { 
	        flag_cnv = 0;
	    }
            else 
            { 
                flag_cnv = 1; 
            }
            IntPtr myunmanagedhandle = this.UnmanagedHandle;
            global::Module1.cuwi((global::SoBevelAction*)myunmanagedhandle.ToPointer(), flag_cnv);

            GC.KeepAlive(this);
        }

        public void EnableAbsoluteRadius()
        {
            EnableAbsoluteRadius(true);
        }

        public unsafe void EnableCoplanarTest([MarshalAs(UnmanagedType.U1)]bool flag)
        {
            int flag_cnv;
            if (!flag) 
	    { 
	        flag_cnv = 0;
	    }
            else 
            { 
                flag_cnv = 1; 
            }
            IntPtr myunmanagedhandle = this.UnmanagedHandle;
            global::Module1.cuwn((global::SoBevelAction*)myunmanagedhandle.ToPointer(), flag_cnv);

            GC.KeepAlive(this);
        }

        public void EnableCoplanarTest()
        {
            EnableCoplanarTest(true);
        }

        public unsafe float GetRadius()
        {
            float retVal;
            IntPtr myunmanagedhandle = this.UnmanagedHandle;
            retVal = global::Module1.cuwh((global::SoBevelAction*)myunmanagedhandle.ToPointer());

            GC.KeepAlive(this);
            return retVal;
        }

        public unsafe SoGroup GetSceneGraph()
        {
            global::SoGroup* tmp_retval_3;
            IntPtr myunmanagedhandle = this.UnmanagedHandle;
            tmp_retval_3 = global::Module1.cuwr((global::SoBevelAction*)myunmanagedhandle.ToPointer());
            // A null native pointer yields null without calling InterpretUnmanaged; otherwise
            // InterpretUnmanaged wraps the pointer as an SoGroup, and the cast below relies on it
            // returning an SoGroup-compatible object.
            if (tmp_retval_3 == null) { GC.KeepAlive(this); return null; }
            SoNetBase tmp_SbretVal_1 = SoNetBase.InterpretUnmanaged(tmp_retval_3, typeof(IXLAVIK.Inventor.Nodes.SoGroup));
            GC.KeepAlive(this);
            return (IXLAVIK.Inventor.Nodes.SoGroup)tmp_SbretVal_1;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsCoplanarTestEnabled()
        {
            bool retval_cnv;
            IntPtr myunmanagedhandle = this.UnmanagedHandle;
            int retVal = global::Module1.cuwk((global::SoBevelAction*)myunmanagedhandle.ToPointer());
            // Any nonzero native result maps to true, so a return of 2 reads as true just like 1;
            // the other Is...Enabled methods convert the same way.
            if (retVal == 0) retval_cnv = false;
            else retval_cnv = true;
            GC.KeepAlive(this);
            return retval_cnv;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsAbsoluteRadiusEnabled()
        {
            bool retval_cnv;
            IntPtr myunmanagedhandle = this.UnmanagedHandle;
            int retVal = global::Module1.cuwj((global::SoBevelAction*)myunmanagedhandle.ToPointer());
            if (retVal == 0) retval_cnv = false;
            else retval_cnv = true;
            GC.KeepAlive(this);
            return retval_cnv;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsDuplicateTestEnabled()
        {
            bool retval_cnv;
            IntPtr myunmanagedhandle = this.UnmanagedHandle;
            int retVal = global::Module1.cuwl((global::SoBevelAction*)myunmanagedhandle.ToPointer());
            if (retVal == 0) retval_cnv = false;
            else retval_cnv = true;
            GC.KeepAlive(this);
            return retval_cnv;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsOrderingTestEnabled()
        {
            bool retval_cnv;
            IntPtr myunmanagedhandle = this.UnmanagedHandle;
            int retVal = global::Module1.cuwm((global::SoBevelAction*)myunmanagedhandle.ToPointer());
            if (retVal == 0) retval_cnv = false;
            else retval_cnv = true;
            GC.KeepAlive(this);
            return retval_cnv;
        }

        /// <summary>
        /// Set only by the static constructor; every constructor and NativeDerivedClassInit throws
        /// while it is still false.
        /// </summary>
        private static bool classInitialized = false;
    }
}


#pragma warning restore 1591
