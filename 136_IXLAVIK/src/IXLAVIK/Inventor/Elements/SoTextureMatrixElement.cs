/*
 * Wraps a native accumulated element that keeps a texture matrix for each texture unit. Each
 * operation takes a unit, and the overloads without one pass unit 0, so Get(state) reads the same
 * matrix as Get(state, 0). As in SoModelMatrixElement, protected virtual instance methods work on
 * this element's handle, and internal Call* methods route into them so that subclass overrides
 * run. The static methods act on an SoState instead. Static setup sets the flag, runs SoNetBase's
 * class constructor, then runs the native init, and members throw if the flag is false.
 */
using IXLAVIK;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.SbLinear;
namespace IXLAVIK.Inventor.Elements
{
    public class SoTextureMatrixElement : SoAccumulatedElement
    {
        private static bool classInitialized;
        private static void NativeDerivedClassInit()
        {
            if (classInitialized == false)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            global::Module1.cppd();
        }

        /// <summary>
        /// A protected shorthand for unit 0. These non-virtual overloads all forward to the virtual
        /// versions that take a unit, so overriding those also changes these overloads.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        protected void RotateEltBy(SbRotation translation)
        {
            this.RotateEltBy(translation, 0);
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        protected void TranslateEltBy(SbVec3f translation)
        {
            this.TranslateEltBy(translation, 0);
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        protected void MultElt(SbMatrix matrix)
        {
            this.MultElt(matrix, 0);
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        protected void ScaleEltBy(SbVec3f scaleFactor)
        {
            this.ScaleEltBy(scaleFactor, 0);
        }
        protected internal SoTextureMatrixElement(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
            if (classInitialized == false)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
        }
        protected internal unsafe SoTextureMatrixElement(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.CONSTRUCTOR)
        {
            if (classInitialized == false)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            this.SetUnmanagedHandle(new System.IntPtr(obj.ToPointer()));
            this.InitializeManagedFields();
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        protected void MakeEltIdentity()
        {
            this.MakeEltIdentity(0);
        }
        /// <summary>
        /// Returns the matrix of unit 0 by calling the virtual GetElt(int).
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        protected SbMatrix GetElt()
        {
            return this.GetElt(0);
        }
        /// <summary>
        /// In each internal Call* pair, the overload without a unit forwards 0 to the overload with
        /// a unit, which then calls the protected virtual. For example, CallMultElt(m) becomes
        /// CallMultElt(m, 0) and then MultElt(m, 0).
        /// </summary>
        internal SbMatrix CallGetElt()
        {
            return CallGetElt(0);
        }
        internal SbMatrix CallGetElt(int unit)
        {
            return this.GetElt(unit);
        }
        /// <summary>
        /// SetElt has only the form that takes a unit, so internal callers must name the unit.
        /// </summary>
        internal void CallSetElt(SbMatrix matrix, int unit)
        {
            this.SetElt(matrix, unit);
        }
        internal void CallRotateEltBy(SbRotation translation)
        {
            CallRotateEltBy(translation, 0);
        }
        /// <summary>
        /// translation holds an SbRotation here as well and goes to the virtual RotateEltBy.
        /// </summary>
        internal void CallRotateEltBy(SbRotation translation, int unit)
        {
            this.RotateEltBy(translation, unit);
        }
        internal void CallScaleEltBy(SbVec3f scaleFactor)
        {
            CallScaleEltBy(scaleFactor, 0);
        }
        internal void CallScaleEltBy(SbVec3f scaleFactor, int unit)
        {
            this.ScaleEltBy(scaleFactor, unit);
        }
        internal void CallMultElt(SbMatrix matrix, int unit)
        {
            this.MultElt(matrix, unit);
        }
        internal void CallMultElt(SbMatrix matrix)
        {
            CallMultElt(matrix, 0);
        }
        internal void CallMakeEltIdentity(int unit)
        {
            this.MakeEltIdentity(unit);
        }
        internal void CallMakeEltIdentity()
        {
            CallMakeEltIdentity(0);
        }
        internal void CallTranslateEltBy(SbVec3f translation, int unit)
        {
            this.TranslateEltBy(translation, unit);
        }
        internal void CallTranslateEltBy(SbVec3f translation)
        {
            CallTranslateEltBy(translation, 0);
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Obsolete()]
        public new static int GetClassStackIndex()
        {
            if (classInitialized == false)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            unsafe
            {
                int __retval = global::Module1.dcyy();
                return __retval;
            }
        }
        public static void MakeIdentity(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode node)
        {
            if (classInitialized == false)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            unsafe
            {
                System.IntPtr _state = SoNetBase.GetUnmanagedHandle(state);
                System.IntPtr _node = SoNetBase.GetUnmanagedHandle(node);
                // Acts through the state and node pointers rather than this element's handle.
                // Which unit is affected is decided by Module1, since no unit is passed.
                global::Module1.dcza((global::SoState*)_state.ToPointer(), (global::SoNode*)_node.ToPointer());
                System.GC.KeepAlive(state);
                System.GC.KeepAlive(node);
            }
        }
        public static SbMatrix Get(IXLAVIK.Inventor.Misc.SoState state)
        {
            if (classInitialized == false)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            // Equivalent to Get(state, 0).
            return Get(state, 0);
        }
        public static SbMatrix Get(IXLAVIK.Inventor.Misc.SoState state, int unit)
        {
            if (classInitialized == false)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            unsafe
            {
                System.IntPtr _state_ptr = SoNetBase.GetUnmanagedHandle(state);
                try
                {
                    {
                        SbMatrix __vtretval;
                        // The unit is passed without a range check. The result is copied back as a
                        // 64-byte SbMatrix, and the try/finally keeps the state alive even if that
                        // copy throws.
                        SbMatrix __retval0 = SbUtils.Marshall<SbMatrix>((System.IntPtr)global::Module1.dczg((global::SoState*)_state_ptr.ToPointer(), unit), 64);
                        __vtretval = __retval0;
                        return __retval0;
                    }
                }
                finally
                {
                    System.GC.KeepAlive(state);
                }
            }
        }
        static SoTextureMatrixElement()
        {
            // The flag must be true before NativeDerivedClassInit runs, because that method checks
            // it.
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }


        /// <summary>
        /// Sets the matrix of the texture unit.
        /// </summary>
        protected virtual unsafe void SetElt(SbMatrix matrix, int unit)
        {
            // The matrix is passed as the address of this frame's copy, and the unit goes across
            // as a plain int.
            global::Module1.SoTextureMatrixElement_setElt((global::SoTextureMatrixElement*)UnmanagedHandle.ToPointer(), (global::SbMatrix*)&matrix, unit);
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// The matrix of the texture unit.
        /// </summary>
        protected virtual unsafe SbMatrix GetElt(int unit)
        {
            // The matrix for the unit is copied back as 64 bytes before this wrapper is released
            // for collection.
            SbMatrix result = SbUtils.Marshall<SbMatrix>((System.IntPtr)global::Module1.SoTextureMatrixElement_getElt((global::SoTextureMatrixElement*)UnmanagedHandle.ToPointer(), unit), 64);
            System.GC.KeepAlive(this);
            return result;
        }
        protected virtual unsafe void MultElt(SbMatrix matrix, int unit)
        {
            // The multiplying matrix is passed as the address of the local copy, together with the
            // unit.
            global::Module1.SoTextureMatrixElement_multElt((global::SoTextureMatrixElement*)UnmanagedHandle.ToPointer(), (global::SbMatrix*)&matrix, unit);
            System.GC.KeepAlive(this);
        }
        protected virtual unsafe void TranslateEltBy(SbVec3f translation, int unit)
        {
            global::Module1.SoTextureMatrixElement_translateEltBy((global::SoTextureMatrixElement*)UnmanagedHandle.ToPointer(), (global::SbVec3f*)&translation, unit);
            System.GC.KeepAlive(this);
        }
        protected virtual unsafe void RotateEltBy(SbRotation translation, int unit)
        {
            // The parameter named translation is an SbRotation and is passed as an SbRotation
            // pointer, together with the unit.
            global::Module1.SoTextureMatrixElement_rotateEltBy((global::SoTextureMatrixElement*)UnmanagedHandle.ToPointer(), (global::SbRotation*)&translation, unit);
            System.GC.KeepAlive(this);
        }
        protected virtual unsafe void ScaleEltBy(SbVec3f scaleFactor, int unit)
        {
            // The scale vector is passed as the address of this frame's SbVec3f copy, together
            // with the unit.
            global::Module1.SoTextureMatrixElement_scaleEltBy((global::SoTextureMatrixElement*)UnmanagedHandle.ToPointer(), (global::SbVec3f*)&scaleFactor, unit);
            System.GC.KeepAlive(this);
        }
        protected virtual unsafe void MakeEltIdentity(int unit)
        {
            // Resets only the given unit's matrix. The protected overload without a unit calls
            // this with 0.
            global::Module1.SoTextureMatrixElement_makeEltIdentity((global::SoTextureMatrixElement*)UnmanagedHandle.ToPointer(), unit);
            System.GC.KeepAlive(this);
        }
    }
}
