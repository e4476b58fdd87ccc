/*
 * Holds SoRenderObject wrappers in a CollectionBase: the typed members route through List, whose
 * hooks reject any other type. CopyFrom fills the list from a native list by turning each native
 * element into a managed wrapper.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using IXLAVIK.Inventor.Generic;

namespace IXLAVIK.Inventor
{
    public unsafe class SoRenderObjectList
        : CollectionBase
    {
        internal unsafe void CopyFrom(global::SoRenderObjectList* nativeList)
        {
            // Element count of the native list, read through its SbPList view.
            Int32 Int32_ = Module1.ecux((global::SbPList*)nativeList);
            for (Int32 index = 0; index < Int32_; ++index)
            {
                // Module1.eczt yields a pointer to the element slot; the dereferenced address goes
                // as an Int64, with the target type, to Module1.clbh to get the wrapper. Items are
                // appended, so existing contents stay and a second call adds them again.
                global::SoRenderObject** obj_ = Module1.eczt(nativeList, index);
                Add((IXLAVIK.Inventor.Nodes.SoRenderObject)Module1.clbh((Int64)(*obj_), typeof(IXLAVIK.Inventor.Nodes.SoRenderObject)));
            }
        }

        public IXLAVIK.Inventor.Nodes.SoRenderObject this[int index]
        {
            get { return (IXLAVIK.Inventor.Nodes.SoRenderObject)List[index]; }
            set { List[index] = value; }
        }

        public int Add(IXLAVIK.Inventor.Nodes.SoRenderObject value)
        {
            return List.Add(value);
        }

        public int IndexOf(IXLAVIK.Inventor.Nodes.SoRenderObject value)
        {
            return (List.IndexOf(value));
        }

        public void Insert(int index, IXLAVIK.Inventor.Nodes.SoRenderObject value)
        {
            List.Insert(index, value);
        }

        public void Remove(IXLAVIK.Inventor.Nodes.SoRenderObject value)
        {
            // CollectionBase throws ArgumentException when the value is not in the list.
            List.Remove(value);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool Contains(IXLAVIK.Inventor.Nodes.SoRenderObject value)
        {
            return (List.Contains(value));
        }

        protected override void OnInsert(int index, object value)
        {
            // The check accepts SoRenderObject and its subclasses; a null value fails earlier at
            // GetType with a NullReferenceException, not an ArgumentException.
            if (!typeof(IXLAVIK.Inventor.Nodes.SoRenderObject).IsAssignableFrom(value.GetType()))
            {
                throw new ArgumentException("value must be of type managedType.", "value");
            }
        }

        protected override void OnRemove(int index, object value)
        {
            if (!typeof(IXLAVIK.Inventor.Nodes.SoRenderObject).IsAssignableFrom(value.GetType()))
            {
                throw new ArgumentException("value must be of type managedType.", "value");
            }
        }

        protected override void OnSet(int index, object oldValue, object newValue)
        {
            if (!typeof(IXLAVIK.Inventor.Nodes.SoRenderObject).IsAssignableFrom(newValue.GetType()))
            {
                throw new ArgumentException("newValue must be of type managedType.", "newValue");
            }
        }

        protected override void OnValidate(object value)
        {
            if (!typeof(IXLAVIK.Inventor.Nodes.SoRenderObject).IsAssignableFrom(value.GetType()))
            {
                throw new ArgumentException("value must be of type managedType.");
            }
        }
    }
}
