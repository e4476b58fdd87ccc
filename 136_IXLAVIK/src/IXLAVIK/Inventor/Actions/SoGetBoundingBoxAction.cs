/*
 * Wraps a native bounding box action that is built from a viewport region and then queried for the
 * box, transformed box, center and viewport. Each method forwards the wrapper's unmanaged handle
 * to a Module1 entry point. Struct results are copied into managed values with SbUtils.Marshall,
 * native paths are wrapped with SoNetBase.InterpretUnmanaged, and 0/1 ints stand in for bools.
 * Settings made through SetResetPath and SetInCameraSpace are stored on the native object and read
 * back by the matching Is/Get methods.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Nodes;

#pragma warning disable 1591

namespace IXLAVIK.Inventor.Actions
{
    public class SoGetBoundingBoxAction : SoAction
    {
        /// <summary>
        /// Runs only from the static constructor once the flag is true, and calls Module1.byhk for
        /// native class setup.
        /// </summary>
        static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            global::Module1.byhk();
        }

        /// <summary>
        /// Adopts an existing native pointer; c is ignored and the base always gets
        /// CC_FORCE_NATLINKAGE.
        /// </summary>
        protected internal unsafe SoGetBoundingBoxAction(IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(SoNetBase.ConstructorCommand.CC_FORCE_NATLINKAGE)
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            global::SoGetBoundingBoxAction* tmp_handle = (global::SoGetBoundingBoxAction*)obj.ToPointer();
            SetUnmanagedHandle(new IntPtr(tmp_handle));
            InitializeManagedFields();
        }

        /// <summary>
        /// Hands the command to the base without creating a native object; the only addition is the
        /// guard.
        /// </summary>
        protected internal SoGetBoundingBoxAction(SoNetBase.ConstructorCommand c)
            : base(c)
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
        }

        /// <summary>
        /// A bounding box action for the given viewport region.
        /// </summary>
        public unsafe SoGetBoundingBoxAction(SbViewportRegion viewportRegion)
            : this(new IntPtr(global::Module1.SoGetBoundingBoxAction_new((global::SbViewportRegion*)&viewportRegion)), SoNetBase.ConstructorCommand.CreateInstance)
        {
        }

        /// <summary>
        /// The bounding box found by the last apply, in world space.
        /// </summary>
        public unsafe SbBox3f GetBoundingBox()
        {
            IntPtr myunmanagedhandle = this.UnmanagedHandle;
            // The native result pointer becomes an IntPtr and is passed with the constant 24 to
            // SbUtils.Marshall, which builds the returned SbBox3f. GetXfBoundingBox,
            // GetViewportRegion and GetCenter follow the same pattern with their own constants.
            SbBox3f retVal = SbUtils.Marshall<SbBox3f>((IntPtr)global::Module1.SoGetBoundingBoxAction_getBoundingBox((global::SoGetBoundingBoxAction*)myunmanagedhandle.ToPointer()), 24);

            GC.KeepAlive(this);
            return retVal;
        }

        public unsafe SbXfBox3f GetXfBoundingBox()
        {
            IntPtr myunmanagedhandle = this.UnmanagedHandle;
            SbXfBox3f retVal = SbUtils.Marshall<SbXfBox3f>((IntPtr)global::Module1.cxhd((global::SoGetBoundingBoxAction*)myunmanagedhandle.ToPointer()), 152);

            GC.KeepAlive(this);
            return retVal;
        }

        /// <summary>
        /// Advanced editor visibility only hides it from ordinary member lists; the call itself
        /// just forwards the handle to Module1.cxhr.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public unsafe void ResetCenter()
        {
            IntPtr myunmanagedhandle = this.UnmanagedHandle;
            global::Module1.cxhr((global::SoGetBoundingBoxAction*)myunmanagedhandle.ToPointer());

            GC.KeepAlive(this);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsCenterSet()
        {
            bool retval_cnv;
            IntPtr myunmanagedhandle = this.UnmanagedHandle;
            int retVal = global::Module1.cxhq((global::SoGetBoundingBoxAction*)myunmanagedhandle.ToPointer());
            if (retVal == 0) retval_cnv = false;
            else retval_cnv = true;
            // The KeepAlive comes after the int-to-bool conversion, so the wrapper stays reachable
            // for the whole native call.
            GC.KeepAlive(this);
            return retval_cnv;
        }

        public unsafe SbViewportRegion GetViewportRegion()
        {
            IntPtr myunmanagedhandle = this.UnmanagedHandle;
            SbViewportRegion retVal = SbUtils.Marshall<SbViewportRegion>((IntPtr)global::Module1.cxhb((global::SoGetBoundingBoxAction*)myunmanagedhandle.ToPointer()), 64);

            GC.KeepAlive(this);
            return retVal;
        }

        /// <summary>
        /// The flag must be set first, then SoNetBase's static constructor is forced, then
        /// NativeDerivedClassInit runs; setting the flag any later would make
        /// NativeDerivedClassInit throw.
        /// </summary>
        static SoGetBoundingBoxAction()
        {
            classInitialized = true;
            RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

        /// <summary>
        /// TRANSFORM = 1 and BBOX = 2 are separate bits and ALL = 3 is their combination (1 | 2).
        /// The value is cast unchanged to the native ResetType, so these numbers must stay as they
        /// are.
        /// </summary>
        public enum ResetTypes 
        {
            TRANSFORM = 1,
            BBOX = 2,
            ALL = 3
        }

        public unsafe void SetResetPath(SoPath path,
                                               [MarshalAs(UnmanagedType.U1)]bool resetBefore,
                                               ResetTypes what)
        {
            int resetBefore_cnv;
            // resetBefore goes to native code as 0 or 1 because the call takes an int.
            if (!resetBefore) 
	    { 
	        resetBefore_cnv = 0;
	    }
            else 
            { 
                resetBefore_cnv = 1; 
            }
            IntPtr pathUnmanagedHandle = SoNetBase.GetUnmanagedHandle(path);
            IntPtr myunmanagedhandle = this.UnmanagedHandle;
            global::Module1.cxhh((global::SoGetBoundingBoxAction*)myunmanagedhandle.ToPointer(), (global::SoPath*)pathUnmanagedHandle.ToPointer(), resetBefore_cnv, (global::SoGetBoundingBoxAction.ResetType)what);

            GC.KeepAlive(this);
        }

        public void SetResetPath(SoPath path, 
                                   [MarshalAs(UnmanagedType.U1)]bool resetBefore)
        {
            // Leaves what at ALL, so both transform and box resets apply.
            SetResetPath(path, resetBefore, ResetTypes.ALL);
        }

        public void SetResetPath(SoPath path)
        {
            // Uses the defaults, so SetResetPath(p) is the same as SetResetPath(p, true,
            // ResetTypes.ALL).
            SetResetPath(path, true, ResetTypes.ALL);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsResetBefore()
        {
            bool retval_cnv;
            IntPtr myunmanagedhandle = this.UnmanagedHandle;
            int retVal = global::Module1.cxhk((global::SoGetBoundingBoxAction*)myunmanagedhandle.ToPointer());
            if (retVal == 0) retval_cnv = false;
            else retval_cnv = true;
            GC.KeepAlive(this);
            return retval_cnv;
        }

        public unsafe SoGetBoundingBoxAction.ResetTypes GetWhatReset()
        {
            IntPtr myunmanagedhandle = this.UnmanagedHandle;
            global::SoGetBoundingBoxAction.ResetType retVal = global::Module1.cxhl((global::SoGetBoundingBoxAction*)myunmanagedhandle.ToPointer());

            GC.KeepAlive(this);
            // Cast by value, so a native value of 3 comes back as ResetTypes.ALL.
            return (SoGetBoundingBoxAction.ResetTypes)retVal;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsResetPath()
        {
            bool retval_cnv;
            IntPtr myunmanagedhandle = this.UnmanagedHandle;
            int retVal = global::Module1.cxhj((global::SoGetBoundingBoxAction*)myunmanagedhandle.ToPointer());
            if (retVal == 0) retval_cnv = false;
            else retval_cnv = true;
            GC.KeepAlive(this);
            return retval_cnv;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsInCameraSpace()
        {
            bool retval_cnv;
            IntPtr myunmanagedhandle = this.UnmanagedHandle;
            int retVal = global::Module1.cxhg((global::SoGetBoundingBoxAction*)myunmanagedhandle.ToPointer());
            if (retVal == 0) retval_cnv = false;
            else retval_cnv = true;
            GC.KeepAlive(this);
            return retval_cnv;
        }

        public unsafe SoPath GetResetPath()
        {
            global::SoPath* tmp_retval_3;
            IntPtr myunmanagedhandle = this.UnmanagedHandle;
            tmp_retval_3 = global::Module1.cxhi((global::SoGetBoundingBoxAction*)myunmanagedhandle.ToPointer());
            // A null native path returns null without calling InterpretUnmanaged, and GC.KeepAlive
            // still runs on this early exit.
            if (tmp_retval_3 == null) { GC.KeepAlive(this); return null; }
            Type tmp_retvalType_1 = typeof(SoPath);

            SoNetBase tmp_SbretVal_1 = SoNetBase.InterpretUnmanaged(tmp_retval_3, tmp_retvalType_1);
            GC.KeepAlive(this);
            return (SoPath)tmp_SbretVal_1;
        }

        public unsafe void SetInCameraSpace([MarshalAs(UnmanagedType.U1)]bool flag)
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
            global::Module1.cxhf((global::SoGetBoundingBoxAction*)myunmanagedhandle.ToPointer(), flag_cnv);

            GC.KeepAlive(this);
        }

        /// <summary>
        /// CheckResetAfter and CheckResetBefore only forward the handle, to Module1.cxhn and cxhm;
        /// neither takes arguments or returns a value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public unsafe void CheckResetAfter()
        {
            IntPtr myunmanagedhandle = this.UnmanagedHandle;
            global::Module1.cxhn((global::SoGetBoundingBoxAction*)myunmanagedhandle.ToPointer());

            GC.KeepAlive(this);
        }

        public unsafe SbVec3f GetCenter()
        {
            IntPtr myunmanagedhandle = this.UnmanagedHandle;
            SbVec3f retVal = SbUtils.Marshall<SbVec3f>((IntPtr)global::Module1.cxhe((global::SoGetBoundingBoxAction*)myunmanagedhandle.ToPointer()), 12);

            GC.KeepAlive(this);
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public unsafe void CheckResetBefore()
        {
            IntPtr myunmanagedhandle = this.UnmanagedHandle;
            global::Module1.cxhm((global::SoGetBoundingBoxAction*)myunmanagedhandle.ToPointer());

            GC.KeepAlive(this);
        }

        /// <summary>
        /// Set only by the static constructor; every constructor and NativeDerivedClassInit throws
        /// while it is still false.
        /// </summary>
        private static bool classInitialized = false;
    }
}


#pragma warning restore 1591
