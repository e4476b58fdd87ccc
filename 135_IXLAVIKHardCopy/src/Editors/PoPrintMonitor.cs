/*
 * Wraps a native print monitor component for managed code. Each public method casts the stored
 * unmanaged handle to the native struct pointer and forwards its arguments to a Module1 entry
 * point, after converting them: managed wrappers become native handles, bools become 0 or 1 ints,
 * and strings become ANSI buffers. Derived monitors construct through the command-only constructor
 * and then call CommonConstructor, while existing native objects are wrapped through the pointer
 * constructor. SetAction holds the action with a GCHandle, which is released on the next SetAction
 * call or in DisposeInternal. Every instance constructor checks that the static constructor has
 * already run.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IXLAVIK.HardCopy.Editors
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Obsolete("See documentation for more details")]
    public partial class PoPrintMonitor: Inventor.Win.SoWinComponent
    {
        /// <summary>
        /// Only the static constructor sets this flag, and each instance constructor throws while
        /// it is still false.
        /// </summary>
        private static bool classInitialized = false;

        /// <summary>
        /// Wraps a native monitor that already exists: the given pointer becomes this object's
        /// handle, no new native object is created, and managed fields are initialized afterwards.
        /// </summary>
        protected internal unsafe PoPrintMonitor(System.IntPtr obj,
                     Inventor.SoNetBase.ConstructorCommand c)
            : base(Inventor.SoNetBase.ConstructorCommand.NoCreateInstance)
        {
          // '!classInitialized' is always 'false' because we force class initializers
          // be run before any class constructors
          if (!classInitialized) {
             throw new Exception(@"Unexpected behavior of static constructors.");
          }

          this.SetUnmanagedHandle(
              new IntPtr(
                  ((IXLAVIK.HardCopy.Unmanaged.PoPrintMonitor*)obj.ToPointer())));

          this.InitializeManagedFields();
        }

        /// <summary>
        /// Sets no handle and skips InitializeManagedFields; the derived monitors call it with
        /// NoCreateInstance and then run CommonConstructor and InitializeManagedFields themselves.
        /// </summary>
        protected internal PoPrintMonitor(Inventor.SoNetBase.ConstructorCommand c)
            : base(c)
        {
          // '!classInitialized' is always 'false' because we force class initializers
          // be run before any class constructors
          if (!classInitialized) {
             throw new Exception(@"Unexpected behavior of static constructors.");
          }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
        {
            // The action handle is freed here only when HasDispose is false; base disposal runs in
            // every case afterwards.
            if (!this.HasDispose)
            {
                if (m_setAction_action_StrongReference.IsAllocated)
                {
                    m_setAction_action_StrongReference.Free();
                }
            }

            base.DisposeInternal(disposingManaged);
        }

        public unsafe void SetApply(Inventor.SoPath path)
        {
            IXLAVIK.HardCopy.Unmanaged.PoPrintMonitor* thisRef = (IXLAVIK.HardCopy.Unmanaged.PoPrintMonitor*)this.UnmanagedHandle;
            global::SoPath* nativePath = (global::SoPath*)Inventor.SoNetBase.GetUnmanagedHandle(path);

            IXLAVIK.HardCopy.Unmanaged.Module1.PoPrintMonitor_setApplyInternal1(thisRef, nativePath);
            // Keeps the path wrapper reachable until the native call has returned, so it cannot be
            // collected while its handle is in use.
            GC.KeepAlive(path);
        }

        /// <summary>
        /// Follows the same pattern as the path overload, but passes the node's native handle.
        /// </summary>
        public unsafe void SetApply(Inventor.Nodes.SoNode node)
        {
            IXLAVIK.HardCopy.Unmanaged.PoPrintMonitor* thisRef = (IXLAVIK.HardCopy.Unmanaged.PoPrintMonitor*)this.UnmanagedHandle;
            global::SoNode* nativeNode = (global::SoNode*)Inventor.SoNetBase.GetUnmanagedHandle(node);

            IXLAVIK.HardCopy.Unmanaged.Module1.PoPrintMonitor_setApplyInternal2(thisRef, nativeNode);
            GC.KeepAlive(node);
        }

        /// <summary>
        /// Calls the two-argument overload with obeysRules set to false.
        /// </summary>
        public void SetApply(Inventor.SoPathList pathList)
        {
            this.SetApply(pathList, false);
        }

        /// <summary>
        /// Prints every path of the list; the list is managed, so the native side gets the paths'
        /// handles. obeysRules tells it the paths follow the action's path rules.
        /// </summary>
        public unsafe void SetApply(Inventor.SoPathList pathList, [MarshalAs(UnmanagedType.U1)] bool obeysRules)
        {
            IXLAVIK.HardCopy.Unmanaged.PoPrintMonitor* thisRef = (IXLAVIK.HardCopy.Unmanaged.PoPrintMonitor*)this.UnmanagedHandle;
            // Collects each path's native handle in list order; a null list throws here, before
            // any native call is made.
            IntPtr[] paths = new IntPtr[pathList.Count];
            for (int i = 0; i < paths.Length; i++)
                paths[i] = Inventor.SoNetBase.GetUnmanagedHandle(pathList[i]);
            int tmpobeysRules = obeysRules ? 1 : 0;

            // Pinning keeps the array from moving during the call; for an empty list the pinned
            // pointer is null and the count passed is 0.
            fixed (IntPtr* nativePaths = paths)
            {
                IXLAVIK.HardCopy.Unmanaged.Module1.PoPrintMonitor_setApplyInternal3(thisRef, (global::SoPath**)nativePaths, paths.Length, tmpobeysRules);
            }
            // Keeps the list reachable until the native call has returned.
            GC.KeepAlive(pathList);
        }

        /// <summary>
        /// Sets the flag first, then forces SoNetBase's static constructor, then calls CheckInit,
        /// which runs the module initializer's static constructor if it has not run yet.
        /// </summary>
        static PoPrintMonitor()
        {
          classInitialized = true;
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(
              typeof(Inventor.SoNetBase).TypeHandle);
          Inventor.HardCopyWinModulePrivateInitializer.CheckInit();
        }

        public enum Presentations
        {
            TOGGLE_FOLD     = 0,
            TOGGLE_UNFOLD   = 1,
            LABEL_UNFOLD    = 2
        }
        public unsafe PoPrintMonitor.Presentations GetPresentation()
        {
            IXLAVIK.HardCopy.Unmanaged.PoPrintMonitor* thisRef = (IXLAVIK.HardCopy.Unmanaged.PoPrintMonitor*)this.UnmanagedHandle;

            // The native int is cast straight to the enum, so a value outside 0 to 2 comes back as
            // an unnamed Presentations value.
            PoPrintMonitor.Presentations returnValue = (PoPrintMonitor.Presentations)IXLAVIK.HardCopy.Unmanaged.Module1.PoPrintMonitor_getPresentation(thisRef);
            return returnValue;
        }

        /// <summary>
        /// Each member is a single bit or a union of bits, so members can be OR-ed and cast to uint
        /// for SetPrintFilter.
        /// </summary>
        public enum PrintDialogMasks
        {
            NO_PRINT_MASK       =  0,
            UNIT                =  1,
            GEOMETRY_WIDTH      =  (1 << 1),
            GEOMETRY_HEIGHT     =  (1 << 2),
            GEOMETRY_POS_X      =  (1 << 3),
            GEOMETRY_POS_Y      =  (1 << 4),
            GEOMETRY            =  (GEOMETRY_WIDTH | GEOMETRY_HEIGHT |
                                        GEOMETRY_POS_X | GEOMETRY_POS_Y),
            ORIENTATION         =  (1 << 5),
            BORDER_WIDTH        =  (1 << 6),
            BORDER_COLOR        =  (1 << 7),
            BORDER              =  (BORDER_WIDTH | BORDER_COLOR),
            BACKGROUND_SET      =  (1 << 8),
            BACKGROUND_COLOR    =  (1 << 9),
            BACKGROUND          =  (BACKGROUND_SET | BACKGROUND_COLOR),
            NOMINAL_WIDTH       =  (1 << 10),
            TRANSLATION_METHOD  =  (1 << 11),
            LINE_END_STYLE      =  (1 << 12),
            LINE_JOIN_STYLE     =  (1 << 13),
            MITER_LIMIT         =  (1 << 14),
            PRINT_REGULATION    =  (NOMINAL_WIDTH | TRANSLATION_METHOD |
                                        LINE_END_STYLE | LINE_JOIN_STYLE | MITER_LIMIT),
            PEN_DESCRIPTION     =    (1 << 15),
            COLOR_PRIORITY      =    (1 << 16),
            /// <summary>
            /// Sets bits 0 through 16; NOMINAL_WIDTH and TRANSLATION_METHOD are already inside
            /// PRINT_REGULATION, so the total is 0x1FFFF, or 131071.
            /// </summary>
            ALL_PRINT_MASK      =    (GEOMETRY | ORIENTATION | BORDER | BACKGROUND |
                              NOMINAL_WIDTH | TRANSLATION_METHOD | PRINT_REGULATION |
                              PEN_DESCRIPTION | COLOR_PRIORITY | UNIT)
        }
        /// <summary>
        /// Forwards both masks unchanged to the native monitor.
        /// </summary>
        public unsafe void SetPrintFilter(uint inclusionMask, uint exclusionMask)
        {
            IXLAVIK.HardCopy.Unmanaged.PoPrintMonitor* thisRef = (IXLAVIK.HardCopy.Unmanaged.PoPrintMonitor*)this.UnmanagedHandle;

            IXLAVIK.HardCopy.Unmanaged.Module1.PoPrintMonitor_setPrintFilter(thisRef, (uint)inclusionMask, (uint)exclusionMask);
        }

        /// <summary>
        /// The managed action is held by a strong handle so it stays alive while the native monitor
        /// points at it; isDestroyed is passed through as 0 or 1.
        /// </summary>
        public unsafe void SetAction(SoVectorizeAction action,
                              [MarshalAs(UnmanagedType.U1)] bool isDestroyed)
        {
            // Releases the handle from the previous call before taking a new one, so each call
            // leaves at most one handle allocated.
            if (m_setAction_action_StrongReference.IsAllocated)
            {
                m_setAction_action_StrongReference.Free();
            }

            // A null action leaves no handle allocated, but the native call is still made with
            // whatever handle GetUnmanagedHandle returns for null.
            if ((object)action != null)
            {
                m_setAction_action_StrongReference =
                          GCHandle.Alloc((object)action, GCHandleType.Normal);
            }

            IXLAVIK.HardCopy.Unmanaged.PoPrintMonitor* thisRef = (IXLAVIK.HardCopy.Unmanaged.PoPrintMonitor*)this.UnmanagedHandle;
            global::SoVectorizeAction* nativeAction = (global::SoVectorizeAction*)Inventor.SoNetBase.GetUnmanagedHandle(action);
            int tmpisDestroyed = isDestroyed ? 1 : 0;

            IXLAVIK.HardCopy.Unmanaged.Module1.PoPrintMonitor_setAction(thisRef, nativeAction, tmpisDestroyed);
        }

        /// <summary>
        /// Stays unallocated until SetAction is called with a non-null action.
        /// </summary>
        System.Runtime.InteropServices.GCHandle m_setAction_action_StrongReference;
        public unsafe void SetFileName(string fileName)
        {
           IntPtr temp_fileName;
           // A null name is passed as a null pointer; any other name is copied into unmanaged
           // memory as ANSI text.
           if(fileName != null) {
             temp_fileName = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(fileName);
           } else { 
             temp_fileName = IntPtr.Zero;
           }

           IXLAVIK.HardCopy.Unmanaged.PoPrintMonitor* thisRef = (IXLAVIK.HardCopy.Unmanaged.PoPrintMonitor*)this.UnmanagedHandle;

           IXLAVIK.HardCopy.Unmanaged.Module1.PoPrintMonitor_setFileName(thisRef, (sbyte*)((System.IntPtr)temp_fileName).ToPointer());

           // The buffer is freed right after the call, so the native side gets a pointer that is
           // valid only during the call; FreeHGlobal does nothing for the zero pointer that a null
           // name produces.
           System.Runtime.InteropServices.Marshal.FreeHGlobal(temp_fileName);
        }
    }
}
