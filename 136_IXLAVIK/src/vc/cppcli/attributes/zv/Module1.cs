/*
 * Static support code for a mixed native and managed module. It keeps module-wide state in
 * fixed-address static fields and binds native entry points. It also stores GCHandle values in raw
 * 64-bit slots so native memory can refer to managed objects: one helper allocates a handle into a
 * slot, readers cast its Target, and a free helper releases the handle and writes 0. Native URL
 * callbacks turn an SbString into a managed string and pass it to a static delegate. cszi counts
 * each load in bnrq, and csze or cszf undo that count.
 */
using Microsoft.VisualC;
using System;
using System.Diagnostics;
using System.Reflection;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Security;
using System.Security.Permissions;
using System.Threading;
using vc.cppcli.attributes.zv;
using vc.cppcli.modopts;
using k;
using d;
using db;

internal partial class Module1
{
	#region Fields

	/// <summary>
	/// Run-once flag for csze: only the call whose Interlocked.Exchange finds 0 gets through, and
	/// csyo sets it back to 0.
	/// </summary>
	[FixedAddressValueType]
	internal static int bnri;

	/// <summary>
	/// csze does nothing while this is 0; csyn zeroes it.
	/// </summary>
	[FixedAddressValueType]
	internal static System.Int32 bnrr;

	[FixedAddressValueType]
	internal static System.Boolean bnrt;

	/// <summary>
	/// This field and the three Progress fields after it are each reset to Progress.None by one of
	/// csyq through csyt.
	/// </summary>
	[FixedAddressValueType]
	internal static Progress bnru;

	[FixedAddressValueType]
	internal static Progress bnrw;

	[FixedAddressValueType]
	internal static Progress bnrk;

	[FixedAddressValueType]
	internal static Progress bnrm;

	/// <summary>
	/// Set equal to the list start by _initatexit_app_domain, so a new list begins empty.
	/// </summary>
	[FixedAddressValueType]
	internal static unsafe delegate*<void>* __onexitend_app_domain;

	/// <summary>
	/// Raw GCHandle value read by cszn, which returns null while this is null; cszo clears it.
	/// </summary>
	[FixedAddressValueType]
	internal static unsafe void* bntw;

	/// <summary>
	/// Use count changed by cszt and cszu; cszt resets it to 0 whenever it creates a new lock
	/// object.
	/// </summary>
	[FixedAddressValueType]
	internal static System.Int32 bntx;

	/// <summary>
	/// The 256 bytes allocated for the list divided by 8-byte function pointers gives this 32.
	/// </summary>
	[FixedAddressValueType]
	internal static ulong __exit_list_size_app_domain;

	[FixedAddressValueType]
	internal static unsafe delegate*<void>* __onexitbegin_app_domain;

	#endregion
}


namespace vc.cppcli.attributes.zv
{
	/// <summary>
	/// The constructor ignores its string, and AllowMultiple lets several of these attributes sit
	/// on one assembly.
	/// </summary>
	[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
	internal class CppInlineNamespaceAttribute : System.Attribute
	{
		public CppInlineNamespaceAttribute(string A_0) : base()
		{
		}
	}
}

internal partial class Module1
{
	/// <summary>
	/// Windows EncodePointer; the _initatexit methods pass each new exit-list block through it
	/// before storing it.
	/// </summary>
	[DllImport("KERNEL32.dll", CallingConvention = CallingConvention.Winapi, CharSet = CharSet.Auto, ExactSpelling = false, EntryPoint = "EncodePointer")]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SuppressUnmanagedCodeSecurity]
	[SecurityCritical]
	public unsafe static extern void* EncodePointer(void* _Ptr);

	[DllImport("", ExactSpelling = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern ushort ctan();

	[DllImport("", ExactSpelling = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int ctbn(SoElement* p0);

	[DllImport("", ExactSpelling = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern sbyte* ctbv(SbString* p0);

	[DllImport("", ExactSpelling = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern SoFieldData** ddtu();

	[DllImport("", ExactSpelling = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern SoFieldData** ddul();

	[DllImport("", ExactSpelling = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void _cexit();

	/// <summary>
	/// Treats the 64-bit value at a as a GCHandle, frees it and writes 0 to the slot. A second call
	/// then converts a zero IntPtr, which GCHandle rejects with InvalidOperationException.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static void cspd(ijg* a)
	{
		System.IntPtr intPtr = new System.IntPtr((void*)*(long*)a);
		GCHandle gchandle = (GCHandle)intPtr;
		gchandle.Free();
		*(long*)a = 0L;
	}

	/// <summary>
	/// Allocates a weak handle, so t is not kept alive and Target reads null once t is collected.
	/// Any handle already in the slot is overwritten without being freed.
	/// </summary>
	internal unsafe static ijg* cspe(ijg* a, IXLAVIK.Inventor.Nodes.SoViewportClipping t)
	{
		System.IntPtr intPtr = (System.IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
		*(long*)a = (long)intPtr.ToPointer();
		return a;
	}

	/// <summary>
	/// Same as the overload above, but the weak handle starts with no target.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static ijg* cspe(ijg* a)
	{
		System.IntPtr intPtr = (System.IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)a = (long)intPtr.ToPointer();
		return a;
	}

	/// <summary>
	/// Placement form: it allocates nothing and returns _Where unchanged; the size and tag
	/// arguments are ignored.
	/// </summary>
	internal unsafe static void* @new(ulong __unnamed000, void* _Where, xz.__clr_placement_new_t __unnamed002)
	{
		return _Where;
	}

	/// <summary>
	/// Always throws, whatever the caller expects as a result.
	/// </summary>
	internal unsafe static int cspn()
	{
		throw new Exception("Invalid call.");
	}

	/// <summary>
	/// Reinterprets the derived element pointer as SoElement* and returns whatever ctbn gives for
	/// it.
	/// </summary>
	internal unsafe static int cspo(IXLAVIK.Inventor.Elements.CustomSoViewportRegionElement* a)
	{
		return Module1.ctbn((SoElement*)a);
	}

	internal unsafe static ushort cspp()
	{
		return Module1.ctan();
	}

	[SecuritySafeCritical]
	internal unsafe static IXLAVIK.Inventor.Elements.SoViewportRegionElement csqn(ijl* a)
	{
		// Reads the Target of the handle in the slot; a null target yields null, and a target of
		// another type throws InvalidCastException. csqo behaves the same.
		System.IntPtr intPtr = new System.IntPtr((void*)*(long*)a);
		GCHandle gchandle = (GCHandle)intPtr;
		return (IXLAVIK.Inventor.Elements.SoViewportRegionElement)gchandle.Target;
	}

	[SecuritySafeCritical]
	internal unsafe static IXLAVIK.Inventor.Elements.SoViewportRegionElement csqo(ijl* a)
	{
		System.IntPtr intPtr = new System.IntPtr((void*)*(long*)a);
		GCHandle gchandle = (GCHandle)intPtr;
		return (IXLAVIK.Inventor.Elements.SoViewportRegionElement)gchandle.Target;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void csqp(ijl* a)
	{
		// Frees the handle in the slot and zeroes the slot; the slot must hold a live handle when
		// this is called.
		System.IntPtr intPtr = new System.IntPtr((void*)*(long*)a);
		GCHandle gchandle = (GCHandle)intPtr;
		gchandle.Free();
		*(long*)a = 0L;
	}

	/// <summary>
	/// Unlike the weak cspe, this uses a normal handle, which keeps t reachable until csqp frees
	/// it.
	/// </summary>
	internal unsafe static ijl* csqq(ijl* a, IXLAVIK.Inventor.Elements.SoViewportRegionElement t)
	{
		System.IntPtr intPtr = (System.IntPtr)GCHandle.Alloc(t);
		*(long*)a = (long)intPtr.ToPointer();
		return a;
	}

	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal unsafe static ijl* csqq(ijl* a)
	{
		System.IntPtr intPtr = (System.IntPtr)GCHandle.Alloc(null);
		*(long*)a = (long)intPtr.ToPointer();
		return a;
	}

	internal unsafe static void* @new(ulong __unnamed000, void* _Where, hw.__clr_placement_new_t __unnamed002)
	{
		return _Where;
	}

	/// <summary>
	/// Called from native code for an anchor node. It looks up the managed SoWWWAnchor with csta
	/// and copies the URL text with new string(sbyte*), which reads up to the terminating zero in
	/// the system ANSI code page. A null ctbv result becomes a null url2. userData is not used.
	/// m_fetchURLCallBack must be assigned first, because Invoke is called on it directly.
	/// </summary>
	internal unsafe static void SoWWWAnchornativeFetchURLCallBack(SbString* url, void* userData, SoWWWAnchor* node)
	{
		string url2;
		IXLAVIK.Inventor.Nodes.SoWWWAnchor t = Module1.csta(node, typeof(IXLAVIK.Inventor.Nodes.SoWWWAnchor));
		if (Module1.ctbv(url) != null)
		{
			url2 = new string(Module1.ctbv(url));
		}
		else
		{
			url2 = null;
		}
		IXLAVIK.Inventor.Nodes.SoWWWAnchor.m_fetchURLCallBack.Invoke(url2, t);
	}

	/// <summary>
	/// Same conversion as the fetch callback, but the result goes to m_highlightURLCallBack.
	/// </summary>
	internal unsafe static void SoWWWAnchornativeHighlightURLCallBack(SbString* url, void* userData, SoWWWAnchor* node)
	{
		string url2;
		IXLAVIK.Inventor.Nodes.SoWWWAnchor t = Module1.csta(node, typeof(IXLAVIK.Inventor.Nodes.SoWWWAnchor));
		if (Module1.ctbv(url) != null)
		{
			url2 = new string(Module1.ctbv(url));
		}
		else
		{
			url2 = null;
		}
		IXLAVIK.Inventor.Nodes.SoWWWAnchor.m_highlightURLCallBack.Invoke(url2, t);
	}

	/// <summary>
	/// Ignores its argument and returns the static bnen.
	/// </summary>
	internal unsafe static int csqz(IXLAVIK.Inventor.Nodes.CustomSoWWWAnchor* a)
	{
		return Module1.bnen;
	}

	/// <summary>
	/// Passes the ddtu result through unchanged.
	/// </summary>
	internal unsafe static SoFieldData** cssj()
	{
		return Module1.ddtu();
	}

	/// <summary>
	/// Reads the slot's handle Target as a SoWWWAnchor; cstc is identical.
	/// </summary>
	internal unsafe static IXLAVIK.Inventor.Nodes.SoWWWAnchor cstb(ijs* a)
	{
		System.IntPtr intPtr = new System.IntPtr((void*)*(long*)a);
		GCHandle gchandle = (GCHandle)intPtr;
		return (IXLAVIK.Inventor.Nodes.SoWWWAnchor)gchandle.Target;
	}

	internal unsafe static IXLAVIK.Inventor.Nodes.SoWWWAnchor cstc(ijs* a)
	{
		System.IntPtr intPtr = new System.IntPtr((void*)*(long*)a);
		GCHandle gchandle = (GCHandle)intPtr;
		return (IXLAVIK.Inventor.Nodes.SoWWWAnchor)gchandle.Target;
	}

	[DebuggerStepThrough]
	internal unsafe static void cstd(ijs* a)
	{
		System.IntPtr intPtr = new System.IntPtr((void*)*(long*)a);
		GCHandle gchandle = (GCHandle)intPtr;
		gchandle.Free();
		*(long*)a = 0L;
	}

	/// <summary>
	/// Weak handle: the slot does not keep the anchor alive, so readers can get null after a
	/// collection.
	/// </summary>
	internal unsafe static ijs* cste(ijs* a, IXLAVIK.Inventor.Nodes.SoWWWAnchor t)
	{
		System.IntPtr intPtr = (System.IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
		*(long*)a = (long)intPtr.ToPointer();
		return a;
	}

	[DebuggerStepThrough]
	internal unsafe static ijs* cste(ijs* a)
	{
		System.IntPtr intPtr = (System.IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)a = (long)intPtr.ToPointer();
		return a;
	}

	internal unsafe static void* @new(ulong __unnamed000, void* _Where, ey.__clr_placement_new_t __unnamed002)
	{
		return _Where;
	}

	/// <summary>
	/// Inline counterpart of the anchor fetch callback: it resolves the node with csvd, turns a
	/// null ctbv result into null, and calls m_fetchURLCallBack on SoWWWInline.
	/// </summary>
	internal unsafe static void SoWWWInlinenativeFetchURLCallBack(SbString* url, void* userData, SoWWWInline* node)
	{
		string url2;
		IXLAVIK.Inventor.Nodes.SoWWWInline t = Module1.csvd(node, typeof(IXLAVIK.Inventor.Nodes.SoWWWInline));
		if (Module1.ctbv(url) != null)
		{
			url2 = new string(Module1.ctbv(url));
		}
		else
		{
			url2 = null;
		}
		IXLAVIK.Inventor.Nodes.SoWWWInline.m_fetchURLCallBack.Invoke(url2, t);
	}

	/// <summary>
	/// Ignores its argument and returns bnjb.
	/// </summary>
	internal unsafe static int csto(IXLAVIK.Inventor.Nodes.CustomSoWWWInline* a)
	{
		return Module1.bnjb;
	}

	internal unsafe static SoFieldData** csuu()
	{
		return Module1.ddul();
	}

	/// <summary>
	/// csve and csvf both cast the slot's Target to SoWWWInline.
	/// </summary>
	internal unsafe static IXLAVIK.Inventor.Nodes.SoWWWInline csve(ika* a)
	{
		System.IntPtr intPtr = new System.IntPtr((void*)*(long*)a);
		GCHandle gchandle = (GCHandle)intPtr;
		return (IXLAVIK.Inventor.Nodes.SoWWWInline)gchandle.Target;
	}

	internal unsafe static IXLAVIK.Inventor.Nodes.SoWWWInline csvf(ika* a)
	{
		System.IntPtr intPtr = new System.IntPtr((void*)*(long*)a);
		GCHandle gchandle = (GCHandle)intPtr;
		return (IXLAVIK.Inventor.Nodes.SoWWWInline)gchandle.Target;
	}

	[DebuggerStepThrough]
	internal unsafe static void csvg(ika* a)
	{
		System.IntPtr intPtr = new System.IntPtr((void*)*(long*)a);
		GCHandle gchandle = (GCHandle)intPtr;
		gchandle.Free();
		*(long*)a = 0L;
	}

	/// <summary>
	/// Stores a weak handle for t, so csve and csvf can see null once t is collected.
	/// </summary>
	internal unsafe static ika* csvh(ika* a, IXLAVIK.Inventor.Nodes.SoWWWInline t)
	{
		System.IntPtr intPtr = (System.IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
		*(long*)a = (long)intPtr.ToPointer();
		return a;
	}

	[DebuggerStepThrough]
	internal unsafe static ika* csvh(ika* a)
	{
		System.IntPtr intPtr = (System.IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)a = (long)intPtr.ToPointer();
		return a;
	}

	internal unsafe static void* @new(ulong __unnamed000, void* _Where, aft.__clr_placement_new_t __unnamed002)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong __unnamed000, void* _Where, ly.__clr_placement_new_t __unnamed002)
	{
		return _Where;
	}

	/// <summary>
	/// Always throws, like cspn.
	/// </summary>
	internal unsafe static int csvq()
	{
		throw new Exception("Invalid call.");
	}

	/// <summary>
	/// Same SoElement* forwarding as cspo, for the window element.
	/// </summary>
	internal unsafe static int csvr(IXLAVIK.Inventor.Elements.CustomSoWindowElement* a)
	{
		return Module1.ctbn((SoElement*)a);
	}

	internal unsafe static ushort csvs()
	{
		return Module1.ctan();
	}

	/// <summary>
	/// cswo and cswp read the slot's Target as a SoWindowElement.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static IXLAVIK.Inventor.Elements.SoWindowElement cswo(ikl* a)
	{
		System.IntPtr intPtr = new System.IntPtr((void*)*(long*)a);
		GCHandle gchandle = (GCHandle)intPtr;
		return (IXLAVIK.Inventor.Elements.SoWindowElement)gchandle.Target;
	}

	[SecuritySafeCritical]
	internal unsafe static IXLAVIK.Inventor.Elements.SoWindowElement cswp(ikl* a)
	{
		System.IntPtr intPtr = new System.IntPtr((void*)*(long*)a);
		GCHandle gchandle = (GCHandle)intPtr;
		return (IXLAVIK.Inventor.Elements.SoWindowElement)gchandle.Target;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void cswq(ikl* a)
	{
		System.IntPtr intPtr = new System.IntPtr((void*)*(long*)a);
		GCHandle gchandle = (GCHandle)intPtr;
		gchandle.Free();
		*(long*)a = 0L;
	}

	/// <summary>
	/// Normal handle, so the element stays reachable until cswq frees the slot.
	/// </summary>
	internal unsafe static ikl* cswr(ikl* a, IXLAVIK.Inventor.Elements.SoWindowElement t)
	{
		System.IntPtr intPtr = (System.IntPtr)GCHandle.Alloc(t);
		*(long*)a = (long)intPtr.ToPointer();
		return a;
	}

	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal unsafe static ikl* cswr(ikl* a)
	{
		System.IntPtr intPtr = (System.IntPtr)GCHandle.Alloc(null);
		*(long*)a = (long)intPtr.ToPointer();
		return a;
	}

	internal unsafe static void* @new(ulong __unnamed000, void* _Where, aae.__clr_placement_new_t __unnamed002)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong __unnamed000, void* _Where, lx.__clr_placement_new_t __unnamed002)
	{
		return _Where;
	}

	/// <summary>
	/// csxu and csxv read the slot's Target as a SoWriteAction.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static IXLAVIK.Inventor.Actions.SoWriteAction csxu(ikx* a)
	{
		System.IntPtr intPtr = new System.IntPtr((void*)*(long*)a);
		GCHandle gchandle = (GCHandle)intPtr;
		return (IXLAVIK.Inventor.Actions.SoWriteAction)gchandle.Target;
	}

	[SecuritySafeCritical]
	internal unsafe static IXLAVIK.Inventor.Actions.SoWriteAction csxv(ikx* a)
	{
		System.IntPtr intPtr = new System.IntPtr((void*)*(long*)a);
		GCHandle gchandle = (GCHandle)intPtr;
		return (IXLAVIK.Inventor.Actions.SoWriteAction)gchandle.Target;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void csxw(ikx* a)
	{
		System.IntPtr intPtr = new System.IntPtr((void*)*(long*)a);
		GCHandle gchandle = (GCHandle)intPtr;
		gchandle.Free();
		*(long*)a = 0L;
	}

	/// <summary>
	/// Normal handle for the write action; csxw is the matching release.
	/// </summary>
	internal unsafe static ikx* csxx(ikx* a, IXLAVIK.Inventor.Actions.SoWriteAction t)
	{
		System.IntPtr intPtr = (System.IntPtr)GCHandle.Alloc(t);
		*(long*)a = (long)intPtr.ToPointer();
		return a;
	}

	/// <summary>
	/// Widens count through long to ulong before forwarding, so a count of -1 sign-extends to
	/// 0xFFFFFFFFFFFFFFFF.
	/// </summary>
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SecurityCritical]
	internal unsafe static void __ehvec_dtor(void* ptr, ulong size, int count, delegate*<void*, void> destructor)
	{
		Module1.__ehvec_dtor(ptr, size, (ulong)((long)count), destructor);
	}

	/// <summary>
	/// Never returns: it always throws ModuleLoadExceptionHandlerException carrying both the first
	/// failure and the one raised during cleanup.
	/// </summary>
	internal static void csyb(System.Exception innerException, System.Exception nestedException)
	{
		throw new k.ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
	}

	/// <summary>
	/// Never returns; the message becomes that of a ModuleLoadException.
	/// </summary>
	internal static void csyc(string errorMessage)
	{
		throw new ModuleLoadException(errorMessage);
	}

	internal static void csyc(string errorMessage, System.Exception innerException)
	{
		throw new ModuleLoadException(errorMessage, innerException);
	}

	/// <summary>
	/// Adds handler to ModuleUninitializer's list; csyz uses it to register csze.
	/// </summary>
	internal static void csyd(EventHandler handler)
	{
		ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
	}

	/// <summary>
	/// Returns true only when the stored reason is neither 0 nor 1; for example, 2 gives true and 1
	/// gives false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool __scrt_is_safe_for_managed_code()
	{
		uint num = Module1.__scrt_native_dllmain_reason;
		if (num != 0U && num != 1U)
		{
			return true;
		}
		return false;
	}

	/// <summary>
	/// Ignores cookie and always returns 0.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static int csyh(void* cookie)
	{
		GC.KeepAlive(2147483647);
		return 0;
	}

	/// <summary>
	/// True when csyi holds and bnrp is false, or when csyj holds, bnrv is false and the native
	/// startup state is still uninitialized.
	/// </summary>
	[SecuritySafeCritical]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool csyk()
	{
		return (Module1.csyi() && !Module1.bnrp)
			|| (Module1.csyj() && !Module1.bnrv && Module1.__scrt_current_native_startup_state == __scrt_native_startup_state.uninitialized);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool csyl()
	{
		return Module1.bnrn;
	}

	/// <summary>
	/// csyn through csyt each put one state field back to its zero or None value.
	/// </summary>
	internal static void csyn()
	{
		Module1.bnrr = 0;
	}

	internal static void csyo()
	{
		Module1.bnri = 0;
	}

	internal static void csyp()
	{
		Module1.bnrt = false;
	}

	internal static void csyq()
	{
		Module1.bnru = Progress.None;
	}

	internal static void csyr()
	{
		Module1.bnrk = Progress.None;
	}

	internal static void csys()
	{
		Module1.bnrw = Progress.None;
	}

	internal static void csyt()
	{
		Module1.bnrm = Progress.None;
	}

	/// <summary>
	/// Writes the appdomain failure text into the message slot before calling csym, so if csym
	/// throws, cszi's catch reports this text.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static void csyv(LanguageSupport* a)
	{
		Module1.cszk((ili*)a, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
		Module1.csym();
	}

	/// <summary>
	/// Sets the unload-registration failure text first, then registers csze for the unload events.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void csyz(LanguageSupport* a)
	{
		Module1.cszk((ili*)a, "The C++ module failed to load during registration for the unload events.\n");
		Module1.csyd(new EventHandler(Module1.csze));
	}

	[SecurityCritical]
	internal static void cszb()
	{
		Module1._app_exit_callback();
	}

	/// <summary>
	/// Runs the exit callback and clears bnrp. Only when bnrs is set does it call _cexit, then mark
	/// native startup uninitialized and clear bnrs, in that order. bnrv is cleared in every case,
	/// and the method always returns 0.
	/// </summary>
	[SecurityCritical]
	internal unsafe static int cszc(void* cookie)
	{
		Module1._exit_callback();
		Module1.bnrp = false;
		if (Module1.bnrs)
		{
			Module1._cexit();
			Module1.__scrt_current_native_startup_state = __scrt_native_startup_state.uninitialized;
			Module1.bnrs = false;
		}
		Module1.bnrv = false;
		return 0;
	}

	/// <summary>
	/// Unload handler. It runs its body at most once per bnri reset and only if bnrr is nonzero. It
	/// decrements bnrq before calling cszb, then calls cszd only if that decrement reached zero:
	/// 2→1 runs only cszb, while 1→0 also runs cszd.
	/// </summary>
	[PrePrepareMethod]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SecurityCritical]
	internal static void csze(object A_0, EventArgs A_1)
	{
		if (Module1.bnrr != 0 && Interlocked.Exchange(ref Module1.bnri, 1) == 0)
		{
			bool flag = Interlocked.Decrement(ref Module1.bnrq) == 0;
			Module1.cszb();
			if (flag)
			{
				Module1.cszd();
			}
		}
	}

	/// <summary>
	/// Undoes cszi's bnrq increment the same way csze does. Any exception during this cleanup is
	/// passed to csyb together with innerException, so this path always ends by throwing.
	/// </summary>
	[DebuggerStepThrough]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SecurityCritical]
	internal unsafe static void cszf(LanguageSupport* a, System.Exception innerException)
	{
		try
		{
			bool flag = Interlocked.Decrement(ref Module1.bnrq) == 0;
			Module1.cszb();
			if (flag)
			{
				Module1.cszd();
			}
		}
		catch (Exception tex)
		{
			System.Exception ex = tex;
			Module1.csyb(innerException, ex);
		}
		catch
		{
			Module1.csyb(innerException, null);
		}
	}

	/// <summary>
	/// Allocates the message handle for a through cszm and returns a; cszh frees it through cszl.
	/// </summary>
	[SecurityCritical]
	internal unsafe static LanguageSupport* cszg(LanguageSupport* a)
	{
		Module1.cszm((ili*)a);
		return a;
	}

	[SecurityCritical]
	internal unsafe static void cszh(LanguageSupport* a)
	{
		Module1.cszl((ili*)a);
	}

	/// <summary>
	/// Load entry point. It sets the default message, then increments bnrq and sets b inside a
	/// constrained finally, so the count and the flag are not separated by an asynchronous abort.
	/// After that it calls csza. On failure, b decides whether cszf must undo the count; then csyc
	/// throws ModuleLoadException with whatever message the slot holds by then.
	/// </summary>
	[DebuggerStepThrough]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SecurityCritical]
	internal unsafe static void cszi(LanguageSupport* a)
	{
		bool b = false;
		RuntimeHelpers.PrepareConstrainedRegions();
		try
		{
			Module1.cszk((ili*)a, "The C++ module failed to load.\n");
			RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
			}
			finally
			{
				Interlocked.Increment(ref Module1.bnrq);
				b = true;
			}
			Module1.csza(a);
		}
		catch (Exception tex)
		{
			Exception ex = tex;
			if (b)
			{
				Module1.cszf(a, ex);
			}
			Module1.csyc(Module1.cszj((ili*)a), ex);
		}
		catch
		{
			if (b)
			{
				Module1.cszf(a, null);
			}
			Module1.csyc(Module1.cszj((ili*)a), null);
		}
	}

	/// <summary>
	/// Returns the current message text held by the slot's handle.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static string cszj(ili* a)
	{
		System.IntPtr intPtr = new System.IntPtr((void*)*(long*)a);
		GCHandle gchandle = (GCHandle)intPtr;
		return (string)gchandle.Target;
	}

	/// <summary>
	/// Replaces the Target of the handle already in the slot without allocating; the slot must have
	/// been set up by cszm first.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static ili* cszk(ili* a, string t)
	{
		System.IntPtr intPtr = new System.IntPtr((void*)*(long*)a);
		GCHandle gchandle = (GCHandle)intPtr;
		gchandle.Target = t;
		return a;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void cszl(ili* a)
	{
		System.IntPtr intPtr = new System.IntPtr((void*)*(long*)a);
		GCHandle gchandle = (GCHandle)intPtr;
		gchandle.Free();
		*(long*)a = 0L;
	}

	/// <summary>
	/// Allocates a normal handle with no target, which cszk fills in later.
	/// </summary>
	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal unsafe static ili* cszm(ili* a)
	{
		System.IntPtr intPtr = (System.IntPtr)GCHandle.Alloc(null);
		*(long*)a = (long)intPtr.ToPointer();
		return a;
	}

	/// <summary>
	/// Widens count through long to ulong before forwarding, like __ehvec_dtor.
	/// </summary>
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	internal unsafe static void __ehvec_ctor(void* ptr, ulong size, int count, delegate*<void*, void> constructor, delegate*<void*, void> destructor)
	{
		Module1.__ehvec_ctor(ptr, size, (ulong)((long)count), constructor, destructor);
	}

	/// <summary>
	/// Returns the GCHandle for bntw boxed as a ValueType, or null while bntw is null.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static System.ValueType cszn()
	{
		if (Module1.bntw != null)
		{
			return (System.ValueType)GCHandle.FromIntPtr(new System.IntPtr(Module1.bntw));
		}
		return null;
	}

	/// <summary>
	/// Clears bntw before passing value to cszp.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void cszo(object value)
	{
		Module1.bntw = null;
		Module1.cszp(value);
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool cszs()
	{
		return Module1.cszq() != null;
	}

	/// <summary>
	/// Reference-counts the lock object. When cszs reports none, it creates one and resets the
	/// count to 0, so the first call leaves bntx at 1 and the next at 2.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void cszt()
	{
		if (!Module1.cszs())
		{
			Module1.cszo(new object());
			Module1.bntx = 0;
		}
		Module1.bntx++;
	}

	/// <summary>
	/// The call that brings bntx from 1 to 0 calls cszr.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void cszu()
	{
		Module1.bntx--;
		if (Module1.bntx == 0)
		{
			Module1.cszr();
		}
	}

	/// <summary>
	/// cszv and cszw must be paired on the same thread and the same cszq object, because
	/// Monitor.Exit throws for a lock the thread does not hold.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void cszv()
	{
		Monitor.Enter(Module1.cszq());
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void cszw()
	{
		Monitor.Exit(Module1.cszq());
	}

	/// <summary>
	/// Enters the lock only if the object exists and reports whether it did; call cszy only after a
	/// true result.
	/// </summary>
	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	[SecurityCritical]
	internal static bool cszx()
	{
		bool result = false;
		if (Module1.cszs())
		{
			Module1.cszv();
			result = true;
		}
		return result;
	}

	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	[SecurityCritical]
	internal static bool cszy()
	{
		bool result = false;
		if (Module1.cszs())
		{
			Module1.cszw();
			result = true;
		}
		return result;
	}

	/// <summary>
	/// Increments the use count first, then reports whether the lock object exists.
	/// </summary>
	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	[SecurityCritical]
	internal static bool cszz()
	{
		Module1.cszt();
		return Module1.cszs();
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void ctaa()
	{
		Module1.cszu();
	}

	/// <summary>
	/// Allocates 256 bytes, room for 32 eight-byte pointers, and stores the encoded start in both
	/// bntu and bnty so the list begins empty. It returns 1 in that case and 0 when cszz is false.
	/// The block is not freed here.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static int _initatexit_m()
	{
		bool left = Module1.cszz();
		int result = 0;
		if (left == true)
		{
			System.IntPtr intPtr = Marshal.AllocHGlobal(256);
			Module1.bntu = (delegate*<void>*)Module1.EncodePointer(intPtr.ToPointer());
			Module1.bnty = Module1.bntu;
			Module1.bntv = 32UL;
			result = 1;
		}
		return result;
	}

	/// <summary>
	/// Same setup as _initatexit_m for the app-domain list, except that it returns 1 even when cszz
	/// is false and nothing is allocated.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static int _initatexit_app_domain()
	{
		bool left = Module1.cszz();
		if (left == true)
		{
			System.IntPtr intPtr = Marshal.AllocHGlobal(256);
			Module1.__onexitbegin_app_domain = (delegate*<void>*)Module1.EncodePointer(intPtr.ToPointer());
			Module1.__onexitend_app_domain = Module1.__onexitbegin_app_domain;
			Module1.__exit_list_size_app_domain = 32UL;
		}
		return 1;
	}

	/// <summary>
	/// Handle of the module that defines k.ThisModule; ctac resolves tokens against it.
	/// </summary>
	[DebuggerStepThrough]
	internal static ModuleHandle ctab()
	{
		return typeof(k.ThisModule).Module.ModuleHandle;
	}

	/// <summary>
	/// Treats the pointer's value as a method token: (int)(long) keeps only its low 32 bits. The
	/// token is resolved in ctab's module, and the method's native-callable entry address is
	/// returned.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static delegate*<void*> ctac(delegate*<void*> methodToken)
	{
		return (delegate*<void*>)Module1.ctab().ResolveMethodHandle((int)((long)methodToken)).GetFunctionPointer().ToPointer();
	}
}

namespace vc.cppcli.modopts
{
	/// <summary>
	/// IsChar16_t, IsChar32_t and ThisPointer have no members beyond empty default constructors.
	/// </summary>
	class IsChar16_t
	{
		public IsChar16_t() : base()
		{
		}
	}

	class IsChar32_t
	{
		public IsChar32_t() : base()
		{
		}
	}

	class ThisPointer
	{
		public ThisPointer() : base()
		{
		}
	}
}
