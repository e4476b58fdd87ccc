using System;
using System.Collections;
using System.Runtime.InteropServices;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Misc;

namespace IXLAVIK.Inventor
{
	/// <summary>
	/// A collection of <c>SoVRMLEXTERNPROTOField</c>
	/// </summary>
	public class SoVRMLEXTERNPROTOFieldList : CollectionBase
	{
		/// <summary>
		/// Appends a managed wrapper for each native entry after any items already in the list; it
		/// does not clear the list first.
		/// </summary>
		internal unsafe void CopyFrom(global::SoVRMLEXTERNPROTOFieldList *nativeList)
		{
			// The length is read once, so the loop assumes the native list does not change while
			// it is being copied.
			int count = SoNative.SbList_Get_getLength((global::SbPList*)nativeList);
			for(int i = 0; i < count; i++)
			{
				// Each element is a native pointer wrapped through GetInstance and typed as the
				// field class.
				Add(SoNetBase.GetInstance<IXLAVIK.Inventor.VRMLnodes.SoVRMLEXTERNPROTOField>((IntPtr)SoNative.SbList_Get_operator((global::SbPList*)nativeList, i)));
			}
		}

		/// <summary>
		/// Indexer property to read/write items in the collection.
		/// </summary>
		public IXLAVIK.Inventor.VRMLnodes.SoVRMLEXTERNPROTOField this[int index]
		{
			get
			{
				return (IXLAVIK.Inventor.VRMLnodes.SoVRMLEXTERNPROTOField)List[index];
			}
			set
			{
				List[index] = value;
			}
		}

		/// <summary>
		/// Method to add an item to the collection.
		/// </summary>
		public int Add(IXLAVIK.Inventor.VRMLnodes.SoVRMLEXTERNPROTOField value)
		{
			return List.Add(value);
		}

		/// <summary>
		/// Method to get the index of an item in the collection.
		/// </summary>
		public int IndexOf(IXLAVIK.Inventor.VRMLnodes.SoVRMLEXTERNPROTOField value)
		{
			return List.IndexOf(value);
		}

		/// <summary>
		/// Method to insert an item in the collection at a particular index position.
		/// </summary>
		public void Insert(int index, IXLAVIK.Inventor.VRMLnodes.SoVRMLEXTERNPROTOField value)
		{
			List.Insert(index, value);
		}

		/// <summary>
		/// Method to remove an item from the collection.
		/// </summary>
		public void Remove(IXLAVIK.Inventor.VRMLnodes.SoVRMLEXTERNPROTOField value)
		{
			List.Remove(value);
		}

		/// <summary>
		/// Method to see if item is a member of the list.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool Contains(IXLAVIK.Inventor.VRMLnodes.SoVRMLEXTERNPROTOField value)
		{
			return List.Contains(value);
		}

		protected override void OnInsert(int index, object value)
		{
			// Type guard for the untyped CollectionBase path. A null value fails at GetType before
			// the type test.
			if (!typeof(IXLAVIK.Inventor.VRMLnodes.SoVRMLEXTERNPROTOField).IsAssignableFrom(value.GetType()))
				throw new System.ArgumentException("value must be of type managedType.", "value");
		}

		/// <summary>
		/// The same guard on removal keeps the untyped interface from removing foreign objects.
		/// </summary>
		protected override void OnRemove(int index, object value){
			if (!typeof(IXLAVIK.Inventor.VRMLnodes.SoVRMLEXTERNPROTOField).IsAssignableFrom(value.GetType()))
				throw new System.ArgumentException("value must be of type managedType.", "value");
		}

		/// <summary>
		/// Only the new value is checked; the old one was already validated when it was inserted.
		/// </summary>
		protected override void OnSet(int index, object oldValue, object newValue)
		{
			if (!typeof(IXLAVIK.Inventor.VRMLnodes.SoVRMLEXTERNPROTOField).IsAssignableFrom(newValue.GetType()))
				throw new System.ArgumentException("newValue must be of type managedType.", "newValue");
		}

		/// <summary>
		/// Runs before insert, remove and set, so every item in the list is always a field of this
		/// type.
		/// </summary>
		protected override void OnValidate(object value)
		{
			if (!typeof(IXLAVIK.Inventor.VRMLnodes.SoVRMLEXTERNPROTOField).IsAssignableFrom(value.GetType()))
				throw new System.ArgumentException("value must be of type managedType.");
		}
	}
}
