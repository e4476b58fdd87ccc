#pragma warning disable 1591

#region Using directives
namespace IXLAVIK.Inventor.Fields
{
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using IXLAVIK.Inventor.Nodekits;
using IXLAVIK.Inventor.Nodes; // To be able to use SoNode
using IXLAVIK.Inventor.SbLinear; // To be able to use SbRotation
using SbPlane = IXLAVIK.Inventor.SbPlane;
using IXLAVIK.Inventor.Fonts;
using IXLAVIK.Inventor.Generic;
#endregion

	/// <summary>
	/// SoMFFloat is a field containing an array of floats.
	/// 
	/// </summary>
	public  class SoMFFloat : SoMField
	{
		#region Protected members

		/// <summary>
		/// Free memory.
		/// </summary>
        /// <param name="disposingManaged"><see langword="true" /> to release both managed and unmanaged memory; <see langword="false" /> to release only unmanaged memory.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
		protected override void DisposeInternal(bool disposingManaged)
		{
			// Only the pinning handle is released here; floats need no per-item dispose.
			if (HasDispose == false)
			{
				if (m_setValuesPointer_userData_StrongReference.IsAllocated) 
					m_setValuesPointer_userData_StrongReference.Free(); 
			}
			// The base dispose is reached on every call, whatever HasDispose was on entry.
			base.DisposeInternal(disposingManaged);
        }
		#endregion

		#region Internal members 

		/// <summary>
		/// Constructor used in PanObjectManager.
		/// On normal construction call constructor with IntPtr as parameter, SoNetBase,
		/// and process specific code for this constructor.
		/// </summary>
		/// <param name="c">Not used</param>
		/// <param name="obj">Address to object</param>
		protected internal SoMFFloat(IntPtr obj, SoNetBase.ConstructorCommand c) : base(ConstructorCommand.NormalConstructor)
		{
			// The native address is adopted as it is; this constructor makes no new native field.
			unsafe { base.SetUnmanagedHandle(new IntPtr(obj.ToPointer())); }	
                    base.InitializeManagedFields();
		}
		/// <summary>
		/// Constructor used in PanObjectManager.
		/// On normal construction call parameterless constructor, SoNetBase(),
		/// and process parameterless specific code.
		/// </summary>
		/// <param name="c">Not used</param>
		protected internal SoMFFloat(SoNetBase.ConstructorCommand c) : base(c)
		{
		}
		#endregion

        #region Methods

		#region GetValues(Int32)


		/// <summary>
		/// It's specified by the ArrayStretchSize property.
		/// </summary>
		public  IXLAVIK.Inventor.Generic.SbNativeArray<float> GetValues(int start)
		{
			// The start must be an existing index, so an empty field always throws here, before
			// the Count == 0 check below can ever return null.
			if (start >= 0 && (start <= (this.Count - 1)))
			{
				if (this.Count == 0)
					return null;
				else
				{
					// The view covers Count - start floats; for example, Count 10 and start 4
					// gives 6 elements, indices 4 through 9.
					unsafe
					{		IntPtr __ownerHandle0 = base.UnmanagedHandle; 		float * __ret =  global::Module1.cyog( ( global::SoMFFloat*)__ownerHandle0.ToPointer(),  ( Int32)start);		IXLAVIK.Inventor.Generic.SbNativeArray<float> _SbNativeArrayret = IXLAVIK.Inventor.Generic.SbNativeArrayFactory<float>.CreateInstance(__ret, this.Count - start, false); 		GC.KeepAlive(this); 		return _SbNativeArrayret; }				}
			}
			else
			{
				int upperBound = (this.Count - 1);
				throw new System.ArgumentOutOfRangeException(string.Format("Index out of range [{0}, {1}]", "0", upperBound));
			}
		}

		#endregion
		#region FinishEditing()


		/// <summary>
		/// Stops the editing that was initiated with StartEditing().VerifyNoNotification will not do anything.
		/// </summary>
		public  void FinishEditing()
		{
			unsafe
			{		IntPtr __unmanaged0 = base.UnmanagedHandle; 		global::Module1.cyoe( ( global::SoMFFloat*)__unmanaged0.ToPointer());		GC.KeepAlive(this); }		}

		#endregion
		#region Find(Single)


		/// <summary>
		/// Returns the index in the array of the first occurrence of 
		///<br />              targetValue. Returns -1 if the targetValue 
		///<br />              is not found in the array.
		/// </summary>
		public  int Find(float targetValue)
		{
			// The default never adds to the array, so this overload only searches.
			return Find(targetValue, false);
		}
		#endregion

		#region Find(Single, Boolean)


		/// <summary>
		/// Returns the index in the array of the first occurrence of 
		///<br />              targetValue. If addIfNotFound is true, and
		///<br />              targetValue is not found in the array,
		///<br />              it is added to the end of the array (StartEditing() is
		///<br />              implied).
		/// </summary>
		public  int Find(float targetValue, [MarshalAs(UnmanagedType.U1)] bool addIfNotFound)
		{
			// The bool is turned into 0 or 1 explicitly, because the native call takes an Int32
			// flag.
			int m_addIfNotFound;
			if (true == addIfNotFound)
				m_addIfNotFound = 1;
			else
				m_addIfNotFound = 0;

			// The search compares floats by value, so a NaN target will not match under ordinary
			// float comparison.
			unsafe
			{		IntPtr __unmanaged0 = base.UnmanagedHandle; 		int __ret = global::Module1.cyoj( ( global::SoMFFloat*)__unmanaged0.ToPointer(),  ( Single)targetValue,  ( Int32)m_addIfNotFound);		GC.KeepAlive(this); 		return __ret; }		}


		#endregion
		#region Set1Value(Int32, Single)
		/// <summary>
		/// Sets the index<br />th value in the field to newValue.  Inserts
		///<br />              new values of 0.0 if index is beyond the size of
		///<br />              the existing array.
		/// </summary>
		/// <param name="index">Specified index</param>
		/// <param name="newValue">New value</param>
		[System.Obsolete("Obsolete since OpenInventor 9.0.0.0. Use Item property instead.")]		[EditorBrowsable(EditorBrowsableState.Never)]
		public  void Set1Value(int index, 
			float newValue)
		{
			// Only negative indices are rejected; indices past the end are passed on, and the
			// native side grows the array to reach them.
			if (index < 0)
				throw new System.ArgumentOutOfRangeException(string.Format("Index out of range [{0}, {1}]", "0", "INFINITE"));
			OnSet1Value(index);
			unsafe
			{		IntPtr __unmanaged0 = base.UnmanagedHandle; 		global::Module1.cyol( ( global::SoMFFloat*)__unmanaged0.ToPointer(),  ( Int32)index,  ( Single)newValue);		GC.KeepAlive(this);		}		}


		#endregion
		#region StartEditing()


		/// <summary>
		/// After calling this method, the caller may change any of the field 
		///<br />              values in the value area (i.e., this method allows
		///<br />              the program to modify the field without notifying anyone).
		///<br />              The editing must be ended with the <see cref="FinishEditing" /> 
		///<br />              method (which will send notifications, if appropriate).
		///<br />              It is useful for reading data from a file
		///<br />              into a field (for example) without having to copy the data.       
		/// </summary>
		public  IXLAVIK.Inventor.Generic.SbNativeArray<float> StartEditing()
		{
			// The view spans Count floats as Count is read when this method runs; values added
			// after this call are not covered by the returned array.
			unsafe
			{		IntPtr __unmanaged0 = base.UnmanagedHandle; 		float * __ret =  global::Module1.cyod( ( global::SoMFFloat*)__unmanaged0.ToPointer());		IXLAVIK.Inventor.Generic.SbNativeArray<float> _SbNativeArrayret = IXLAVIK.Inventor.Generic.SbNativeArrayFactory<float>.CreateInstance(__ret, this.Count, true); 		GC.KeepAlive(this); 		return _SbNativeArrayret; }		}

		#endregion
		#region Set1Value(Int32)
		/// <summary>
		/// Returns the index<br />th value in the field.
		/// </summary>
		public unsafe float  this[int i]
		{
			get 
			{
				// Valid indices run from 0 to Count - 1. With an empty field every index throws.
				if (i >= 0 && (i <= (this.Count - 1)))
				{
					IntPtr tempVar1 = base.UnmanagedHandle;
					{		float __retValue = global::Module1.cyof( ( global::SoMFFloat*)tempVar1.ToPointer(),  ( Int32)i); 		GC.KeepAlive(this); 		return __retValue; }
				}
				else
				{
					int upperBound = (this.Count - 1);
					throw new System.ArgumentOutOfRangeException(string.Format("Index out of range [{0}, {1}]", "0", upperBound));
				}
			}
			// The setter follows the same rules as Set1Value: indices past the end grow the array,
			// and only negative indices throw.
			set 
				{
					if (i < 0)
						throw new System.ArgumentOutOfRangeException(string.Format("Index out of range [{0}, {1}]", "0", "INFINITE"));
					OnSet1Value(i);
					IntPtr __unmanaged0 = base.UnmanagedHandle; 		global::Module1.cyol( ( global::SoMFFloat*)__unmanaged0.ToPointer(),  ( Int32)i,  ( Single)value);		GC.KeepAlive(this);				}
		}
		#endregion

		#endregion

		#region Operators and Equals
		#region CopyFrom(SoMFFloat)
		/// <summary>
		/// Copies all of the values of the specified <see cref="SoMFFloat" /> object 
		///<br />              into this node.
		/// </summary>
		/// <param name="f">Specified object.</param>
		public  void CopyFrom(SoMFFloat f)
		{
			// The null check goes through the overloaded ==, which returns true for null without a
			// native call.
			if (f == (SoMFFloat)null) throw new ArgumentNullException();
			unsafe
			{		IntPtr __unmanaged0 = SoNetBase.GetUnmanagedHandle((f)); 		IntPtr __unmanaged1 = base.UnmanagedHandle; 		global::Module1.cyoi( ( global::SoMFFloat*)__unmanaged1.ToPointer(),  ( global::SoMFFloat*)__unmanaged0.ToPointer());		GC.KeepAlive(this);		}		}

		#endregion
		#region Comparison operator
		/// <summary>
		/// Compares two instances (equals).
		/// </summary>
		/// <param name="o1">First object.</param>
		/// <param name="o2">Second object.</param>
		/// <returns><see langword="True"/> if o1==o2 </returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(SoMFFloat o1, SoMFFloat o2)
		{
			// This forces the SoNetBase static constructor to run before the comparison, so its
			// static setup is done even when this operator is the first member used.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			if (ReferenceEquals(o1, null))
				return ReferenceEquals(o2, null);

			return o1.Equals(o2);
		}
		#endregion
		
		#region SetValue(Single)
		/// <summary>
		/// Sets the value of single instance.
		/// </summary>
		/// <param name="newValue">New value.</param>		
		public  void SetValue(float newValue)
		{
			// OnSetValue runs before the native write, so the base class sees the change before it
			// happens.
			OnSetValue();
			unsafe
			{		IntPtr __unmanaged0 = base.UnmanagedHandle; 		global::Module1.cyom( ( global::SoMFFloat*)__unmanaged0.ToPointer(),  ( Single)newValue);		GC.KeepAlive(this);		}		}


		#endregion
		#region SetValues(Int32, Single[])
		/// <summary>
		/// Sets the values from start on to newValues; the field grows as needed.
		/// </summary>
		public  void SetValues(int start, float[] newValues)
		{
			SetValuesFrom(start, newValues == null ? 0 : newValues.Length, newValues);
		}
		#endregion
		#region Equals
		/// <summary>
		/// Determines whether the specified instance is equal to the current instance.
		/// </summary>
		/// <param name="obj">Object to compare.</param>
		/// <returns><see langword="True"/> if both objects are equal.</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Equals(object obj)
		{
			// Only the exact same runtime type can be equal, and the native result counts as equal
			// when it is nonzero.
			if (obj != null && obj.GetType().Equals(base.GetType()))
			{
				unsafe
                {
					bool ret;
					{		var __ownerHandle0 = base.UnmanagedHandle; 		IntPtr __unmanaged1 = ((SoNetBase)(obj)).UnmanagedHandle; 		int __ret = global::Module1.cyon( ( global::SoMFFloat*)__ownerHandle0.ToPointer(),  ( global::SoMFFloat*)__unmanaged1.ToPointer());		ret = ( 0 == __ret ? false : true ); }					GC.KeepAlive(this);
					return ret;
				}
			}
			GC.KeepAlive(this);
			return false;
		}
		#endregion

		#region Comparison operator
		/// <summary>
		/// Compares SoMFFloat's (!=).
		/// </summary>
		/// <param name="o1">First object.</param>
		/// <param name="o2">Second object.</param>
		/// <returns><see langword="True"/> if o1 != o2 </returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(SoMFFloat o1, SoMFFloat o2)
		{
			// Inequality is defined as the negation of ==, so both operators share the same null
			// handling.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			return !(o1 == o2);
		}
		#endregion
		#endregion

		#region memebers
		private GCHandle m_setValuesPointer_userData_StrongReference;
		#endregion
	}
}
