/*
 * Wraps a native SoTextureCombiner object, exposing its combine functions, sources, operands,
 * scales and constant color as field wrappers, most in an RGB and an Alpha variant. The three
 * nested enums supply the values those enum fields take. The static constructor sets
 * classInitialized, forces SoNetBase's static setup and runs Module1.cnwl. The pointer constructor
 * adopts an existing native object as the handle and builds field wrappers, and a failure in
 * either instance constructor disposes the partial wrapper.
 */
namespace IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Interfaces;
using System;
using System.Runtime.CompilerServices;


public unsafe partial class SoTextureCombiner : SoNode
{
    /// <summary>
    /// Every member has an explicit, non-contiguous value, so code must not treat these as indices
    /// or rely on declaration order; ADD, listed third, has the smallest value at 260.
    /// </summary>
    public enum CombineFunctions
    {
        REPLACE = 7681,
        MODULATE = 8448,
        ADD = 260,
        ADD_SIGNED = 34164,
        INTERPOLATE = 34165,
        SUBTRACT = 34023,
        DOT3_RGB = 34478,
        DOT3_RGBA = 34479
    }

    /// <summary>
    /// Only SRC_COLOR is set explicitly and the rest count up from it, so ONE_MINUS_SRC_COLOR is
    /// 769, SRC_ALPHA 770 and ONE_MINUS_SRC_ALPHA 771; inserting a member shifts every later value.
    /// </summary>
    public enum OperandRGBAs
    {
        SRC_COLOR = 768,
        ONE_MINUS_SRC_COLOR,
        SRC_ALPHA,
        ONE_MINUS_SRC_ALPHA
    }

    /// <summary>
    /// Two runs of implicit numbering: PRIMARY_COLOR and PREVIOUS follow CONSTANT as 34167 and
    /// 34168, and TEXTURE0 through TEXTURE7 follow TEXTURE as 5891 to 5898, so TEXTUREn equals 5891
    /// + n.
    /// </summary>
    public enum SourceParameters
    {
        CONSTANT = 34166,
        PRIMARY_COLOR,
        PREVIOUS,
        TEXTURE = 5890,
        TEXTURE0,
        TEXTURE1,
        TEXTURE2,
        TEXTURE3,
        TEXTURE4,
        TEXTURE5,
        TEXTURE6,
        TEXTURE7
    }

    /// <summary>
    /// Set only by the static constructor; NativeDerivedClassInit and both instance constructors
    /// throw while it is false.
    /// </summary>
    private static bool classInitialized;

    /// <summary>
    /// Seventeen backing fields, one for each public property below; each property returns its
    /// field only while the node is not disposed.
    /// </summary>
    private SoSFVec4f m_constantColor;

    private SoSFEnum<CombineFunctions> m_combineAlpha;

    private SoSFEnum<CombineFunctions> m_combineRGB;

    private SoSFEnum<OperandRGBAs> m_operand0Alpha;

    private SoSFEnum<OperandRGBAs> m_operand0RGB;

    private SoSFEnum<OperandRGBAs> m_operand1Alpha;

    private SoSFEnum<OperandRGBAs> m_operand1RGB;

    private SoSFEnum<OperandRGBAs> m_operand2Alpha;

    private SoSFEnum<OperandRGBAs> m_operand2RGB;

    private SoSFFloat m_scaleAlpha;

    private SoSFFloat m_scaleRGB;

    private SoSFEnum<SourceParameters> m_source0Alpha;

    private SoSFEnum<SourceParameters> m_source0RGB;

    private SoSFEnum<SourceParameters> m_source1Alpha;

    private SoSFEnum<SourceParameters> m_source1RGB;

    private SoSFEnum<SourceParameters> m_source2Alpha;

    private SoSFEnum<SourceParameters> m_source2RGB;

    /// <summary>
    /// Like each of the seventeen properties in this class, this one throws ObjectDisposedException
    /// once HasDispose is true rather than returning the stored wrapper.
    /// </summary>
    public SoSFEnum<CombineFunctions> combineRGB => !base.HasDispose ? m_combineRGB : throw new ObjectDisposedException("Object already disposed.");

    public SoSFEnum<CombineFunctions> combineAlpha => !base.HasDispose ? m_combineAlpha : throw new ObjectDisposedException("Object already disposed.");

    public SoSFEnum<SourceParameters> source0RGB => !base.HasDispose ? m_source0RGB : throw new ObjectDisposedException("Object already disposed.");

    public SoSFEnum<SourceParameters> source1RGB => !base.HasDispose ? m_source1RGB : throw new ObjectDisposedException("Object already disposed.");

    public SoSFEnum<SourceParameters> source2RGB => !base.HasDispose ? m_source2RGB : throw new ObjectDisposedException("Object already disposed.");

    public SoSFEnum<SourceParameters> source0Alpha => !base.HasDispose ? m_source0Alpha : throw new ObjectDisposedException("Object already disposed.");

    public SoSFEnum<SourceParameters> source1Alpha => !base.HasDispose ? m_source1Alpha : throw new ObjectDisposedException("Object already disposed.");

    public SoSFEnum<SourceParameters> source2Alpha => !base.HasDispose ? m_source2Alpha : throw new ObjectDisposedException("Object already disposed.");

    public SoSFEnum<OperandRGBAs> operand0RGB => !base.HasDispose ? m_operand0RGB : throw new ObjectDisposedException("Object already disposed.");

    public SoSFEnum<OperandRGBAs> operand1RGB => !base.HasDispose ? m_operand1RGB : throw new ObjectDisposedException("Object already disposed.");

    public SoSFEnum<OperandRGBAs> operand2RGB => !base.HasDispose ? m_operand2RGB : throw new ObjectDisposedException("Object already disposed.");

    public SoSFEnum<OperandRGBAs> operand0Alpha => !base.HasDispose ? m_operand0Alpha : throw new ObjectDisposedException("Object already disposed.");

    public SoSFEnum<OperandRGBAs> operand1Alpha => !base.HasDispose ? m_operand1Alpha : throw new ObjectDisposedException("Object already disposed.");

    public SoSFEnum<OperandRGBAs> operand2Alpha => !base.HasDispose ? m_operand2Alpha : throw new ObjectDisposedException("Object already disposed.");

    public SoSFFloat scaleRGB => !base.HasDispose ? m_scaleRGB : throw new ObjectDisposedException("Object already disposed.");

    public SoSFFloat scaleAlpha => !base.HasDispose ? m_scaleAlpha : throw new ObjectDisposedException("Object already disposed.");

    public SoSFVec4f constantColor => !base.HasDispose ? m_constantColor : throw new ObjectDisposedException("Object already disposed.");

    private static void NativeDerivedClassInit()
    {
        if (!classInitialized)
        {
            throw new Exception("Unexpected behavior of static constructors.");
        }
        // Runs only after the classInitialized check passes, which holds once the static
        // constructor has set the flag.
        Module1.cnwl();
    }

    protected internal SoTextureCombiner(ConstructorCommand c)
        : base(c)
    {
        // Stays false if the guard throws; the finally block then disposes this object and the
        // exception propagates.
        bool flag = false;
        try
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }

            flag = true;
        }
        finally
        {
            if (!flag)
            {
                Dispose(disposing: true);
            }
        }
    }

    protected internal SoTextureCombiner(IntPtr obj, ConstructorCommand c)
        : base(ConstructorCommand.Disable)
    {
        bool flag = false;
        try
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }

            global::SoTextureCombiner* ptr = (global::SoTextureCombiner*)obj.ToPointer();
            IntPtr zero = new IntPtr(ptr);
            // The handle equals obj after the cast and rewrap, and it is attached before
            // InitializeManagedFields so field setup runs against the adopted native object.
            SetUnmanagedHandle(zero, undefinedType: true);
            InitializeManagedFields();
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                Dispose(disposing: true);
            }
        }
    }

    static SoTextureCombiner()
    {
        // Set first because NativeDerivedClassInit, called at the end, throws while the flag is
        // false.
        classInitialized = true;
        RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        NativeDerivedClassInit();
    }
}
