/*
 * Sets the combine modes, sources, operands, scales and constant color of one texture unit in a
 * native element. The protected SetElt overloads do the work, and the overload without a unit uses
 * unit 0. The internal CallSetElt overloads let code in the assembly reach them from outside a
 * subclass. The full SetElt packs the fourteen integer settings into a stack array in a fixed
 * order. It hands that array, with the scales, a pointer to the color and the unit, to a single
 * Module1 call. The static constructor sets classInitialized before SoNetBase's static constructor
 * and NativeDerivedClassInit run.
 */
namespace IXLAVIK.Inventor.Elements
{
    using IXLAVIK.Inventor;
    using IXLAVIK.Inventor.Elements.Parent;
    using IXLAVIK.Inventor.Misc;
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Security;

    public partial class SoTextureCombinerElement : SoReplacedTextureElement
    {
        /// <summary>
        /// Set only by the static constructor; the guarded members throw while it is false.
        /// </summary>
        private static bool classInitialized;

        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            Module1.cnxz();
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        protected void SetElt(int _combineRGB, int _combineAlpha, int _source0RGB, int _source1RGB, int _source2RGB, int _source0Alpha, int _source1Alpha, int _source2Alpha, int _operand0RGB, int _operand1RGB, int _operand2RGB, int _operand0Alpha, int _operand1Alpha, int _operand2Alpha, float _scaleRGB, float _scaleAlpha, SbVec4f _constantColor)
        {
            this.SetElt(_combineRGB, _combineAlpha, _source0RGB, _source1RGB, _source2RGB, _source0Alpha, _source1Alpha, _source2Alpha, _operand0RGB, _operand1RGB, _operand2RGB, _operand0Alpha, _operand1Alpha, _operand2Alpha, _scaleRGB, _scaleAlpha, _constantColor, 0);
        }

        [SecuritySafeCritical]
        protected internal SoTextureCombinerElement(ConstructorCommand c) : base(c)
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
        }

        [SecuritySafeCritical]
        protected internal unsafe SoTextureCombinerElement(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.ALLOC)
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            IntPtr ptr;
            global::SoTextureCombinerElement* tePtr = (global::SoTextureCombinerElement*) obj.ToPointer();
            ptr = new IntPtr((void*) tePtr);
            base.SetUnmanagedHandle(ptr);
            base.InitializeManagedFields();
        }

        [SecuritySafeCritical]
        internal void CallSetElt(int _combineRGB, int _combineAlpha, int _source0RGB, int _source1RGB, int _source2RGB, int _source0Alpha, int _source1Alpha, int _source2Alpha, int _operand0RGB, int _operand1RGB, int _operand2RGB, int _operand0Alpha, int _operand1Alpha, int _operand2Alpha, float _scaleRGB, float _scaleAlpha, SbVec4f _constantColor)
        {
            this.CallSetElt(_combineRGB, _combineAlpha, _source0RGB, _source1RGB, _source2RGB, _source0Alpha, _source1Alpha, _source2Alpha, _operand0RGB, _operand1RGB, _operand2RGB, _operand0Alpha, _operand1Alpha, _operand2Alpha, _scaleRGB, _scaleAlpha, _constantColor, 0);
        }

        [SecuritySafeCritical]
        internal void CallSetElt(int _combineRGB, int _combineAlpha, int _source0RGB, int _source1RGB, int _source2RGB, int _source0Alpha, int _source1Alpha, int _source2Alpha, int _operand0RGB, int _operand1RGB, int _operand2RGB, int _operand0Alpha, int _operand1Alpha, int _operand2Alpha, float _scaleRGB, float _scaleAlpha, SbVec4f _constantColor, int unit)
        {
            this.SetElt(_combineRGB, _combineAlpha, _source0RGB, _source1RGB, _source2RGB, _source0Alpha, _source1Alpha, _source2Alpha, _operand0RGB, _operand1RGB, _operand2RGB, _operand0Alpha, _operand1Alpha, _operand2Alpha, _scaleRGB, _scaleAlpha, _constantColor, unit);
        }

        [Obsolete(""), EditorBrowsable(EditorBrowsableState.Never)]
        public static int GetClassStackIndex()
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            return Module1.dcqh();
        }

        static SoTextureCombinerElement()
        {
            // Set before NativeDerivedClassInit, which checks it and would otherwise throw.
            classInitialized = true;
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }


        /// <summary>
        /// Sets how the texture unit combines its colors: the combine modes, sources and operands of the RGB
        /// and alpha parts (14 values, in the order of the parameters), the scales and the constant color.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        protected unsafe void SetElt(int _combineRGB, int _combineAlpha, int _source0RGB, int _source1RGB, int _source2RGB, int _source0Alpha, int _source1Alpha, int _source2Alpha, int _operand0RGB, int _operand1RGB, int _operand2RGB, int _operand0Alpha, int _operand1Alpha, int _operand2Alpha, float _scaleRGB, float _scaleAlpha, SbVec4f _constantColor, int unit)
        {
            // The array lives only for this call, so the native side must not keep the pointer.
            // The slots hold the combine modes for RGB and alpha (0 to 1), the RGB sources (2 to
            // 4), the alpha sources (5 to 7), the RGB operands (8 to 10) and the alpha operands
            // (11 to 13). A swapped index silently changes which setting the native code receives.
            int* modes = stackalloc int[14];
            modes[0] = _combineRGB; modes[1] = _combineAlpha;
            modes[2] = _source0RGB; modes[3] = _source1RGB; modes[4] = _source2RGB;
            modes[5] = _source0Alpha; modes[6] = _source1Alpha; modes[7] = _source2Alpha;
            modes[8] = _operand0RGB; modes[9] = _operand1RGB; modes[10] = _operand2RGB;
            modes[11] = _operand0Alpha; modes[12] = _operand1Alpha; modes[13] = _operand2Alpha;
            // _constantColor is a by-value parameter, so &_constantColor points at this call's own
            // copy and is valid only until the call returns; the element pointer comes from this
            // wrapper's UnmanagedHandle.
            global::Module1.SoTextureCombinerElement_setElt((global::SoTextureCombinerElement*)UnmanagedHandle.ToPointer(), modes, _scaleRGB, _scaleAlpha, (global::SbVec4f*)&_constantColor, unit);
            // Keeps this wrapper reachable until the native call that used its handle has
            // returned.
            System.GC.KeepAlive(this);
        }
    }
}
