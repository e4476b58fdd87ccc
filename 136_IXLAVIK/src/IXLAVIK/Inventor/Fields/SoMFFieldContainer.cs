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
	/// SoMFFieldContainer is a field containing an array of SoFieldContainers (i.e., nodes or node kits).
	/// 
	/// </summary>
	public  class SoMFFieldContainer : SoMField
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
				// A GCHandle must be freed exactly once, and IsAllocated guards against freeing
				// one that was never allocated or was already released.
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
						SoFieldContainer[] items = new SoFieldContainer[itemsCount];
						for (int i = 0; i < itemsCount; i++)
							items[i] = (SoFieldContainer)PanObjectManager.GetManagedObjectFor(
								new IntPtr(global::Module1.cynh((global::SoMFFieldContainer*)base.UnmanagedHandle.ToPointer(), i)),
								typeof(SoFieldContainer), false);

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
		protected internal SoMFFieldContainer(SoNetBase.ConstructorCommand c) : base(c)
		{
		}


		/// <summary>
		/// Constructor used in PanObjectManager.
		/// On normal construction call constructor with IntPtr as parameter, SoNetBase,
		/// and process specific code for this constructor.
		/// </summary>
		/// <param name="c">Not used</param>
		/// <param name="obj">Address to object</param>
		protected internal SoMFFieldContainer(IntPtr obj, SoNetBase.ConstructorCommand c) : base(ConstructorCommand.NormalConstructor)
		{
			// The native address is adopted as it is; this constructor makes no new native field.
			unsafe { base.SetUnmanagedHandle(new IntPtr(obj.ToPointer())); }	
                    base.InitializeManagedFields();
		}
		#endregion
		#region Methods

		#region RemoveAllFieldContainers()


		/// <summary>
		/// Removes all field containers from the field container array.
		/// Automatically calls FinishEditing() after the change.
		/// </summary>
		public  void RemoveAllFieldContainers()
		{
			// The pointer is read into a local, and GC.KeepAlive(this) after the native call keeps
			// the wrapper alive so it cannot be finalized while native code still uses its handle.
			unsafe
			{		IntPtr __unmanaged0 = base.UnmanagedHandle; 		global::Module1.cyny( ( global::SoMFFieldContainer*)__unmanaged0.ToPointer());		GC.KeepAlive(this); }		}

		#endregion
		#region ReplaceFieldContainer(SoFieldContainer, SoFieldContainer)



		/// <summary>
		/// Replaces oldFieldContainer in the array with newFieldContainer.  oldFieldContainer must have already been in the array.
		/// </summary>
		public  void ReplaceFieldContainer(SoFieldContainer oldFieldContainer,
			SoFieldContainer newFieldContainer)
		{
			// All three wrappers are kept alive until the native call returns, so neither argument
			// can be collected while its raw pointer is in use.
			unsafe
			{		IntPtr __unmanaged0 = SoNetBase.GetUnmanagedHandle((oldFieldContainer)); 		IntPtr __unmanaged1 = SoNetBase.GetUnmanagedHandle((newFieldContainer)); 		IntPtr __unmanaged2 = base.UnmanagedHandle; 		global::Module1.cynk( ( global::SoMFFieldContainer*)__unmanaged2.ToPointer(),  ( global::SoFieldContainer*)__unmanaged0.ToPointer(),  ( global::SoFieldContainer*)__unmanaged1.ToPointer());		GC.KeepAlive(oldFieldContainer); 		GC.KeepAlive(newFieldContainer); 		GC.KeepAlive(this);		}		}

		#endregion
		#region ReplaceFieldContainer(Int32, SoFieldContainer)


		/// <summary>
		/// Replaces an existing field container.
		/// </summary>
		public  void ReplaceFieldContainer(int index,
			SoFieldContainer newFieldContainer)
		{
			// Valid indices run from 0 to Count - 1. With an empty array no index passes, and the
			// error message then reports the range [0, -1].
			if (index >= 0 && (index <= (this.Count - 1)))
			{
				// The same native entry point as the overload above is called, here with an index
				// instead of an old container to replace.
				unsafe
				{		IntPtr __unmanaged0 = SoNetBase.GetUnmanagedHandle((newFieldContainer)); 		IntPtr __unmanaged1 = base.UnmanagedHandle; 		global::Module1.cynk( ( global::SoMFFieldContainer*)__unmanaged1.ToPointer(),  ( Int32)index,  ( global::SoFieldContainer*)__unmanaged0.ToPointer());		GC.KeepAlive(newFieldContainer); 		GC.KeepAlive(this);		}			}
			else
			{
				// The upper bound is read again when the exception is built, so the message
				// reports Count - 1 as it is at that moment.
				int upperBound = (this.Count - 1);
				throw new System.ArgumentOutOfRangeException(string.Format("Index out of range [{0}, {1}]", "0", upperBound));
			}
		}

		#endregion
		#region RemoveFieldContainer(SoFieldContainer)



		/// <summary>
		/// Removes fieldContainer from the array. If more than one occurrence is found in the array, only the first one is removed.
		/// </summary>
		public  void RemoveFieldContainer(SoFieldContainer fieldContainer)
		{
			// The container is kept alive for the whole native call because its raw pointer is
			// passed to native code.
			unsafe
			{		IntPtr __unmanaged0 = SoNetBase.GetUnmanagedHandle((fieldContainer)); 		IntPtr __unmanaged1 = base.UnmanagedHandle; 		global::Module1.cynj( ( global::SoMFFieldContainer*)__unmanaged1.ToPointer(),  ( global::SoFieldContainer*)__unmanaged0.ToPointer());		GC.KeepAlive(fieldContainer); 		GC.KeepAlive(this);		}		}

		#endregion
		#region RemoveFieldContainer(Int32)


		/// <summary>
		/// Removes index from the array.
		/// </summary>
		public  void RemoveFieldContainer(int index)
		{
			// The index is checked on the managed side, so native code never receives a negative
			// index or one past the end.
			if (index >= 0 && (index <= (this.Count - 1)))
			{
				unsafe
				{		IntPtr __unmanaged0 = base.UnmanagedHandle; 		global::Module1.cynj( ( global::SoMFFieldContainer*)__unmanaged0.ToPointer(),  ( Int32)index);		GC.KeepAlive(this); }		}
			else
			{
				int upperBound = (this.Count - 1);
				throw new System.ArgumentOutOfRangeException(string.Format("Index out of range [{0}, {1}]", "0", upperBound));
			}
		}

		#endregion
		#region FinishEditing()


		/// <summary>
		/// Stops the editing that was initiated with StartAdding().VerifyNoNotification will not do anything.
		/// </summary>
		public  void FinishEditing()
		{
			unsafe
			{		IntPtr __unmanaged0 = base.UnmanagedHandle; 		global::Module1.cyoa( ( global::SoMFFieldContainer*)__unmanaged0.ToPointer());		GC.KeepAlive(this); }		}

		#endregion
		#region Find(SoFieldContainer, Boolean)


		/// <summary>
		/// Finds the targetValue in the array, and returns its index (or -1 if targetValue is not found).
		/// </summary>
		public  int Find(SoFieldContainer targetValue, [MarshalAs(UnmanagedType.U1)] bool addIfNotFound)
		{
			// The bool is turned into 0 or 1 explicitly, because the native call takes an Int32
			// flag rather than a marshalled bool.
			int m_addIfNotFound;
			if (true == addIfNotFound)
				m_addIfNotFound = 1;
			else
				m_addIfNotFound = 0;

			unsafe
			{		IntPtr __unmanaged0 = SoNetBase.GetUnmanagedHandle((targetValue)); 		IntPtr __unmanaged1 = base.UnmanagedHandle; 		int __ret = global::Module1.cynn( ( global::SoMFFieldContainer*)__unmanaged1.ToPointer(),  ( global::SoFieldContainer*)__unmanaged0.ToPointer(),  ( Int32)m_addIfNotFound);		GC.KeepAlive(targetValue); 		GC.KeepAlive(this); 		return __ret; }		}

		#endregion
		#region Find(SoFieldContainer)


		/// <summary>
		/// Finds the targetValue in the array, and returns its index (or -1 if targetValue is not found).
		/// </summary>
		public  int Find(SoFieldContainer targetValue)
		{
			// The default never adds to the array, so this overload only searches.
			return Find(targetValue, false);
		}

		#endregion
		#region GetNumFieldContainers()


		/// <summary>
		/// Returns the number of field containers in the array.
		/// </summary>
		public  int GetNumFieldContainers()
		{
			unsafe
			{		IntPtr __unmanaged0 = base.UnmanagedHandle; 		int __ret = global::Module1.cynx( ( global::SoMFFieldContainer*)__unmanaged0.ToPointer());		GC.KeepAlive(this); 		return __ret; }		}

		#endregion
		#region SetValue(SoFieldContainer)
		/// <summary>
		/// Copies the value of single SoFieldContainer instance.
		/// </summary>
		/// <param name="newValue">New value.</param>		
		public  void SetValue(SoFieldContainer newValue)
		{
			// OnSetValue runs before the native write, so the base class sees the change before it
			// happens.
			OnSetValue();
			unsafe
			{		IntPtr __unmanaged0 = SoNetBase.GetUnmanagedHandle((newValue)); 		IntPtr __unmanaged1 = base.UnmanagedHandle; 		global::Module1.cynq( ( global::SoMFFieldContainer*)__unmanaged1.ToPointer(),  ( global::SoFieldContainer*)__unmanaged0.ToPointer());		GC.KeepAlive(newValue); 		GC.KeepAlive(this);		}		}


		#endregion
		#region Set1Value(Int32, SoFieldContainer)
		/// <summary>
		/// Sets the index<br />th value in the field to newValue.  Inserts null
		///<br />              fieldContainers if index is beyond the size of the
		///<br />              existing array.
		/// </summary>
		/// <param name="index">Specified index</param>
		/// <param name="newValue">New value.</param>		
		[System.Obsolete("Obsolete since OpenInventor 9.0.0.0. Use Item property instead.")]		[EditorBrowsable(EditorBrowsableState.Never)]
		public  void Set1Value(int index, 
			SoFieldContainer newValue)
		{
			// Only negative indices are rejected; indices past the end are passed on, and the
			// native side grows the array to reach them.
			if (index < 0)
				throw new System.ArgumentOutOfRangeException(string.Format("Index out of range [{0}, {1}]", "0", "INFINITE"));
			// OnSet1Value receives the index before the native write happens.
			OnSet1Value(index);
			unsafe
			{		IntPtr __unmanaged0 = SoNetBase.GetUnmanagedHandle((newValue)); 		IntPtr __unmanaged1 = base.UnmanagedHandle; 		global::Module1.cynp( ( global::SoMFFieldContainer*)__unmanaged1.ToPointer(),  ( Int32)index,  ( global::SoFieldContainer*)__unmanaged0.ToPointer());		GC.KeepAlive(newValue); 		GC.KeepAlive(this);		}		}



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
		public static bool operator !=(SoMFFieldContainer o1, SoMFFieldContainer o2)
		{
			// This forces the SoNetBase static constructor to run before the comparison, so its
			// static setup is done even when this operator is the first member used.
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
		public static bool operator ==(SoMFFieldContainer o1, SoMFFieldContainer o2)
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			// Two null references compare equal; a null compared with a non-null instance is
			// unequal, and Equals is never called on null.
			if (ReferenceEquals(o1, null))
				return ReferenceEquals(o2, null);
			return o1.Equals(o2);
		}
		#endregion

        #region CopyFrom(SoMFFieldContainer)
        /// <summary>
        /// Copies all of the field containers in the array of the specified field container.
        /// </summary>
        /// <param name="f">Specified field container.</param>
        public  void CopyFrom(SoMFFieldContainer f)
        {
            // The comparison here goes through the overloaded ==, which returns true for null
            // without reaching native code.
            if (f == (SoMFFieldContainer)null) throw new ArgumentNullException();
            // Only this object is kept alive after the call; f is not passed to GC.KeepAlive here.
            unsafe
			{		IntPtr __unmanaged0 = SoNetBase.GetUnmanagedHandle((f)); 		IntPtr __unmanaged1 = base.UnmanagedHandle; 		global::Module1.cynm( ( global::SoMFFieldContainer*)__unmanaged1.ToPointer(),  ( global::SoMFFieldContainer*)__unmanaged0.ToPointer());		GC.KeepAlive(this);		}		}

        #endregion
		#region AddFieldContainer(SoFieldContainer)


		/// <summary>
		/// Appends a field container to the end of the array.
		/// </summary>
		public  void AddFieldContainer(SoFieldContainer fieldContainer)
		{
			// The container is appended after the last element, so the new Count is the old Count
			// + 1.
			unsafe
			{		IntPtr __unmanaged0 = SoNetBase.GetUnmanagedHandle((fieldContainer)); 		IntPtr __unmanaged1 = base.UnmanagedHandle; 		global::Module1.cynt( ( global::SoMFFieldContainer*)__unmanaged1.ToPointer(),  ( global::SoFieldContainer*)__unmanaged0.ToPointer());		GC.KeepAlive(fieldContainer); 		GC.KeepAlive(this);		}		}

		#endregion
		#region FindFieldContainer(SoFieldContainer)


		/// <summary>
		/// Finds a field container in the array, and returns its index
		///<br />              (or -1 if the field container does not exist in the array).
		/// </summary>
		public  int FindFieldContainer(SoFieldContainer fieldContainer)
		{
			// Unlike Find, this method takes no add-if-missing flag, so the array is never changed
			// by it.
			unsafe
			{		IntPtr __unmanaged0 = SoNetBase.GetUnmanagedHandle((fieldContainer)); 		IntPtr __unmanaged1 = base.UnmanagedHandle; 		int __ret = global::Module1.cynw( ( global::SoMFFieldContainer*)__unmanaged1.ToPointer(),  ( global::SoFieldContainer*)__unmanaged0.ToPointer());		GC.KeepAlive(fieldContainer); 		GC.KeepAlive(this); 		return __ret; }		}

		#endregion
		#region GetFieldContainer(Int32)


		/// <summary>
		/// Returns a pointer to the index<br />th field container in the array.
		/// </summary>
		public  SoFieldContainer GetFieldContainer(int index)
		{
			// Same range rule as the indexer: 0 to Count - 1.
			if (index >= 0 && (index <= (this.Count - 1)))
			{
				// A null native slot returns null without creating a wrapper; otherwise the
				// managed wrapper is looked up or created from the native pointer.
				unsafe
				{		IntPtr __unmanaged0 = base.UnmanagedHandle; 		global::SoFieldContainer* __ret = global::Module1.cynv( ( global::SoMFFieldContainer*)__unmanaged0.ToPointer(),  ( Int32)index);		if (__ret == null)	{ GC.KeepAlive(this); return null; }		SoNetBase _SoFieldContainerret = global::Module1.bwku(__ret , typeof(IXLAVIK.Inventor.Fields.SoFieldContainer) ); 		GC.KeepAlive(this); 		return (SoFieldContainer)_SoFieldContainerret; }			}
				else
				{
					int upperBound = (this.Count - 1);
					throw new System.ArgumentOutOfRangeException(string.Format("Index out of range [{0}, {1}]", "0", upperBound));
				}
		}
		#endregion
		#region InsertFieldContainer(SoFieldContainer, Int32)


		/// <summary>
		/// Inserts a new field container into this multiple-value field container so that it will be at the specified index position in the array.
		/// </summary>
		public  void InsertFieldContainer(SoFieldContainer fieldContainer, int newFieldContainerIndex)
		{
			// Insertion accepts index == Count, which appends; for example, with Count 3, index 3
			// adds a fourth element.
			if (newFieldContainerIndex >= 0 && (newFieldContainerIndex <= this.Count))
			{
				unsafe
				{		IntPtr __unmanaged0 = SoNetBase.GetUnmanagedHandle((fieldContainer)); 		IntPtr __unmanaged1 = base.UnmanagedHandle; 		global::Module1.cynu( ( global::SoMFFieldContainer*)__unmanaged1.ToPointer(),  ( global::SoFieldContainer*)__unmanaged0.ToPointer(),  ( Int32)newFieldContainerIndex);		GC.KeepAlive(fieldContainer); 		GC.KeepAlive(this);		}			}
			else
			{
				// The bound in this message is Count, not Count - 1, because inserting at Count is
				// allowed.
				var startingIndex = "0";
				throw new System.ArgumentOutOfRangeException(string.Format("Index out of range [{0}, {1}]", startingIndex, this.Count));
			}
		}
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
            // Only the exact same runtime type can be equal, so instances of a subclass and its
            // base never compare equal.
            if (obj != null && obj.GetType().Equals(base.GetType()))
			{
				unsafe
                {
					// The native result is an int; any nonzero value means equal.
					bool ret;
					{		var __ownerHandle0 = base.UnmanagedHandle; 		IntPtr __unmanaged1 = ((SoNetBase)(obj)).UnmanagedHandle; 		int __ret = global::Module1.cynr( ( global::SoMFFieldContainer*)__ownerHandle0.ToPointer(),  ( global::SoMFFieldContainer*)__unmanaged1.ToPointer());		ret = ( 0 == __ret ? false : true ); }					GC.KeepAlive(this);
					return ret;
                }
			}
			// Keeping this alive on the false path as well matches the native path above, so every
			// return behaves the same way.
			GC.KeepAlive(this);
			return false;
		}
		#endregion
		#endregion
		#region Properties
		/// <summary>
		/// Index value that returns a field container pointer.
		/// Indices of this value are 0 through numValues -1.
		/// </summary>
		public unsafe SoFieldContainer this[int i]
		{
			get
			{
				// A null slot in the array is returned as a null reference, not wrapped.
				if (i >= 0 && (i <= (this.Count - 1)))
				{
					IntPtr tempVar1 = base.UnmanagedHandle;
					{		global::SoFieldContainer* __ret = global::Module1.cynh( ( global::SoMFFieldContainer*)tempVar1.ToPointer(),  ( Int32)i);		if (__ret == null)	{ GC.KeepAlive(this); return null; }		SoNetBase _SoFieldContainerret = global::Module1.bwku(__ret , typeof(IXLAVIK.Inventor.Fields.SoFieldContainer) ); 		GC.KeepAlive(this); 		return (SoFieldContainer)_SoFieldContainerret; }
				}
				else
				{
					int upperBound = (this.Count - 1);
					throw new System.ArgumentOutOfRangeException(string.Format("Index out of range [{0}, {1}]", "0", upperBound));
				}
			}
				// The setter follows the same rules as Set1Value: indices past the end grow the
				// array, and only negative indices throw.
				set
				{
					if (i < 0)
						throw new System.ArgumentOutOfRangeException(string.Format("Index out of range [{0}, {1}]", "0", "INFINITE"));
					OnSet1Value(i);
					{		IntPtr __unmanaged0 = SoNetBase.GetUnmanagedHandle(((SoNetBase)(Object)value)); 		IntPtr __unmanaged1 = base.UnmanagedHandle; 		global::Module1.cynp( ( global::SoMFFieldContainer*)__unmanaged1.ToPointer(),  ( Int32)i,  ( global::SoFieldContainer*)__unmanaged0.ToPointer());		GC.KeepAlive(value); 		GC.KeepAlive(this);		}				}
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
