/*
 * Wraps a native SoFont node, built the same way as the other node wrappers, and adds static calls
 * that change or query font handling across all fonts. The instance side binds the renderStyle,
 * name and size wrappers by native field name after adopting the node with own: true. The static
 * side converts between managed and native forms. Booleans become 0 or 1 and back, a font path
 * string is copied to unmanaged ANSI memory for the length of one call, and the available font
 * names come back as a native pointer array that is copied into managed strings. Every member
 * first checks the flag the static constructor sets.
 */
namespace IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Misc;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


public partial class SoFont : SoNode
{
    public enum RenderStyles
    {
        POLYGON,
        TEXTURE,
        TEXTURE_DELAYED,
        POLYGON_AND_OUTLINE
    }

    private SoSFEnum<RenderStyles> m_renderStyle;

    private static bool classInitialized;

    private SoSFString m_name;

    private SoSFFloat m_size;

    public SoSFString name
    {
        get
        {
            if (base.HasDispose)
            {
                throw new ObjectDisposedException("Object already disposed.");
            }
            return m_name;
        }
    }

    public SoSFFloat size
    {
        get
        {
            if (base.HasDispose)
            {
                throw new ObjectDisposedException("Object already disposed.");
            }
            return m_size;
        }
    }

    public SoSFEnum<RenderStyles> renderStyle
    {
        get
        {
            if (base.HasDispose)
            {
                throw new ObjectDisposedException("Object already disposed.");
            }
            return m_renderStyle;
        }
    }

    private static void NativeDerivedClassInit()
    {
        if (!classInitialized)
        {
            throw new Exception("Unexpected behavior of static constructors.");
        }
        Module1.bwue();
    }

    protected internal unsafe SoFont(IntPtr obj, SoNetBase.ConstructorCommand c)
        : base(SoNetBase.ConstructorCommand.KEEP_POINTER)
    {
        bool flag = false;
        try
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            SetUnmanagedHandle(new IntPtr(obj.ToPointer()), own: true);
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

    protected new unsafe void InitializeManagedFields()
    {
        // Field names must match the native ones exactly, and the base call comes after so
        // inherited fields are bound last.
        m_renderStyle = new SoSFEnum<RenderStyles>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "renderStyle")), SoNetBase.ConstructorCommand.CreateFromInstance);
        m_name = new SoSFString(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "name")), SoNetBase.ConstructorCommand.CreateFromInstance);
        m_size = new SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "size")), SoNetBase.ConstructorCommand.CreateFromInstance);
        base.InitializeManagedFields();
    }

    public unsafe SoFont() : this(new IntPtr(global::Module1.NewNativeObject("SoFont")), SoNetBase.ConstructorCommand.CreateInstance) { }

    protected internal SoFont(SoNetBase.ConstructorCommand c) : base(c)
    {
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

    static SoFont()
    {
        classInitialized = true;
        RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        NativeDerivedClassInit();
    }

    /// <summary>
    /// The bool arrives marshalled as one byte and is passed on as an int, so true always reaches
    /// Module1.cwvp as 1 and false as 0.
    /// </summary>
    public static void EnableJapaneseSF([MarshalAs(UnmanagedType.U1)] bool flag)
    {
        if (!classInitialized)
        {
            throw new Exception("Unexpected behavior of static constructors.");
        }
        int num;
        if (!flag)
        {
            num = 0;
        }
        else
        {
            num = 1;
        }
        Module1.cwvp(num);
    }

    /// <summary>
    /// Same as calling EnableJapaneseSF(true).
    /// </summary>
    public static void EnableJapaneseSF()
    {
        if (!classInitialized)
        {
            throw new Exception("Unexpected behavior of static constructors.");
        }
        EnableJapaneseSF(flag: true);
    }

    public static int GetCurrNumFontCaches()
    {
        if (!classInitialized)
        {
            throw new Exception("Unexpected behavior of static constructors.");
        }
        return Module1.cwvt();
    }

    public static int GetNumFontCaches()
    {
        if (!classInitialized)
        {
            throw new Exception("Unexpected behavior of static constructors.");
        }
        return Module1.cwvs();
    }

    public static unsafe void SetFontPaths(string name)
    {
        if (!classInitialized)
        {
            throw new Exception("Unexpected behavior of static constructors.");
        }
        // A null name is passed down as a null pointer, not as an empty string. Any other text is
        // copied to unmanaged memory in the ANSI code page, so characters outside that code page
        // can change in the copy.
        IntPtr intPtr = ((name == null) ? IntPtr.Zero : Marshal.StringToHGlobalAnsi(name));
        Module1.cwvu((sbyte*)((IntPtr)intPtr).ToPointer());
        // The buffer is freed as soon as the call returns, so the native side must not keep the
        // pointer. When name is null, FreeHGlobal receives IntPtr.Zero and does nothing.
        Marshal.FreeHGlobal(intPtr);
    }

    public static void SetNumFontCaches(int maxNumCaches)
    {
        if (!classInitialized)
        {
            throw new Exception("Unexpected behavior of static constructors.");
        }
        Module1.cwvr(maxNumCaches);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool IsJapaneseSFEnabled()
    {
        if (!classInitialized)
        {
            throw new Exception("Unexpected behavior of static constructors.");
        }
        int num;
        // Any nonzero native result counts as enabled; for example, a result of 2 returns true.
        if (Module1.cwvq() == 0)
        {
            num = 0;
        }
        else
        {
            num = 1;
        }
        return num != 0;
    }

    public static void ClearFontNameCache()
    {
        if (!classInitialized)
        {
            throw new Exception("Unexpected behavior of static constructors.");
        }
        Module1.cwvy();
    }

    /// <summary>
    /// Uses useRealNames: false.
    /// </summary>
    public static void GetAvailableFonts(out string[] strings)
    {
        GetAvailableFonts(out strings, useRealNames: false);
    }

    public static unsafe void GetAvailableFonts(out string[] strings, [MarshalAs(UnmanagedType.U1)] bool useRealNames)
    {
        if (!classInitialized)
        {
            throw new Exception("Unexpected behavior of static constructors.");
        }
        // The pointer starts null and is filled in by the native call with an array of
        // zero-terminated names. The returned count sets the managed array's length, so a count of
        // 0 gives an empty array.
        sbyte** names = null;
        int count = Module1.SoFont_getAvailableFonts(&names, useRealNames);
        strings = new string[count];
        for (int i = 0; i < count; i++)
            strings[i] = new string(names[i]);
    }
}
