/*
 * Holds SoVRMLInterpolator wrappers in a typed list built on CollectionBase, and can fill it from
 * a native list. CopyFrom takes a count from Module1.ecux, fetches each native entry by index with
 * Module1.edbo, wraps it with Module1.clcd and appends it through Add. The public members hand
 * their work to CollectionBase's List. List in turn calls the OnValidate, OnInsert, OnRemove and
 * OnSet overrides, which reject any value that is not an SoVRMLInterpolator.
 */
namespace IXLAVIK.Inventor
{
using System;
using System.Collections.Generic;
using System.Collections;
using System.Runtime.InteropServices;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Nodekits;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.VRMLnodes;

    public class SoVRMLInterpList: CollectionBase
    {
        /// <summary>
        /// Appends to what the collection already holds and does not clear it first, so calling it
        /// twice on the same native list stores every entry twice. Entries keep native index order:
        /// with two items already present, native entries 0, 1 and 2 land at positions 2, 3 and 4.
        /// </summary>
        internal unsafe void CopyFrom(global::SoVRMLInterpList* nativeList)
        {
            int count = (int)global::Module1.ecux((global::SbPList*)nativeList);

            for (int i = 0; i < count; i++)
            {
                // The cast throws InvalidCastException if the wrapper is some other type. A null
                // wrapper passes the cast but then fails in OnValidate when GetType is called on
                // it.
                this.Add((SoVRMLInterpolator)global::Module1.clcd(global::Module1.edbo(nativeList, i), typeof(SoVRMLInterpolator)));
            }
        }

        public IXLAVIK.Inventor.VRMLnodes.SoVRMLInterpolator this[int index]
        {
            get
            {
                return (SoVRMLInterpolator)List[index];
            }
            set
            {
                List[index] = value;
            }
        }

        /// <summary>
        /// Returns the zero-based slot the item took, for example 3 when three items were already
        /// stored.
        /// </summary>
        public int Add(IXLAVIK.Inventor.VRMLnodes.SoVRMLInterpolator value)
        {
            return List.Add(value);
        }

        public int IndexOf(IXLAVIK.Inventor.VRMLnodes.SoVRMLInterpolator value)
        {
            return List.IndexOf(value);
        }

        public void Insert(int index, IXLAVIK.Inventor.VRMLnodes.SoVRMLInterpolator value)
        {
            List.Insert(index, value);
        }

        public void Remove(IXLAVIK.Inventor.VRMLnodes.SoVRMLInterpolator value)
        {
            List.Remove(value);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool Contains(IXLAVIK.Inventor.VRMLnodes.SoVRMLInterpolator value)
        {
            return List.Contains(value);
        }

        /// <summary>
        /// CollectionBase runs OnValidate before this hook on add and insert, so the same type test
        /// is applied to the same value twice.
        /// </summary>
        protected override void OnInsert(int index, object value)
        {
            if (!(typeof(IXLAVIK.Inventor.VRMLnodes.SoVRMLInterpolator).IsAssignableFrom(value.GetType())))
                throw new System.ArgumentException("value must be of type managedType.", "value");
        }

        protected override void OnRemove(int index, object value)
        {
            if (!(typeof(IXLAVIK.Inventor.VRMLnodes.SoVRMLInterpolator).IsAssignableFrom(value.GetType())))
                throw new System.ArgumentException("value must be of type managedType.", "value");
        }

        /// <summary>
        /// Only the incoming value is tested; the value being replaced is not examined.
        /// </summary>
        protected override void OnSet(int index, object oldValue, object newValue)
        {
            if (!(typeof(IXLAVIK.Inventor.VRMLnodes.SoVRMLInterpolator).IsAssignableFrom(newValue.GetType())))
                throw new System.ArgumentException("newValue must be of type managedType.", "newValue");
        }

        /// <summary>
        /// CollectionBase calls this before every add, insert, remove and indexed set. Instances of
        /// SoVRMLInterpolator or a derived type pass, and any other type throws ArgumentException.
        /// A null value throws from GetType instead.
        /// </summary>
        protected override void OnValidate(object value)
        {
            if (!(typeof(IXLAVIK.Inventor.VRMLnodes.SoVRMLInterpolator).IsAssignableFrom(value.GetType())))
                throw new System.ArgumentException("value must be of type managedType.");
        }

    }
}
