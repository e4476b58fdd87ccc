/*
 * Holds SoVRMLPROTOField wrappers in a CollectionBase list and fills it from a native field list.
 * CopyFrom reads the native count, wraps each native entry and adds the result through Add. The
 * typed members pass straight through to the inner List. The CollectionBase hooks throw
 * ArgumentException for any object that is not an SoVRMLPROTOField or a subclass.
 */
namespace IXLAVIK.Inventor
{
using System;
using System.Runtime.InteropServices;
using System.Collections;
using IXLAVIK.Inventor.VRMLnodes;
using IXLAVIK.Inventor;

#region class SoVRMLPROTOFieldList
	unsafe public class SoVRMLPROTOFieldList : CollectionBase
	{
		internal void CopyFrom(global::SoVRMLPROTOFieldList* nativeList) 
		{
			// The count comes from the list cast to SbPList. A count of zero adds nothing. Items
			// already in the collection are kept, and the new ones are appended after them.
			int i, num = Module1.ecux((global::SbPList*) nativeList);
			for (i = 0; i < num; ++i) 
			{
				global::SoVRMLPROTOField* entry = Module1.edbq(nativeList, i);
				// Each wrapper goes through Add, so the OnValidate and OnInsert type checks run on
				// it as well.
				Add(Module1.clch(entry, typeof(SoVRMLPROTOField)) as SoVRMLPROTOField);
			}
		}
		public SoVRMLPROTOField this[int index] 
		{
			get { return (SoVRMLPROTOField) List[index]; }
			set { List[index] = value; }
		}
		public int Add(SoVRMLPROTOField value) { return (List.Add(value)); }
		public int IndexOf(SoVRMLPROTOField value)  { return (List.IndexOf(value)); }
		public void Insert(int index, SoVRMLPROTOField value) { List.Insert(index, value); }
		public void Remove(SoVRMLPROTOField value) {List.Remove(value); }
		[return: MarshalAs(UnmanagedType.U1)]public bool Contains(SoVRMLPROTOField value)  { return (List.Contains(value)); }
		protected override void OnInsert (int index, object value) 
		{
			if (!(typeof(SoVRMLPROTOField).IsAssignableFrom(value.GetType())) ) 
			{
				throw new System.ArgumentException("value must be of type managedType.", "value");
			}
		}

		protected override void OnRemove (int index, object value) 
		{
			if (!(typeof(SoVRMLPROTOField).IsAssignableFrom(value.GetType())) )
			{
				throw new System.ArgumentException("value must be of type managedType.", "value");
			}
		}

		protected override void OnSet (int index, object oldValue, object newValue)
		{
			if (!(typeof(SoVRMLPROTOField).IsAssignableFrom(newValue.GetType())) )
			{
				throw new System.ArgumentException("newValue must be of type managedType.", "newValue");
			}
		}

		/// <summary>
		/// CollectionBase calls this hook on insert, remove and set. The value is checked against
		/// the element type, so subclasses of SoVRMLPROTOField are accepted.
		/// </summary>
		protected override void OnValidate(object value)
		{
			if (!(typeof(SoVRMLPROTOField).IsAssignableFrom(value.GetType())) )
			{
				throw new System.ArgumentException("value must be of type managedType.");
			}
		}
	}
	#endregion 
}
