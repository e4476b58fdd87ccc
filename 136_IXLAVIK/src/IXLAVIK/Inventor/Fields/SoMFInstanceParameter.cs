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
using IXLAVIK.Inventor.Generic;
#endregion

	/// <summary>
	/// SoMFInstanceParameter is a field containing an array of <see cref="IXLAVIK.Inventor.Nodes.SoInstanceParameter" /> objects.
	/// </summary>
	public  class SoMFInstanceParameter : SoMField
	{
		#region Protected members

		/// <summary>
		/// Free memory.
		/// </summary>
        /// <param name="disposingManaged"><see langword="true" /> to release both managed and unmanaged memory; <see langword="false" /> to release only unmanaged memory.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
		protected override unsafe void DisposeInternal(bool disposingManaged)
		{
			// Freeing the pinning handle and clearing the items happen only on the first dispose,
			// so a second call goes straight to the base and cannot free the handle twice.
			if (HasDispose == false) // not disposed 
			{
				if (m_setValuesPointer_userData_StrongReference.IsAllocated) 
					m_setValuesPointer_userData_StrongReference.Free(); 
				// Dispose managed fields, only if explicit dispose (Dispose is called)
				if (disposingManaged == true ) 
				{
					#region Dispose in array items
					// Count is read once here, so both loops below cover the same range even
					// though DeleteValues empties the array in between.
					int itemsCount = this.Count;
					// Do a backup, copy of all items
					if (itemsCount > 0)
					{
						// The managed wrappers are collected before DeleteValues runs, because
						// after the delete the native array no longer yields these items by index.
						IXLAVIK.Inventor.Nodes.SoInstanceParameter[] items = new IXLAVIK.Inventor.Nodes.SoInstanceParameter[itemsCount];
						for (int i = 0; i < itemsCount; i++)
							items[i] = (IXLAVIK.Inventor.Nodes.SoInstanceParameter)PanObjectManager.GetManagedObjectFor(
								new IntPtr(global::Module1.cyop((global::SoMFInstanceParameter*)base.UnmanagedHandle.ToPointer(), i)),
								typeof(IXLAVIK.Inventor.Nodes.SoInstanceParameter), false);

						// The values are removed from the native array before their wrappers are
						// disposed, so the field never holds an item that has already been
						// disposed.
						DeleteValues(0, itemsCount);

						for (int i = 0; i < itemsCount; i++)
						{
							// Slots can hold null, and only wrappers that report IsDisposable are
							// disposed; the others are just dropped with the array.
							if (items[i] != null && items[i].IsDisposable == true)
							{
								var tempItemsi = items[i];
								if (tempItemsi != null)
									((IDisposable)tempItemsi).Dispose();
							}
						}
					}
					#endregion
				}
			         
			}
			// The base dispose runs on every call, including repeated ones and finalizer calls
			// with disposingManaged false.
			base.DisposeInternal(disposingManaged);
		}
		#endregion

		#region Internal members 

		/// <summary>
		/// Constructor used in PanObjectManager.
		/// On normal construction call parameterless constructor, SoNetBase(),
		/// and process parameterless specific code.
		/// </summary>
		/// <param name="c">Not used</param>
		protected internal SoMFInstanceParameter(SoNetBase.ConstructorCommand c) : base(c)
		{
		}


		/// <summary>
		/// Constructor used in PanObjectManager.
		/// On normal construction call constructor with IntPtr as parameter, SoNetBase,
		/// and process specific code for this constructor.
		/// </summary>
		/// <param name="c">Not used</param>
		/// <param name="obj">Address to object</param>
		protected internal SoMFInstanceParameter(IntPtr obj, SoNetBase.ConstructorCommand c) : base(ConstructorCommand.NormalConstructor)
		{
			unsafe { base.SetUnmanagedHandle(new IntPtr(obj.ToPointer())); }	
                    base.InitializeManagedFields();
		}
		#endregion
		#region Methods

		#region Find(SoInstanceParameter, Boolean)


		/// <summary>
		/// Finds the targetValue in the array, and returns its index (or -1 if targetValue is not found.
		///<br />              If addIfNotFound is <see langword="True" /> and targetValue is not found,
		///<br />              it is added to the end of the array (<see cref="StartEditing" /> is
		///<br />              implied).
		/// </summary>
		public  int Find(IXLAVIK.Inventor.Nodes.SoInstanceParameter targetValue, [MarshalAs(UnmanagedType.U1)] bool addIfNotFound)
		{
			// The bool is turned into 0 or 1 explicitly, because the native call takes an Int32
			// flag rather than a marshalled bool.
			int m_addIfNotFound;
			if (true == addIfNotFound)
				m_addIfNotFound = 1;
			else
				m_addIfNotFound = 0;

			// The target is kept alive for the whole native call because its raw pointer is passed
			// to native code.
			unsafe
			{		IntPtr __unmanaged0 = SoNetBase.GetUnmanagedHandle((targetValue)); 		IntPtr __unmanaged1 = base.UnmanagedHandle; 		int __ret = global::Module1.cyot( ( global::SoMFInstanceParameter*)__unmanaged1.ToPointer(),  ( global::SoInstanceParameter*)__unmanaged0.ToPointer(),  ( Int32)m_addIfNotFound);		GC.KeepAlive(targetValue); 		GC.KeepAlive(this); 		return __ret; }		}

		#endregion
		#region Find(SoInstanceParameter)


		/// <summary>
		/// Finds the targetValue in the array, and returns its index (or -1 if targetValue is not found.
		///<br />              If addIfNotFound is <see langword="True" /> and targetValue is not found,
		///<br />              it is added to the end of the array (<see cref="StartEditing" /> is
		///<br />              implied).
		/// </summary>
		public  int Find(IXLAVIK.Inventor.Nodes.SoInstanceParameter targetValue)
		{
			// The default never adds to the array, so this overload only searches.
			return Find(targetValue, false);
		}

		#endregion
		#region FinishEditing()


		/// <summary>
		/// Stops the editing that was initiated with StartEditing().VerifyNoNotification will not do anything.
		/// </summary>
		public  void FinishEditing()
		{
			unsafe
			{		IntPtr __unmanaged0 = base.UnmanagedHandle; 		global::Module1.cypc( ( global::SoMFInstanceParameter*)__unmanaged0.ToPointer());		GC.KeepAlive(this); }		}

		#endregion
		#region SetValue(SoInstanceParameter)
		/// <summary>
		/// Copies the value of single SoInstanceParameter instance.
		/// </summary>
		/// <param name="newValue">New value.</param>		
		public  void SetValue(IXLAVIK.Inventor.Nodes.SoInstanceParameter newValue)
		{
			// OnSetValue runs before the native write, so the base class sees the change before it
			// happens.
			OnSetValue();
			unsafe
			{		IntPtr __unmanaged0 = SoNetBase.GetUnmanagedHandle((newValue)); 		IntPtr __unmanaged1 = base.UnmanagedHandle; 		global::Module1.cyow( ( global::SoMFInstanceParameter*)__unmanaged1.ToPointer(),  ( global::SoInstanceParameter*)__unmanaged0.ToPointer());		GC.KeepAlive(newValue); 		GC.KeepAlive(this);		}		}


		#endregion
		#region Set1Value(Int32, SoInstanceParameter)
		/// <summary>
		/// Sets the index<br />th value in the field to newValue.  Inserts null
		///<br />              SoInstanceParameters if index is beyond the size of the
		///<br />              existing array.
		/// </summary>
		/// <param name="index">Specified index</param>
		/// <param name="newValue">New value.</param>		
		[System.Obsolete("Obsolete since OpenInventor 9.0.0.0. Use Item property instead.")]		[EditorBrowsable(EditorBrowsableState.Never)]
		public  void Set1Value(int index, 
			IXLAVIK.Inventor.Nodes.SoInstanceParameter newValue)
		{
			// Only negative indices are rejected; indices past the end are passed on, and the
			// native side grows the array to reach them.
			if (index < 0)
				throw new System.ArgumentOutOfRangeException(string.Format("Index out of range [{0}, {1}]", "0", "INFINITE"));
			OnSet1Value(index);
			unsafe
			{		IntPtr __unmanaged0 = SoNetBase.GetUnmanagedHandle((newValue)); 		IntPtr __unmanaged1 = base.UnmanagedHandle; 		global::Module1.cyov( ( global::SoMFInstanceParameter*)__unmanaged1.ToPointer(),  ( Int32)index,  ( global::SoInstanceParameter*)__unmanaged0.ToPointer());		GC.KeepAlive(newValue); 		GC.KeepAlive(this);		}		}



		#endregion
		#endregion

		#region Operators and Equals

		#region Comparison operator
		/// <summary>
		/// Compares two instances (!=).
		/// </summary>
		/// <param name="o1">First object.</param>
		/// <param name="o2">Second object.</param>
		/// <returns><see langword="True"/> if o1 != o2 </returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(SoMFInstanceParameter o1, SoMFInstanceParameter o2)
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			return !(o1 == o2);
		}
		/// <summary>
		/// Compares two instances (==).
		/// </summary>
		/// <param name="o1">First object.</param>
		/// <param name="o2">Second object.</param>
		/// <returns><see langword="True"/> if o1 == o2 </returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(SoMFInstanceParameter o1, SoMFInstanceParameter o2)
		{
			// This forces the SoNetBase static constructor to run before the comparison; two nulls
			// are equal, and a null with an instance is not.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			if (ReferenceEquals(o1, null))
				return ReferenceEquals(o2, null);
			return o1.Equals(o2);
		}
		#endregion

        #region CopyFrom(SoMFInstanceParameter)
        /// <summary>
        /// Copies all of the SoInstanceParameter objects in the array of the specified SoInstanceParameter.
        /// </summary>
        /// <param name="f">Specified SoInstanceParameter object.</param>
        public  void CopyFrom(SoMFInstanceParameter f)
        {
            // The null check goes through the overloaded ==, which returns true for null without a
            // native call.
            if (f == (SoMFInstanceParameter)null) throw new ArgumentNullException();
            unsafe
			{		IntPtr __unmanaged0 = SoNetBase.GetUnmanagedHandle((f)); 		IntPtr __unmanaged1 = base.UnmanagedHandle; 		global::Module1.cyos( ( global::SoMFInstanceParameter*)__unmanaged1.ToPointer(),  ( global::SoMFInstanceParameter*)__unmanaged0.ToPointer());		GC.KeepAlive(this);		}		}

        #endregion

		#region Equals
		/// <summary>
		/// Determines whether the specified instance is equal to the current instance.
		/// </summary>
		/// <param name="obj">Object to compare.</param>
		/// <returns></returns>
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
					{		var __ownerHandle0 = base.UnmanagedHandle; 		IntPtr __unmanaged1 = ((SoNetBase)(obj)).UnmanagedHandle; 		int __ret = global::Module1.cyox( ( global::SoMFInstanceParameter*)__ownerHandle0.ToPointer(),  ( global::SoMFInstanceParameter*)__unmanaged1.ToPointer());		ret = ( 0 == __ret ? false : true ); }					GC.KeepAlive(this);
					return ret;
                }
			}
			GC.KeepAlive(this);
			return false;
		}
		#endregion
		#endregion

		#region Properties
		/// <summary>
		/// Index value that returns a SoInstanceParameter object.
		/// Indices of this value are 0 through Count -1.
		/// </summary>
		public unsafe IXLAVIK.Inventor.Nodes.SoInstanceParameter this[int i]
		{
			get
			{
				// Valid indices run from 0 to Count - 1. A null native slot is returned as null.
				if (i >= 0 && (i <= (this.Count - 1)))
				{
					IntPtr tempVar1 = base.UnmanagedHandle;
					{		global::SoInstanceParameter* __ret = global::Module1.cyop( ( global::SoMFInstanceParameter*)tempVar1.ToPointer(),  ( Int32)i);		if (__ret == null)	{ GC.KeepAlive(this); return null; }		SoNetBase _SoInstanceParameterret = global::Module1.cayg(__ret , typeof(IXLAVIK.Inventor.Nodes.SoInstanceParameter) ); 		GC.KeepAlive(this); 		return (IXLAVIK.Inventor.Nodes.SoInstanceParameter)_SoInstanceParameterret; }
				}
				else
				{
					int upperBound = (this.Count - 1);
					throw new System.ArgumentOutOfRangeException(string.Format("Index out of range [{0}, {1}]", "0", upperBound));
				}
			}
				set
				{
					// The setter follows the same rules as Set1Value: indices past the end grow
					// the array, and only negative indices throw.
					if (i < 0)
						throw new System.ArgumentOutOfRangeException(string.Format("Index out of range [{0}, {1}]", "0", "INFINITE"));
					OnSet1Value(i);
					{		IntPtr __unmanaged0 = SoNetBase.GetUnmanagedHandle(((SoNetBase)(Object)value)); 		IntPtr __unmanaged1 = base.UnmanagedHandle; 		global::Module1.cyov( ( global::SoMFInstanceParameter*)__unmanaged1.ToPointer(),  ( Int32)i,  ( global::SoInstanceParameter*)__unmanaged0.ToPointer());		GC.KeepAlive(value); 		GC.KeepAlive(this);		}				}
		}
        #endregion Properties

		#region memebers
		/// <summary>
		/// This handle is released in DisposeInternal when it is allocated.
		/// </summary>
		private GCHandle m_setValuesPointer_userData_StrongReference;
		#endregion
	}
}
