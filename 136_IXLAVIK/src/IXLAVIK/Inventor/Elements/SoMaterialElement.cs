/*
 * Exposes a native material element's per-state values to managed code, with each public method
 * forwarding to one exported native function through a P/Invoke import. Every public method first
 * checks the classInitialized flag that the static constructor sets, then throws a plain Exception
 * if the flag is false. Methods that take an SoState or SoNode turn them into native pointers with
 * SoNetBase.GetUnmanagedHandle, call the import, and then use GC.KeepAlive so the managed wrappers
 * outlive the native call. Most values come as overload pairs: one without a face and one taking a
 * Faces value, which is passed as its int. Results are converted on the way back: ints become
 * bools, color pointers become SbColor values through SbUtils.Marshall, and object pointers become
 * managed wrappers.
 */
namespace IXLAVIK.Inventor.Elements 
{
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security;

using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Misc;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Engines;
using IXLAVIK.Inventor.Events;
using IXLAVIK.Inventor.Details;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Devices;
using IXLAVIK.Inventor.Generic;

	/// <summary>
	/// Element to store material information.
	/// </summary>
	public class SoMaterialElement : SoReplacedElement
	{
	    #region constructors

        /// <summary>
        /// this method will be called from native to wrap an existing native instance in a newly
        /// allocated managed instance.
        /// (ONLY USE in generated Code or Advanced Users)
        /// </summary>
		protected internal SoMaterialElement(IntPtr obj, SoNetBase.ConstructorCommand c):base(SoNetBase.ConstructorCommand.Named)
        {
            // The runtime finishes the static constructor, whose first step sets this flag, before
            // any constructor body runs. This throw is therefore reached only if the flag is still
            // false at this point, and then no native pointer is bound.
            if(!classInitialized)
	        {
		        throw new Exception("Unexpected behavior of static constructors.");
	        }
			#region Parameter Mapping
			// obj is an already existing native instance, and it becomes this wrapper's handle as
			// it is. The base constructor always receives Named here, whatever value c holds.
			IntPtr handle = obj;
			// Register native Handle in managed Base class 
			SetUnmanagedHandle(handle);
			#endregion

            // This call comes after SetUnmanagedHandle, so any managed field setup it performs
            // sees an instance that is already bound to obj.
            InitializeManagedFields();
        }

        /// <summary>
        /// this flavor of the constructor is used for class types which cannot be instantiated in managed code
        /// </summary>
        protected internal SoMaterialElement(SoNetBase.ConstructorCommand c) : base(c)
        {
            // This overload registers no native handle and runs no managed field setup itself. It
            // only checks the flag and forwards c unchanged to the base constructor.
            if (!classInitialized)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
        }

        #endregion

        #region static class initializer
#pragma warning disable 169
        /// <summary>
        /// The static constructor sets this to true as its first step. Both constructors,
        /// NativeDerivedClassInit and every public method test it and throw a plain Exception while
        /// it is false.
        /// </summary>
        private static bool classInitialized = false;
#pragma warning restore 169

		/// <summary>
		/// This import setup repeats on every import in the class. Cdecl means the caller cleans
		/// the stack, and ExactSpelling stops the runtime from searching for suffixed name
		/// variants. PreserveSig returns the native result as it is instead of treating it as an
		/// HRESULT. SetLastError is off, so Marshal.GetLastWin32Error carries nothing useful after
		/// these calls. SuppressUnmanagedCodeSecurity skips the security stack walk on each call.
		/// </summary>
		[DllImport(SoNetBase.dllPath,
			EntryPoint="cdnw",
			CallingConvention=CallingConvention.Cdecl,
			ExactSpelling=true, 
			PreserveSig=true, 
			CharSet=CharSet.Ansi, 
			SetLastError=false, 
			BestFitMapping=false, 
			ThrowOnUnmappableChar=true), 
		SuppressUnmanagedCodeSecurity]
		private extern static void NativeClassInit();

        /// <summary>
        /// takes care of the initialization of the wrapper class. Needed because the native classes might not be present
        /// at driver deployment time
        /// </summary>
        private new static void NativeDerivedClassInit()
		{
			// The new modifier hides a base member with the same name. Because this method is
			// private and static, the static constructor below is the only caller in this class.
			if(!classInitialized)
	        {
		        throw new Exception("Unexpected behavior of static constructors.");
	        }
		    // Native class setup runs only after the guard. The guard passes because the static
		    // constructor assigns the flag before it calls this method.
		    NativeClassInit();
         }

        /// <summary>
        /// The order of the three steps matters. If the flag assignment moved after
        /// NativeDerivedClassInit, that method's guard would throw and type initialization of this
        /// class would fail.
        /// </summary>
        static SoMaterialElement()
        {
            // Setting the flag first is what lets NativeDerivedClassInit, two lines below, pass
            // its own check.
            classInitialized = true;
            // DO NOT REMOVE!!! NEEDED TO MAKE SURE BASE CLASS STATIC INIT IS CALLED!!!
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			// This runs after RunClassConstructor, so SoNetBase's type initializer has completed
			// by the time the native class setup is invoked.
			NativeDerivedClassInit();
		}
        #endregion

		/// <summary>
		/// Both GetColorMaterial imports return an int rather than a marshalled bool, so the
		/// wrappers below convert the result to bool themselves.
		/// </summary>
		[DllImport(SoNetBase.dllPath,
			EntryPoint="cziv",
			CallingConvention=CallingConvention.Cdecl,
			ExactSpelling=true, 
			PreserveSig=true, 
			CharSet=CharSet.Ansi, 
			SetLastError=false, 
			BestFitMapping=false, 
			ThrowOnUnmappableChar=true), 
		SuppressUnmanagedCodeSecurity]
		private extern static int NativeGetColorMaterial(IntPtr state);

		/// <summary>
		/// This overload binds the same entry point as the import above, with the face argument
		/// placed after the state pointer.
		/// </summary>
		[DllImport(SoNetBase.dllPath,
			EntryPoint="cziv",
			CallingConvention=CallingConvention.Cdecl,
			ExactSpelling=true, 
			PreserveSig=true, 
			CharSet=CharSet.Ansi, 
			SetLastError=false, 
			BestFitMapping=false, 
			ThrowOnUnmappableChar=true), 
		SuppressUnmanagedCodeSecurity]
		private extern static int NativeGetColorMaterial(IntPtr state, int face);

         /// <summary>
         ///  Returns whether color is actually causing diffuse color to be modified for this state.
         /// </summary>
         [Obsolete("Obsolete since Open Inventor 2025.1. Use the getColorMaterial() method that takes a Face parameter instead.")]
         [EditorBrowsable(EditorBrowsableState.Never)]
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool GetColorMaterial(SoState state)
		{
			if(!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
			#region Parameter Mapping
			// stateHandle is the native pointer behind the managed state wrapper, and it is the
			// only argument the native query receives.
			IntPtr stateHandle = SoNetBase.GetUnmanagedHandle(state);
			#endregion
			#region Native Call
			// Any nonzero int counts as true. A native result of 1 or 2 gives true, and only 0
			// gives false.
			var retVal = NativeGetColorMaterial(stateHandle) == 0 ? false : true;
			#endregion
			// GC.KeepAlive here keeps state reachable until the native function has returned.
			// Without it the wrapper could become collectable while stateHandle is still in use by
			// native code.
			GC.KeepAlive(state);
			#region Return Types
			return retVal;
			#endregion
		}

		/// <summary>
		/// Returns whether color is actually causing a material element to be modified for this state.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool GetColorMaterial(SoState state, Faces face)
		{
			if(!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
			#region Parameter Mapping
			IntPtr stateHandle = SoNetBase.GetUnmanagedHandle(state);
			#endregion
			#region Native Call
			// face is passed as its int value, 0 for FRONT and 1 for BACK. The result goes through
			// the same nonzero-to-true mapping as the face-less overload.
			var retVal = NativeGetColorMaterial(stateHandle,
				(int)face) == 0 ? false : true;
			#endregion
			GC.KeepAlive(state);
			#region Return Types
			return retVal;
			#endregion
		}


		/// <summary>
		/// Both shininess imports return a float by value, so no pointer marshalling is involved.
		/// </summary>
		[DllImport(SoNetBase.dllPath,
			EntryPoint="cziu",
			CallingConvention=CallingConvention.Cdecl,
			ExactSpelling=true, 
			PreserveSig=true, 
			CharSet=CharSet.Ansi, 
			SetLastError=false, 
			BestFitMapping=false, 
			ThrowOnUnmappableChar=true), 
		SuppressUnmanagedCodeSecurity]
		private extern static float NativeGetShininess(IntPtr state);

		[DllImport(SoNetBase.dllPath,
			EntryPoint="cziu",
			CallingConvention=CallingConvention.Cdecl,
			ExactSpelling=true, 
			PreserveSig=true, 
			CharSet=CharSet.Ansi, 
			SetLastError=false, 
			BestFitMapping=false, 
			ThrowOnUnmappableChar=true), 
		SuppressUnmanagedCodeSecurity]
		private extern static float NativeGetShininess(IntPtr state, int face);

        /// <summary>
        ///  Use the method that takes a Face parameter.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Obsolete since Open Inventor 2025.1. Use the getShininess() method that takes a Face parameter instead.")]
		public static float GetShininess(SoState state)
		{
			if(!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
			#region Parameter Mapping
			IntPtr stateHandle = SoNetBase.GetUnmanagedHandle(state);
			#endregion
			#region Native Call
			// The float is returned as native code produced it, with no clamping or range check on
			// the managed side.
			var retVal = NativeGetShininess(stateHandle);
			#endregion
			GC.KeepAlive(state);
			#region Return Types
			return retVal;
			#endregion
		}

        /// <summary>
        ///  Returns shininess for material.
        /// </summary>
        public static float GetShininess(SoState state,Faces face)
		{
			if(!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
			#region Parameter Mapping
			IntPtr stateHandle = SoNetBase.GetUnmanagedHandle(state);
			#endregion
			#region Native Call
			// Any int can be cast to Faces. Values other than 0 and 1 reach native code here
			// without a check.
			var retVal = NativeGetShininess(stateHandle,
				(int)face);
			#endregion
			GC.KeepAlive(state);
			#region Return Types
			return retVal;
			#endregion
		}


		/// <summary>
		/// The roughness imports follow the shininess pair: a state pointer, an optional face int,
		/// and a float result.
		/// </summary>
		[DllImport(SoNetBase.dllPath,
			EntryPoint="czix",
			CallingConvention=CallingConvention.Cdecl,
			ExactSpelling=true, 
			PreserveSig=true, 
			CharSet=CharSet.Ansi, 
			SetLastError=false, 
			BestFitMapping=false, 
			ThrowOnUnmappableChar=true), 
		SuppressUnmanagedCodeSecurity]
		private extern static float NativeGetRoughness(IntPtr state);

		[DllImport(SoNetBase.dllPath,
			EntryPoint="czix",
			CallingConvention=CallingConvention.Cdecl,
			ExactSpelling=true, 
			PreserveSig=true, 
			CharSet=CharSet.Ansi, 
			SetLastError=false, 
			BestFitMapping=false, 
			ThrowOnUnmappableChar=true), 
		SuppressUnmanagedCodeSecurity]
		private extern static float NativeGetRoughness(IntPtr state, int face);

		/// <summary>
		///  Use the method that takes a Face parameter.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Obsolete since Open Inventor 2025.1. Use the getRoughness() method that takes a Face parameter instead.")]
        public static float GetRoughness(SoState state)
		{
			if(!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
			#region Parameter Mapping
			IntPtr stateHandle = SoNetBase.GetUnmanagedHandle(state);
			#endregion
			#region Native Call
			// The result passes straight through, and the only managed work is the handle lookup
			// and the KeepAlive that follows.
			var retVal = NativeGetRoughness(stateHandle);
			#endregion
			GC.KeepAlive(state);
			#region Return Types
			return retVal;
			#endregion
		}

        /// <summary>
        ///  Returns roughness for material.
        /// </summary>
        public static float GetRoughness(SoState state,Faces face)
		{
			if(!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
			#region Parameter Mapping
			IntPtr stateHandle = SoNetBase.GetUnmanagedHandle(state);
			#endregion
			#region Native Call
			// The face-specific roughness is read from the same state handle, with the face as the
			// second native argument.
			var retVal = NativeGetRoughness(stateHandle,
				(int)face);
			#endregion
			GC.KeepAlive(state);
			#region Return Types
			return retVal;
			#endregion
		}


		/// <summary>
		/// The specular factor imports mirror the other float getters and differ only in the entry
		/// point.
		/// </summary>
		[DllImport(SoNetBase.dllPath,
			EntryPoint="cziw",
			CallingConvention=CallingConvention.Cdecl,
			ExactSpelling=true, 
			PreserveSig=true, 
			CharSet=CharSet.Ansi, 
			SetLastError=false, 
			BestFitMapping=false, 
			ThrowOnUnmappableChar=true), 
		SuppressUnmanagedCodeSecurity]
		private extern static float NativeGetSpecularFactor(IntPtr state);

		[DllImport(SoNetBase.dllPath,
			EntryPoint="cziw",
			CallingConvention=CallingConvention.Cdecl,
			ExactSpelling=true, 
			PreserveSig=true, 
			CharSet=CharSet.Ansi, 
			SetLastError=false, 
			BestFitMapping=false, 
			ThrowOnUnmappableChar=true), 
		SuppressUnmanagedCodeSecurity]
		private extern static float NativeGetSpecularFactor(IntPtr state, int face);

        /// <summary>
        ///  Use the method that takes a Face parameter.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Obsolete since Open Inventor 2025.1. Use the getSpecularFactor() method that takes a Face parameter instead.")]
		public static float GetSpecularFactor(SoState state)
		{
			if(!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
			#region Parameter Mapping
			IntPtr stateHandle = SoNetBase.GetUnmanagedHandle(state);
			#endregion
			#region Native Call
			// The float value is returned directly, with no conversion or validation.
			var retVal = NativeGetSpecularFactor(stateHandle);
			#endregion
			GC.KeepAlive(state);
			#region Return Types
			return retVal;
			#endregion
		}

        /// <summary>
        ///  Returns specularFactor for material.
        /// </summary>
        public static float GetSpecularFactor(SoState state,Faces face)
		{
			if(!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
			#region Parameter Mapping
			IntPtr stateHandle = SoNetBase.GetUnmanagedHandle(state);
			#endregion
			#region Native Call
			// face selects front or back, and its int value is 0 or 1 for the two named Faces
			// members.
			var retVal = NativeGetSpecularFactor(stateHandle,
				(int)face);
			#endregion
			GC.KeepAlive(state);
			#region Return Types
			return retVal;
			#endregion
		}


		/// <summary>
		/// Unlike the float getters, the color imports return a pointer to native color data, which
		/// the wrappers convert to an SbColor.
		/// </summary>
		[DllImport(SoNetBase.dllPath,
			EntryPoint="czir",
			CallingConvention=CallingConvention.Cdecl,
			ExactSpelling=true, 
			PreserveSig=true, 
			CharSet=CharSet.Ansi, 
			SetLastError=false, 
			BestFitMapping=false, 
			ThrowOnUnmappableChar=true), 
		SuppressUnmanagedCodeSecurity]
		private extern static IntPtr NativeGetAmbient(IntPtr state);

		[DllImport(SoNetBase.dllPath,
			EntryPoint="czir",
			CallingConvention=CallingConvention.Cdecl,
			ExactSpelling=true, 
			PreserveSig=true, 
			CharSet=CharSet.Ansi, 
			SetLastError=false, 
			BestFitMapping=false, 
			ThrowOnUnmappableChar=true), 
		SuppressUnmanagedCodeSecurity]
		private extern static IntPtr NativeGetAmbient(IntPtr state, int face);

        /// <summary>
        ///  Use the method that takes a Face parameter.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Obsolete since Open Inventor 2025.1. Use the getAmbient() method that takes a Face parameter instead.")]
		public static SbColor GetAmbient(SoState state)
		{
			if(!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
			#region Parameter Mapping
			IntPtr stateHandle = SoNetBase.GetUnmanagedHandle(state);
			#endregion
			// SbUtils.Marshall reads through the returned pointer after the native call. The
			// try/finally puts GC.KeepAlive after that read, even when Marshall throws, so state
			// stays reachable until the conversion is done.
			try
			{
				#region Native Call
				// 12 is the size argument handed to SbUtils.Marshall for the SbColor. Every color
				// getter in this class passes the same value.
				var retVal = SbUtils.Marshall<SbColor>(
					NativeGetAmbient(stateHandle),12);
				#endregion
				#region Return Types
				return retVal;
				#endregion
			}
			finally
			{
			GC.KeepAlive(state);
			}
		}

        /// <summary>
        ///  Returns ambient color for material.
        /// </summary>
        public static SbColor GetAmbient(SoState state,Faces face)
		{
			if(!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
			#region Parameter Mapping
			IntPtr stateHandle = SoNetBase.GetUnmanagedHandle(state);
			#endregion
			try
			{
				#region Native Call
				// The face-specific ambient pointer is converted with the same Marshall call and
				// size as the face-less overload.
				var retVal = SbUtils.Marshall<SbColor>(
					NativeGetAmbient(stateHandle,
					(int)face),12);
				#endregion
				#region Return Types
				return retVal;
				#endregion
			}
			finally
			{
			GC.KeepAlive(state);
			}
		}


		/// <summary>
		/// The color index imports take the requested position as a plain int after the state and
		/// the optional face.
		/// </summary>
		[DllImport(SoNetBase.dllPath,
			EntryPoint="cziq",
			CallingConvention=CallingConvention.Cdecl,
			ExactSpelling=true, 
			PreserveSig=true, 
			CharSet=CharSet.Ansi, 
			SetLastError=false, 
			BestFitMapping=false, 
			ThrowOnUnmappableChar=true), 
		SuppressUnmanagedCodeSecurity]
		private extern static int NativeGetColorIndex(IntPtr state, int num);

		[DllImport(SoNetBase.dllPath,
			EntryPoint="cziq",
			CallingConvention=CallingConvention.Cdecl,
			ExactSpelling=true, 
			PreserveSig=true, 
			CharSet=CharSet.Ansi, 
			SetLastError=false, 
			BestFitMapping=false, 
			ThrowOnUnmappableChar=true), 
		SuppressUnmanagedCodeSecurity]
		private extern static int NativeGetColorIndex(IntPtr state, int face, int num);

        /// <summary>
        ///  Use the method that takes a Face parameter.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Obsolete since Open Inventor 2025.1. Use the getColorIndex() method that takes a Face parameter instead.")]
		public static int GetColorIndex(SoState state,int num)
		{
			if(!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
			#region Parameter Mapping
			IntPtr stateHandle = SoNetBase.GetUnmanagedHandle(state);
			#endregion
			#region Native Call
			// num is not checked against GetNumColorIndices here, so keeping it in range is left
			// to the caller.
			var retVal = NativeGetColorIndex(stateHandle,num);
			#endregion
			GC.KeepAlive(state);
			#region Return Types
			return retVal;
			#endregion
		}

        /// <summary>
        ///  Returns the colorIndex at the given index. This assumes the caller has checked
        ///  that numColorIndices() is not zero, and that the index is within range.
        /// </summary>
        public static int GetColorIndex(SoState state,Faces face,int num)
		{
			if(!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
			#region Parameter Mapping
			IntPtr stateHandle = SoNetBase.GetUnmanagedHandle(state);
			#endregion
			#region Native Call
			// Both face and num are forwarded as ints. For example, BACK and 2 reach native code
			// as 1 and 2.
			var retVal = NativeGetColorIndex(stateHandle,
				(int)face,num);
			#endregion
			GC.KeepAlive(state);
			#region Return Types
			return retVal;
			#endregion
		}


		/// <summary>
		/// The specular color imports return a pointer, handled like the ambient pointer above.
		/// </summary>
		[DllImport(SoNetBase.dllPath,
			EntryPoint="czit",
			CallingConvention=CallingConvention.Cdecl,
			ExactSpelling=true, 
			PreserveSig=true, 
			CharSet=CharSet.Ansi, 
			SetLastError=false, 
			BestFitMapping=false, 
			ThrowOnUnmappableChar=true), 
		SuppressUnmanagedCodeSecurity]
		private extern static IntPtr NativeGetSpecular(IntPtr state);

		[DllImport(SoNetBase.dllPath,
			EntryPoint="czit",
			CallingConvention=CallingConvention.Cdecl,
			ExactSpelling=true, 
			PreserveSig=true, 
			CharSet=CharSet.Ansi, 
			SetLastError=false, 
			BestFitMapping=false, 
			ThrowOnUnmappableChar=true), 
		SuppressUnmanagedCodeSecurity]
		private extern static IntPtr NativeGetSpecular(IntPtr state, int face);

        /// <summary>
        ///  Use the method that takes a Face parameter.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Obsolete since Open Inventor 2025.1. Use the getSpecular() method that takes a Face parameter instead.")]
		public static SbColor GetSpecular(SoState state)
		{
			if(!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
			#region Parameter Mapping
			IntPtr stateHandle = SoNetBase.GetUnmanagedHandle(state);
			#endregion
			try
			{
				#region Native Call
				// The conversion happens inside the try, so the KeepAlive in the finally also
				// covers the read through the returned pointer.
				var retVal = SbUtils.Marshall<SbColor>(
					NativeGetSpecular(stateHandle),12);
				#endregion
				#region Return Types
				return retVal;
				#endregion
			}
			finally
			{
			GC.KeepAlive(state);
			}
		}

        /// <summary>
        ///  Returns specular color for material.
        /// </summary>
        public static SbColor GetSpecular(SoState state,Faces face)
		{
			if(!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
			#region Parameter Mapping
			IntPtr stateHandle = SoNetBase.GetUnmanagedHandle(state);
			#endregion
			try
			{
				#region Native Call
				// This is the face-specific specular color, converted with the same size argument
				// of 12.
				var retVal = SbUtils.Marshall<SbColor>(
					NativeGetSpecular(stateHandle,
					(int)face),12);
				#endregion
				#region Return Types
				return retVal;
				#endregion
			}
			finally
			{
			GC.KeepAlive(state);
			}
		}


		/// <summary>
		/// The emissive imports complete the three pointer-returning color queries: ambient,
		/// specular and emissive.
		/// </summary>
		[DllImport(SoNetBase.dllPath,
			EntryPoint="czis",
			CallingConvention=CallingConvention.Cdecl,
			ExactSpelling=true, 
			PreserveSig=true, 
			CharSet=CharSet.Ansi, 
			SetLastError=false, 
			BestFitMapping=false, 
			ThrowOnUnmappableChar=true), 
		SuppressUnmanagedCodeSecurity]
		private extern static IntPtr NativeGetEmissive(IntPtr state);

		[DllImport(SoNetBase.dllPath,
			EntryPoint="czis",
			CallingConvention=CallingConvention.Cdecl,
			ExactSpelling=true, 
			PreserveSig=true, 
			CharSet=CharSet.Ansi, 
			SetLastError=false, 
			BestFitMapping=false, 
			ThrowOnUnmappableChar=true), 
		SuppressUnmanagedCodeSecurity]
		private extern static IntPtr NativeGetEmissive(IntPtr state, int face);

        /// <summary>
        ///  Use the method that takes a Face parameter.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Obsolete since Open Inventor 2025.1. Use the getEmissive() method that takes a Face parameter instead.")]
		public static SbColor GetEmissive(SoState state)
		{
			if(!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
			#region Parameter Mapping
			IntPtr stateHandle = SoNetBase.GetUnmanagedHandle(state);
			#endregion
			try
			{
				#region Native Call
				// The pointer from the face-less emissive query is converted before state is
				// released by the finally block.
				var retVal = SbUtils.Marshall<SbColor>(
					NativeGetEmissive(stateHandle),12);
				#endregion
				#region Return Types
				return retVal;
				#endregion
			}
			finally
			{
			GC.KeepAlive(state);
			}
		}

        /// <summary>
        ///  Returns emmisive color for material.
        /// </summary>
        public static SbColor GetEmissive(SoState state,Faces face)
		{
			if(!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
			#region Parameter Mapping
			IntPtr stateHandle = SoNetBase.GetUnmanagedHandle(state);
			#endregion
			try
			{
				#region Native Call
				// The face int is inserted between the state pointer and the Marshall size, as in
				// the other face-taking color getters.
				var retVal = SbUtils.Marshall<SbColor>(
					NativeGetEmissive(stateHandle,
					(int)face),12);
				#endregion
				#region Return Types
				return retVal;
				#endregion
			}
			finally
			{
			GC.KeepAlive(state);
			}
		}


		/// <summary>
		/// The metallic imports are float getters with the same shape as the roughness pair.
		/// </summary>
		[DllImport(SoNetBase.dllPath,
			EntryPoint="cziy",
			CallingConvention=CallingConvention.Cdecl,
			ExactSpelling=true, 
			PreserveSig=true, 
			CharSet=CharSet.Ansi, 
			SetLastError=false, 
			BestFitMapping=false, 
			ThrowOnUnmappableChar=true), 
		SuppressUnmanagedCodeSecurity]
		private extern static float NativeGetMetallic(IntPtr state);

		[DllImport(SoNetBase.dllPath,
			EntryPoint="cziy",
			CallingConvention=CallingConvention.Cdecl,
			ExactSpelling=true, 
			PreserveSig=true, 
			CharSet=CharSet.Ansi, 
			SetLastError=false, 
			BestFitMapping=false, 
			ThrowOnUnmappableChar=true), 
		SuppressUnmanagedCodeSecurity]
		private extern static float NativeGetMetallic(IntPtr state, int face);

        /// <summary>
        ///  Use the method that takes a Face parameter.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Obsolete since Open Inventor 2025.1. Use the getMetallic() method that takes a Face parameter instead.")]
		public static float GetMetallic(SoState state)
		{
			if(!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
			#region Parameter Mapping
			IntPtr stateHandle = SoNetBase.GetUnmanagedHandle(state);
			#endregion
			#region Native Call
			// The metallic value passes through unchanged.
			var retVal = NativeGetMetallic(stateHandle);
			#endregion
			GC.KeepAlive(state);
			#region Return Types
			return retVal;
			#endregion
		}

        /// <summary>
        ///  Returns metallic value for material.
        /// </summary>
        public static float GetMetallic(SoState state,Faces face)
		{
			if(!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
			#region Parameter Mapping
			IntPtr stateHandle = SoNetBase.GetUnmanagedHandle(state);
			#endregion
			#region Native Call
			// face is cast to int before the call, and the float is returned without adjustment.
			var retVal = NativeGetMetallic(stateHandle,
				(int)face);
			#endregion
			GC.KeepAlive(state);
			#region Return Types
			return retVal;
			#endregion
		}


		/// <summary>
		/// This import takes no arguments, so its wrapper needs no handle lookup and no
		/// GC.KeepAlive.
		/// </summary>
		[DllImport(SoNetBase.dllPath,
			EntryPoint="czhq",
			CallingConvention=CallingConvention.Cdecl,
			ExactSpelling=true, 
			PreserveSig=true, 
			CharSet=CharSet.Ansi, 
			SetLastError=false, 
			BestFitMapping=false, 
			ThrowOnUnmappableChar=true), 
		SuppressUnmanagedCodeSecurity]
		private extern static float NativeGetDefaultAmbientIntensity();

		/// <summary>
		///  Returns the default ambient light intensity.
		/// </summary>
		public static float GetDefaultAmbientIntensity()
		{
			if(!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
			#region Native Call
			var retVal = NativeGetDefaultAmbientIntensity();
			#endregion
			#region Return Types
			return retVal;
			#endregion
		}


		/// <summary>
		/// Both counts come back as 64-bit unsigned integers, and the public getters keep that
		/// ulong type.
		/// </summary>
		[DllImport(SoNetBase.dllPath,
			EntryPoint="czja",
			CallingConvention=CallingConvention.Cdecl,
			ExactSpelling=true, 
			PreserveSig=true, 
			CharSet=CharSet.Ansi, 
			SetLastError=false, 
			BestFitMapping=false, 
			ThrowOnUnmappableChar=true), 
		SuppressUnmanagedCodeSecurity]
		private extern static ulong NativeGetNumColorIndices(IntPtr state);

		[DllImport(SoNetBase.dllPath,
			EntryPoint="czja",
			CallingConvention=CallingConvention.Cdecl,
			ExactSpelling=true, 
			PreserveSig=true, 
			CharSet=CharSet.Ansi, 
			SetLastError=false, 
			BestFitMapping=false, 
			ThrowOnUnmappableChar=true), 
		SuppressUnmanagedCodeSecurity]
		private extern static ulong NativeGetNumColorIndices(IntPtr state, int face);

		/// <summary>
		///  Use the method that takes a Face parameter.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Obsolete since Open Inventor 2025.1. Use the getNumColorIndices() method that takes a Face parameter instead.")]
		public static ulong GetNumColorIndices(SoState state)
		{
			if(!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
			#region Parameter Mapping
			IntPtr stateHandle = SoNetBase.GetUnmanagedHandle(state);
			#endregion
			#region Native Call
			// The ulong count is returned as is, and zero is a valid result that callers must
			// handle before indexing.
			var retVal = NativeGetNumColorIndices(stateHandle);
			#endregion
			GC.KeepAlive(state);
			#region Return Types
			return retVal;
			#endregion
		}

		/// <summary>
		/// Returns the number of color indices.
		/// </summary>
		public static ulong GetNumColorIndices(SoState state,Faces face)
		{
			if(!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
			#region Parameter Mapping
			IntPtr stateHandle = SoNetBase.GetUnmanagedHandle(state);
			#endregion
			#region Native Call
			// The face-specific count is the length that GetColorIndices uses for its array.
			var retVal = NativeGetNumColorIndices(stateHandle,
				(int)face);
			#endregion
			GC.KeepAlive(state);
			#region Return Types
			return retVal;
			#endregion
		}


		/// <summary>
		/// The diffuse count imports also return ulong, matching the color index counts.
		/// </summary>
		[DllImport(SoNetBase.dllPath,
			EntryPoint="cziz",
			CallingConvention=CallingConvention.Cdecl,
			ExactSpelling=true, 
			PreserveSig=true, 
			CharSet=CharSet.Ansi, 
			SetLastError=false, 
			BestFitMapping=false, 
			ThrowOnUnmappableChar=true), 
		SuppressUnmanagedCodeSecurity]
		private extern static ulong NativeGetNumDiffuse(IntPtr state);

		[DllImport(SoNetBase.dllPath,
			EntryPoint="cziz",
			CallingConvention=CallingConvention.Cdecl,
			ExactSpelling=true, 
			PreserveSig=true, 
			CharSet=CharSet.Ansi, 
			SetLastError=false, 
			BestFitMapping=false, 
			ThrowOnUnmappableChar=true), 
		SuppressUnmanagedCodeSecurity]
		private extern static ulong NativeGetNumDiffuse(IntPtr state, int face);

		/// <summary>
		///  Use the method that takes a Face parameter.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Obsolete since Open Inventor 2025.1. Use the getNumDiffuse() method that takes a Face parameter instead.")]
		public static ulong GetNumDiffuse(SoState state)
		{
			if(!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
			#region Parameter Mapping
			IntPtr stateHandle = SoNetBase.GetUnmanagedHandle(state);
			#endregion
			#region Native Call
			// The count is passed straight back, and no managed caching happens here.
			var retVal = NativeGetNumDiffuse(stateHandle);
			#endregion
			GC.KeepAlive(state);
			#region Return Types
			return retVal;
			#endregion
		}

		/// <summary>
		/// Returns the number of diffuse colors. 
		/// </summary>
		public static ulong GetNumDiffuse(SoState state,Faces face)
		{
			if(!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
			#region Parameter Mapping
			IntPtr stateHandle = SoNetBase.GetUnmanagedHandle(state);
			#endregion
			#region Native Call
			// The face is forwarded as its int value, and the count returns unchanged.
			var retVal = NativeGetNumDiffuse(stateHandle,
				(int)face);
			#endregion
			GC.KeepAlive(state);
			#region Return Types
			return retVal;
			#endregion
		}


		/// <summary>
		/// Unlike the GetColorMaterial imports, this one marshals its result directly as a one-byte
		/// bool through the U1 return attribute.
		/// </summary>
		[DllImport(SoNetBase.dllPath,
			EntryPoint="czjg",
			CallingConvention=CallingConvention.Cdecl,
			ExactSpelling=true, 
			PreserveSig=true, 
			CharSet=CharSet.Ansi, 
			SetLastError=false, 
			BestFitMapping=false, 
			ThrowOnUnmappableChar=true), 
		SuppressUnmanagedCodeSecurity]
		[return: MarshalAs(UnmanagedType.U1)]
		private extern static bool NativeIsTransparent(IntPtr state);

		/// <summary>
		///  Returns whether there is any transparency in the material.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool IsTransparent(SoState state)
		{
			if(!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
			#region Parameter Mapping
			IntPtr stateHandle = SoNetBase.GetUnmanagedHandle(state);
			#endregion
			#region Native Call
			// The conditional maps false to false and true to true, so the result is the
			// marshalled bool unchanged.
			var retVal = NativeIsTransparent(stateHandle) == false ? false : true;
			#endregion
			GC.KeepAlive(state);
			#region Return Types
			return retVal;
			#endregion
		}


		/// <summary>
		/// Transparency counts come back as int, not as the ulong used for diffuse and color index
		/// counts.
		/// </summary>
		[DllImport(SoNetBase.dllPath,
			EntryPoint="czjb",
			CallingConvention=CallingConvention.Cdecl,
			ExactSpelling=true, 
			PreserveSig=true, 
			CharSet=CharSet.Ansi, 
			SetLastError=false, 
			BestFitMapping=false, 
			ThrowOnUnmappableChar=true), 
		SuppressUnmanagedCodeSecurity]
		private extern static int NativeGetNumTransparencies(IntPtr state);

		[DllImport(SoNetBase.dllPath,
			EntryPoint="czjb",
			CallingConvention=CallingConvention.Cdecl,
			ExactSpelling=true, 
			PreserveSig=true, 
			CharSet=CharSet.Ansi, 
			SetLastError=false, 
			BestFitMapping=false, 
			ThrowOnUnmappableChar=true), 
		SuppressUnmanagedCodeSecurity]
		private extern static int NativeGetNumTransparencies(IntPtr state, int face);

		/// <summary>
		///  Use the method that takes a Face parameter.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Obsolete since Open Inventor 2025.1. Use the getNumTransparencies() method that takes a Face parameter instead.")]
		public static int GetNumTransparencies(SoState state)
		{
			if(!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
			#region Parameter Mapping
			IntPtr stateHandle = SoNetBase.GetUnmanagedHandle(state);
			#endregion
			#region Native Call
			// The int count is returned directly.
			var retVal = NativeGetNumTransparencies(stateHandle);
			#endregion
			GC.KeepAlive(state);
			#region Return Types
			return retVal;
			#endregion
		}

		/// <summary>
		/// Returns the number of transparency values.
		/// </summary>
		public static int GetNumTransparencies(SoState state,Faces face)
		{
			if(!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
			#region Parameter Mapping
			IntPtr stateHandle = SoNetBase.GetUnmanagedHandle(state);
			#endregion
			#region Native Call
			// The face-specific transparency count is the upper bound for the index given to
			// GetTransparency with the same face.
			var retVal = NativeGetNumTransparencies(stateHandle,
				(int)face);
			#endregion
			GC.KeepAlive(state);
			#region Return Types
			return retVal;
			#endregion
		}


		/// <summary>
		/// The import returns a raw int pointer into native memory, and only a face-taking form of
		/// it is declared.
		/// </summary>
		[DllImport(SoNetBase.dllPath,
			EntryPoint="czjf",
			CallingConvention=CallingConvention.Cdecl,
			ExactSpelling=true, 
			PreserveSig=true, 
			CharSet=CharSet.Ansi, 
			SetLastError=false, 
			BestFitMapping=false, 
			ThrowOnUnmappableChar=true), 
		SuppressUnmanagedCodeSecurity]
		private extern static unsafe int* NativeGetColorIndices(IntPtr state, int face);

		/// <summary>
		/// Returns a reference to the SoNativeArray of color indices, or NULL if numColorIndices is 0. 
		/// This element must be in the scope of an action for this to work. 
		/// </summary>
		public static unsafe SbNativeArray<int> GetColorIndices(SoState state,Faces face)
		{
			if(!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
			#region Parameter Mapping
			IntPtr stateHandle = SoNetBase.GetUnmanagedHandle(state);
			#endregion
			#region Native Call
			// The pointer is fetched first. Its length comes from a second native query,
			// GetNumColorIndices(state, face), made while the return value is built.
			var retVal = NativeGetColorIndices(stateHandle, (int)face);
			#endregion
			// KeepAlive runs before that second query, which passes state again, so state stays
			// reachable through both native calls anyway.
			GC.KeepAlive(state);
			#region Return Types
			// The ulong count is cast to long for the factory. For example, a count of 3 wraps
			// retVal as an array of length 3. The third argument, false, is passed to
			// SbNativeArrayFactory as given.
			return SbNativeArrayFactory<int>.CreateInstance((int*)retVal, (long)(GetNumColorIndices(state, face)),false);
			#endregion
		}


		/// <summary>
		/// This import takes no state and returns a plain int index.
		/// </summary>
		[DllImport(SoNetBase.dllPath, 
			EntryPoint="czje",
			CallingConvention=CallingConvention.Cdecl,
			ExactSpelling=true, 
			PreserveSig=true, 
			CharSet=CharSet.Ansi, 
			SetLastError=false, 
			BestFitMapping=false, 
			ThrowOnUnmappableChar=true), 
		SuppressUnmanagedCodeSecurity]
		private extern static int NativeGetClassStackIndex();

        /// <summary>
        /// Returns the stack index associated with this element.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("")]
		public static int GetClassStackIndex()
		{
			if(!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
			#region Native Call
			// The index is returned directly, with no handle mapping because no managed object is
			// involved.
			var retVal = NativeGetClassStackIndex();
			#endregion
			#region Return Types
			return retVal;
			#endregion
		}


		/// <summary>
		/// The setter imports take the state, the node making the change and the new value. The
		/// face-taking form inserts the face int between state and node.
		/// </summary>
		[DllImport(SoNetBase.dllPath,
			EntryPoint="czim",
			CallingConvention=CallingConvention.Cdecl,
			ExactSpelling=true, 
			PreserveSig=true, 
			CharSet=CharSet.Ansi, 
			SetLastError=false, 
			BestFitMapping=false, 
			ThrowOnUnmappableChar=true), 
		SuppressUnmanagedCodeSecurity]
		private extern static void NativeSetMetallic(IntPtr state, IntPtr node, float value);

		[DllImport(SoNetBase.dllPath,
			EntryPoint="czim",
			CallingConvention=CallingConvention.Cdecl,
			ExactSpelling=true, 
			PreserveSig=true, 
			CharSet=CharSet.Ansi, 
			SetLastError=false, 
			BestFitMapping=false, 
			ThrowOnUnmappableChar=true), 
		SuppressUnmanagedCodeSecurity]
		private extern static void NativeSetMetallic(IntPtr state, int face, IntPtr node, float value);

		/// <summary>
		/// Use the method that takes a Face parameter.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Obsolete since Open Inventor 2025.1. Use the setMetallic() method that takes a Face parameter instead.")]
		public static void SetMetallic(SoState state,SoNode node,float value)
		{
			if(!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
			#region Parameter Mapping
			IntPtr stateHandle = SoNetBase.GetUnmanagedHandle(state);
			// The node's native pointer goes to native code alongside the state, so node has to be
			// a wrapped native node.
			IntPtr nodeHandle = SoNetBase.GetUnmanagedHandle(node);
			#endregion
			#region Native Call
			// The value is passed as a float with no clamping on the managed side.
			NativeSetMetallic(stateHandle,nodeHandle,value);
			#endregion
			GC.KeepAlive(state);
			// Both wrappers are kept alive because both handles were handed to native code during
			// the call.
			GC.KeepAlive(node);
		}

        /// <summary>
        /// Set metallic
        /// </summary>
        public static void SetMetallic(SoState state,Faces face,SoNode node, float value)
		{
			if(!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
			#region Parameter Mapping
			IntPtr stateHandle = SoNetBase.GetUnmanagedHandle(state);
			IntPtr nodeHandle = SoNetBase.GetUnmanagedHandle(node);
			#endregion
			#region Native Call
			// The argument order matches the import: state, face as int, node handle, then value.
			NativeSetMetallic(stateHandle, (int)face, nodeHandle,value);
			#endregion
			GC.KeepAlive(state);
			GC.KeepAlive(node);
		}


		/// <summary>
		/// The packed color imports return a pointer to a native buffer object rather than to raw
		/// data.
		/// </summary>
		[DllImport(SoNetBase.dllPath,
			EntryPoint="czip",
			CallingConvention=CallingConvention.Cdecl,
			ExactSpelling=true, 
			PreserveSig=true, 
			CharSet=CharSet.Ansi, 
			SetLastError=false, 
			BestFitMapping=false, 
			ThrowOnUnmappableChar=true), 
		SuppressUnmanagedCodeSecurity]
		private extern static IntPtr NativeGetPackedColors(IntPtr state);

		[DllImport(SoNetBase.dllPath,
			EntryPoint="czip",
			CallingConvention=CallingConvention.Cdecl,
			ExactSpelling=true, 
			PreserveSig=true, 
			CharSet=CharSet.Ansi, 
			SetLastError=false, 
			BestFitMapping=false, 
			ThrowOnUnmappableChar=true), 
		SuppressUnmanagedCodeSecurity]
		private extern static IntPtr NativeGetPackedColors(IntPtr state, int face);

        /// <summary>
        ///  Use the method that takes a Face parameter.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Obsolete since Open Inventor 2025.1. Use the getPackedColors() method that takes a Face parameter instead.")]
        public static SoCpuBufferObject GetPackedColors(SoState state)
        {
            if(!classInitialized)
            {
	            throw new Exception("Unexpected behavior of static constructors.");
            }
            #region Parameter Mapping
            IntPtr stateHandle = SoNetBase.GetUnmanagedHandle(state);
            #endregion
            #region Native Call
            var retVal = NativeGetPackedColors(stateHandle);
            #endregion
            // A zero pointer maps to null, and the method returns before the GC.KeepAlive call
            // below is reached.
            if (retVal == IntPtr.Zero)
            {
                return null;
            }
            GC.KeepAlive(state);
            #region Return Types
            // A nonzero pointer is turned into a managed object by SoNetBase.GetManagedObject,
            // with the requested type passed alongside the pointer, and the result is cast to
            // SoCpuBufferObject.
            return (SoCpuBufferObject)SoNetBase.GetManagedObject(retVal, typeof(SoCpuBufferObject));
            #endregion
        }

        /// <summary>
        /// Returns the packed colors. 
        /// </summary>
        public static SoCpuBufferObject GetPackedColors(SoState state,Faces face)
		{
			if(!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
			#region Parameter Mapping
			IntPtr stateHandle = SoNetBase.GetUnmanagedHandle(state);
			#endregion
			#region Native Call
			var retVal = NativeGetPackedColors(stateHandle,
				(int)face);
			#endregion
			// The null check happens before any wrapper lookup, so callers of the face-specific
			// overload must also handle a null result.
			if (retVal == IntPtr.Zero)
			{
				return null;
			}
			GC.KeepAlive(state);
			#region Return Types
			// This conversion is the same as in the face-less overload, applied to the
			// face-specific buffer pointer.
			return (SoCpuBufferObject)SoNetBase.GetManagedObject(retVal, typeof(SoCpuBufferObject));
			#endregion
		}


		/// <summary>
		/// The transparency imports take a position and return the float stored there.
		/// </summary>
		[DllImport(SoNetBase.dllPath,
			EntryPoint="czio",
			CallingConvention=CallingConvention.Cdecl,
			ExactSpelling=true, 
			PreserveSig=true, 
			CharSet=CharSet.Ansi, 
			SetLastError=false, 
			BestFitMapping=false, 
			ThrowOnUnmappableChar=true), 
		SuppressUnmanagedCodeSecurity]
		private extern static float NativeGetTransparency(IntPtr state, int index);

		[DllImport(SoNetBase.dllPath,
			EntryPoint="czio",
			CallingConvention=CallingConvention.Cdecl,
			ExactSpelling=true, 
			PreserveSig=true, 
			CharSet=CharSet.Ansi, 
			SetLastError=false, 
			BestFitMapping=false, 
			ThrowOnUnmappableChar=true), 
		SuppressUnmanagedCodeSecurity]
		private extern static float NativeGetTransparency(IntPtr state, int face, int index);

        /// <summary>
        ///  Use the method that takes a Face parameter.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Obsolete since Open Inventor 2025.1. Use the getTransparency() method that takes a Face parameter instead.")]
		public static float GetTransparency(SoState state,int index)
		{
			if(!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
			#region Parameter Mapping
			IntPtr stateHandle = SoNetBase.GetUnmanagedHandle(state);
			#endregion
			#region Native Call
			// index is forwarded without a check, so callers can compare it with
			// GetNumTransparencies first.
			var retVal = NativeGetTransparency(stateHandle,index);
			#endregion
			GC.KeepAlive(state);
			#region Return Types
			return retVal;
			#endregion
		}

		/// <summary>
		/// Returns the transparency at the given index.
		/// </summary>
		public static float GetTransparency(SoState state,Faces face,int index)
		{
			if(!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
			#region Parameter Mapping
			IntPtr stateHandle = SoNetBase.GetUnmanagedHandle(state);
			#endregion
			#region Native Call
			// The face and index become the second and third native arguments. For example, FRONT
			// and 0 are sent as 0 and 0.
			var retVal = NativeGetTransparency(stateHandle,
				(int)face,index);
			#endregion
			GC.KeepAlive(state);
			#region Return Types
			return retVal;
			#endregion
		}


		/// <summary>
		/// The color material setters pass the flag as an int, in the same way the getters receive
		/// it.
		/// </summary>
		[DllImport(SoNetBase.dllPath,
			EntryPoint="czij",
			CallingConvention=CallingConvention.Cdecl,
			ExactSpelling=true, 
			PreserveSig=true, 
			CharSet=CharSet.Ansi, 
			SetLastError=false, 
			BestFitMapping=false, 
			ThrowOnUnmappableChar=true), 
		SuppressUnmanagedCodeSecurity]
		private extern static void NativeSetColorMaterial(IntPtr state, IntPtr node, int value);

		[DllImport(SoNetBase.dllPath,
			EntryPoint="czij",
			CallingConvention=CallingConvention.Cdecl,
			ExactSpelling=true, 
			PreserveSig=true, 
			CharSet=CharSet.Ansi, 
			SetLastError=false, 
			BestFitMapping=false, 
			ThrowOnUnmappableChar=true), 
		SuppressUnmanagedCodeSecurity]
		private extern static void NativeSetColorMaterial(IntPtr state, int face, IntPtr node, int value);

		/// <summary>
		/// Use the method that takes a Face parameter.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Obsolete since Open Inventor 2025.1. Use the setColorMaterial() method that takes a Face parameter instead.")]
		public static void SetColorMaterial(SoState state,SoNode node,[MarshalAs(UnmanagedType.U1)] bool value)
		{
			if(!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
			#region Parameter Mapping
			// The bool becomes 0 or 1 before the call, false giving 0 and true giving 1, to match
			// the int parameter of the import.
			var valueObj = value == false ? 0 : 1;
			IntPtr stateHandle = SoNetBase.GetUnmanagedHandle(state);
			// The node handle identifies the node making the change and is passed alongside the
			// state.
			IntPtr nodeHandle = SoNetBase.GetUnmanagedHandle(node);
			#endregion
			#region Native Call
			NativeSetColorMaterial(stateHandle,nodeHandle,(int)valueObj);
			#endregion
			GC.KeepAlive(state);
			// The node wrapper is kept alive together with state, because both pointers were used
			// during the native call.
			GC.KeepAlive(node);
		}

        /// <summary>
        /// Sets whether color actually causes the material to be modified.
        /// </summary>
        public static void SetColorMaterial(SoState state,Faces face,SoNode node,[MarshalAs(UnmanagedType.U1)] bool value)
		{
			if(!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
			#region Parameter Mapping
			// The same bool-to-int mapping as in the face-less overload, applied before the
			// handles are looked up.
			var valueObj = value == false ? 0 : 1;
			IntPtr stateHandle = SoNetBase.GetUnmanagedHandle(state);
			IntPtr nodeHandle = SoNetBase.GetUnmanagedHandle(node);
			#endregion
			#region Native Call
			// The face is placed between the state and node handles, and the 0 or 1 flag comes
			// last.
			NativeSetColorMaterial(stateHandle, (int)face, nodeHandle,(int)valueObj);
			#endregion
			GC.KeepAlive(state);
			GC.KeepAlive(node);
		}


		/// <summary>
		/// The shininess setters take a float value after the state, optional face and node.
		/// </summary>
		[DllImport(SoNetBase.dllPath,
			EntryPoint="czii",
			CallingConvention=CallingConvention.Cdecl,
			ExactSpelling=true, 
			PreserveSig=true, 
			CharSet=CharSet.Ansi, 
			SetLastError=false, 
			BestFitMapping=false, 
			ThrowOnUnmappableChar=true), 
		SuppressUnmanagedCodeSecurity]
		private extern static void NativeSetShininess(IntPtr state, IntPtr node, float value);

		[DllImport(SoNetBase.dllPath,
			EntryPoint="czii",
			CallingConvention=CallingConvention.Cdecl,
			ExactSpelling=true, 
			PreserveSig=true, 
			CharSet=CharSet.Ansi, 
			SetLastError=false, 
			BestFitMapping=false, 
			ThrowOnUnmappableChar=true), 
		SuppressUnmanagedCodeSecurity]
		private extern static void NativeSetShininess(IntPtr state, int face, IntPtr node, float value);

        /// <summary>
        ///  Use the method that takes a Face parameter.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Obsolete since Open Inventor 2025.1. Use the setShininess() method that takes a Face parameter instead.")]
		public static void SetShininess(SoState state,SoNode node,float value)
		{
			if(!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
			#region Parameter Mapping
			IntPtr stateHandle = SoNetBase.GetUnmanagedHandle(state);
			IntPtr nodeHandle = SoNetBase.GetUnmanagedHandle(node);
			#endregion
			#region Native Call
			// The value is forwarded as it is, with no range enforced here.
			NativeSetShininess(stateHandle,nodeHandle,value);
			#endregion
			GC.KeepAlive(state);
			GC.KeepAlive(node);
		}

        /// <summary>
        /// Sets shininess
        /// </summary>
        public static void SetShininess(SoState state,Faces face,SoNode node, float value)
		{
			if(!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
			#region Parameter Mapping
			IntPtr stateHandle = SoNetBase.GetUnmanagedHandle(state);
			IntPtr nodeHandle = SoNetBase.GetUnmanagedHandle(node);
			#endregion
			#region Native Call
			// The face-specific shininess is written through the same state and node pair.
			NativeSetShininess(stateHandle, (int)face, nodeHandle,value);
			#endregion
			GC.KeepAlive(state);
			GC.KeepAlive(node);
		}


		/// <summary>
		/// The roughness setters have the same argument layout as the shininess setters.
		/// </summary>
		[DllImport(SoNetBase.dllPath,
			EntryPoint="czil",
			CallingConvention=CallingConvention.Cdecl,
			ExactSpelling=true, 
			PreserveSig=true, 
			CharSet=CharSet.Ansi, 
			SetLastError=false, 
			BestFitMapping=false, 
			ThrowOnUnmappableChar=true), 
		SuppressUnmanagedCodeSecurity]
		private extern static void NativeSetRoughness(IntPtr state, IntPtr node, float value);

		[DllImport(SoNetBase.dllPath,
			EntryPoint="czil",
			CallingConvention=CallingConvention.Cdecl,
			ExactSpelling=true, 
			PreserveSig=true, 
			CharSet=CharSet.Ansi, 
			SetLastError=false, 
			BestFitMapping=false, 
			ThrowOnUnmappableChar=true), 
		SuppressUnmanagedCodeSecurity]
		private extern static void NativeSetRoughness(IntPtr state, int face, IntPtr node, float value);

        /// <summary>
        ///  Use the method that takes a Face parameter.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Obsolete since Open Inventor 2025.1. Use the setRoughness() method that takes a Face parameter instead.")]
		public static void SetRoughness(SoState state,SoNode node,float value)
		{
			if(!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
			#region Parameter Mapping
			IntPtr stateHandle = SoNetBase.GetUnmanagedHandle(state);
			IntPtr nodeHandle = SoNetBase.GetUnmanagedHandle(node);
			#endregion
			#region Native Call
			// The float is passed unchanged to native code.
			NativeSetRoughness(stateHandle,nodeHandle,value);
			#endregion
			GC.KeepAlive(state);
			GC.KeepAlive(node);
		}

        /// <summary>
        /// Sets roughness
        /// </summary>
        public static void SetRoughness(SoState state,Faces face,SoNode node, float value)
		{
			if(!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
			#region Parameter Mapping
			IntPtr stateHandle = SoNetBase.GetUnmanagedHandle(state);
			IntPtr nodeHandle = SoNetBase.GetUnmanagedHandle(node);
			#endregion
			#region Native Call
			// face is converted to its int value before the call, as in every face-taking setter.
			NativeSetRoughness(stateHandle, (int)face, nodeHandle,value);
			#endregion
			GC.KeepAlive(state);
			GC.KeepAlive(node);
		}


		/// <summary>
		/// The specular factor setters complete the float setters, all sharing the state, face,
		/// node, value argument layout.
		/// </summary>
		[DllImport(SoNetBase.dllPath,
			EntryPoint="czik",
			CallingConvention=CallingConvention.Cdecl,
			ExactSpelling=true, 
			PreserveSig=true, 
			CharSet=CharSet.Ansi, 
			SetLastError=false, 
			BestFitMapping=false, 
			ThrowOnUnmappableChar=true), 
		SuppressUnmanagedCodeSecurity]
		private extern static void NativeSetSpecularFactor(IntPtr state, IntPtr node, float value);

		[DllImport(SoNetBase.dllPath,
			EntryPoint="czik",
			CallingConvention=CallingConvention.Cdecl,
			ExactSpelling=true, 
			PreserveSig=true, 
			CharSet=CharSet.Ansi, 
			SetLastError=false, 
			BestFitMapping=false, 
			ThrowOnUnmappableChar=true), 
		SuppressUnmanagedCodeSecurity]
		private extern static void NativeSetSpecularFactor(IntPtr state, int face, IntPtr node, float value);

		/// <summary>
		/// Use the method that takes a Face parameter.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Obsolete since Open Inventor 2025.1. Use the setSpecularFactor() method that takes a Face parameter instead.")]
		public static void SetSpecularFactor(SoState state,SoNode node,float value)
		{
			if(!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
			#region Parameter Mapping
			IntPtr stateHandle = SoNetBase.GetUnmanagedHandle(state);
			IntPtr nodeHandle = SoNetBase.GetUnmanagedHandle(node);
			#endregion
			#region Native Call
			// The value goes to native code as a float with no managed-side checks.
			NativeSetSpecularFactor(stateHandle,nodeHandle,value);
			#endregion
			GC.KeepAlive(state);
			GC.KeepAlive(node);
		}

        /// <summary>
        /// Sets specular factor amount.
        /// </summary>
        public static void SetSpecularFactor(SoState state,Faces face,SoNode node, float value)
		{
			if(!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
			#region Parameter Mapping
			IntPtr stateHandle = SoNetBase.GetUnmanagedHandle(state);
			IntPtr nodeHandle = SoNetBase.GetUnmanagedHandle(node);
			#endregion
			#region Native Call
			// The handles and value are forwarded in import order, and KeepAlive then holds both
			// wrappers.
			NativeSetSpecularFactor(stateHandle, (int)face, nodeHandle,value);
			#endregion
			GC.KeepAlive(state);
			GC.KeepAlive(node);
		}


		/// <summary>
		/// This default query takes no arguments and returns a float.
		/// </summary>
		[DllImport(SoNetBase.dllPath,
			EntryPoint="czhz",
			CallingConvention=CallingConvention.Cdecl,
			ExactSpelling=true, 
			PreserveSig=true, 
			CharSet=CharSet.Ansi, 
			SetLastError=false, 
			BestFitMapping=false, 
			ThrowOnUnmappableChar=true), 
		SuppressUnmanagedCodeSecurity]
		private extern static float NativeGetDefaultTransparency();

		/// <summary>
		///  Returns the default transparency value.
		/// </summary>
		public static float GetDefaultTransparency()
		{
			if(!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
			#region Native Call
			// No state is involved, so the value is returned without a GC.KeepAlive.
			var retVal = NativeGetDefaultTransparency();
			#endregion
			#region Return Types
			return retVal;
			#endregion
		}


		/// <summary>
		/// The default metallic import also takes no arguments.
		/// </summary>
		[DllImport(SoNetBase.dllPath,
			EntryPoint="czhy",
			CallingConvention=CallingConvention.Cdecl,
			ExactSpelling=true, 
			PreserveSig=true, 
			CharSet=CharSet.Ansi, 
			SetLastError=false, 
			BestFitMapping=false, 
			ThrowOnUnmappableChar=true), 
		SuppressUnmanagedCodeSecurity]
		private extern static float NativeGetDefaultMetallic();

		/// <summary>
		///  Returns the default metallic value.
		/// </summary>
		public static float GetDefaultMetallic()
		{
			if(!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
			#region Native Call
			var retVal = NativeGetDefaultMetallic();
			#endregion
			#region Return Types
			return retVal;
			#endregion
		}


		/// <summary>
		/// The default color index comes back as an int, like GetColorIndex.
		/// </summary>
		[DllImport(SoNetBase.dllPath,
			EntryPoint="czia",
			CallingConvention=CallingConvention.Cdecl,
			ExactSpelling=true, 
			PreserveSig=true, 
			CharSet=CharSet.Ansi, 
			SetLastError=false, 
			BestFitMapping=false, 
			ThrowOnUnmappableChar=true), 
		SuppressUnmanagedCodeSecurity]
		private extern static int NativeGetDefaultColorIndex();

		/// <summary>
		///  Returns the default color index value.
		/// </summary>
		public static int GetDefaultColorIndex()
		{
			if(!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
			#region Native Call
			var retVal = NativeGetDefaultColorIndex();
			#endregion
			#region Return Types
			return retVal;
			#endregion
		}


		/// <summary>
		/// The default shininess is returned as a float with no arguments passed.
		/// </summary>
		[DllImport(SoNetBase.dllPath,
			EntryPoint="czhv",
			CallingConvention=CallingConvention.Cdecl,
			ExactSpelling=true, 
			PreserveSig=true, 
			CharSet=CharSet.Ansi, 
			SetLastError=false, 
			BestFitMapping=false, 
			ThrowOnUnmappableChar=true), 
		SuppressUnmanagedCodeSecurity]
		private extern static float NativeGetDefaultShininess();

		/// <summary>
		/// Returns the default shininess value.
		/// </summary>
		public static float GetDefaultShininess()
		{
			if(!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
			#region Native Call
			var retVal = NativeGetDefaultShininess();
			#endregion
			#region Return Types
			return retVal;
			#endregion
		}


		/// <summary>
		/// The default roughness import has the same argument-free shape.
		/// </summary>
		[DllImport(SoNetBase.dllPath,
			EntryPoint="czhx",
			CallingConvention=CallingConvention.Cdecl,
			ExactSpelling=true, 
			PreserveSig=true, 
			CharSet=CharSet.Ansi, 
			SetLastError=false, 
			BestFitMapping=false, 
			ThrowOnUnmappableChar=true), 
		SuppressUnmanagedCodeSecurity]
		private extern static float NativeGetDefaultRoughness();

		/// <summary>
		/// Returns the default roughness value.
		/// </summary>
		public static float GetDefaultRoughness()
		{
			if(!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
			#region Native Call
			var retVal = NativeGetDefaultRoughness();
			#endregion
			#region Return Types
			return retVal;
			#endregion
		}


		/// <summary>
		/// The default specular factor import is the last argument-free float query.
		/// </summary>
		[DllImport(SoNetBase.dllPath,
			EntryPoint="czhw",
			CallingConvention=CallingConvention.Cdecl,
			ExactSpelling=true, 
			PreserveSig=true, 
			CharSet=CharSet.Ansi, 
			SetLastError=false, 
			BestFitMapping=false, 
			ThrowOnUnmappableChar=true), 
		SuppressUnmanagedCodeSecurity]
		private extern static float NativeGetDefaultSpecularFactor();

		/// <summary>
		/// Returns the default specular factor value.
		/// </summary>
		public static float GetDefaultSpecularFactor()
		{
			if(!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
			#region Native Call
			// The native value passes straight through to the caller.
			var retVal = NativeGetDefaultSpecularFactor();
			#endregion
			#region Return Types
			return retVal;
			#endregion
		}


		#region Enumerants

	    /// <summary>
	    /// Enumerants that can be passed to overloaded functions working on
	    /// front or back faces.
	    /// </summary>
	    public enum Faces : int
	    {
		    /// <summary>
		    /// Front faces.
		    /// </summary>
		    FRONT = 0, 
		    /// <summary>
		    /// Back faces.
		    /// </summary>
		    BACK = 1,
	    }

		/// <summary>
		/// These are bit flags, each a single power of two except ALL_MASK. COLOR_MATERIAL_MASK is
		/// bit 1, DIFFUSE_MASK through SHININESS_MASK are bits 2 to 6, and TRANSPARENCY_MASK is bit
		/// 8, so bits 0 and 7 have no name here. Flags combine with bitwise OR, for example
		/// DIFFUSE_MASK | AMBIENT_MASK = 4 | 8 = 12.
		/// </summary>
		public enum masks : int
		{
			COLOR_MATERIAL_MASK = 2,
			DIFFUSE_MASK = 4,
			AMBIENT_MASK = 8,
			EMISSIVE_MASK = 16,
			SPECULAR_MASK = 32,
			SHININESS_MASK = 64,
			TRANSPARENCY_MASK = 256,
			/// <summary>
			/// 65535 is 0xFFFF, with all sixteen low bits set, so it contains every named mask
			/// above. For example, ALL_MASK &amp; SPECULAR_MASK = 32.
			/// </summary>
			ALL_MASK = 65535
		}

		#endregion

	}
}
