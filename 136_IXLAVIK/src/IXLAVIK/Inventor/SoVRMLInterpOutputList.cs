/*
 * Provides the same typed-list pattern for SoVRMLInterpOutput wrappers. CopyFrom uses Module1.ecux
 * for the count, Module1.edbp to fetch each native entry and Module1.clcf to wrap it. Each wrapped
 * entry is then appended through Add. Every public member goes through CollectionBase's List, so
 * the overridden hooks below check each value on its way in or out.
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

    public class SoVRMLInterpOutputList: CollectionBase
    {
        /// <summary>
        /// Adds after any existing contents rather than replacing them. Native order is kept: an
        /// empty collection filled from three native entries holds them at indices 0, 1 and 2.
        /// </summary>
        internal unsafe void CopyFrom(global::SoVRMLInterpOutputList* nativeList)
        {
            int c = (int)global::Module1.ecux((global::SbPList*)nativeList);

            for (int i = 0; i < c; i++)
            {
                // A wrapper of another type throws InvalidCastException at the cast. A null
                // wrapper gets past the cast but fails in OnValidate, where GetType is called on
                // it.
                this.Add((SoVRMLInterpOutput)global::Module1.clcf(global::Module1.edbp(nativeList, i), typeof(SoVRMLInterpOutput)));
            }
        }

        public IXLAVIK.Inventor.VRMLnodes.SoVRMLInterpOutput this[int index]
        {
            get
            {
                return (SoVRMLInterpOutput)List[index];
            }
            set
            {
                List[index] = value;
            }
        }

        /// <summary>
        /// The returned index is the new item's position, for example 0 for the first item added.
        /// </summary>
        public int Add(IXLAVIK.Inventor.VRMLnodes.SoVRMLInterpOutput value)
        {
            return List.Add(value);
        }

        public int IndexOf(IXLAVIK.Inventor.VRMLnodes.SoVRMLInterpOutput value)
        {
            return List.IndexOf(value);
        }

        public void Insert(int index, IXLAVIK.Inventor.VRMLnodes.SoVRMLInterpOutput value)
        {
            List.Insert(index, value);
        }

        public void Remove(IXLAVIK.Inventor.VRMLnodes.SoVRMLInterpOutput value)
        {
            List.Remove(value);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool Contains(IXLAVIK.Inventor.VRMLnodes.SoVRMLInterpOutput value)
        {
            return List.Contains(value);
        }

        /// <summary>
        /// CollectionBase has already called OnValidate with this value, so on add and insert this
        /// test runs a second time.
        /// </summary>
        protected override void OnInsert(int index, object value)
        {
            if (!(typeof(IXLAVIK.Inventor.VRMLnodes.SoVRMLInterpOutput).IsAssignableFrom(value.GetType())))
                throw new System.ArgumentException("value must be of type managedType.", "value");
        }

        protected override void OnRemove(int index, object value)
        {
            if (!(typeof(IXLAVIK.Inventor.VRMLnodes.SoVRMLInterpOutput).IsAssignableFrom(value.GetType())))
                throw new System.ArgumentException("value must be of type managedType.", "value");
        }

        /// <summary>
        /// Checks the new value only; the value it replaces is not tested.
        /// </summary>
        protected override void OnSet(int index, object oldValue, object newValue)
        {
            if (!(typeof(IXLAVIK.Inventor.VRMLnodes.SoVRMLInterpOutput).IsAssignableFrom(newValue.GetType())))
                throw new System.ArgumentException("newValue must be of type managedType.", "newValue");
        }

        /// <summary>
        /// CollectionBase invokes this before each add, insert, remove and indexer set. Values of
        /// type SoVRMLInterpOutput or a subclass pass, others raise ArgumentException, and null
        /// fails in GetType.
        /// </summary>
        protected override void OnValidate(object value)
        {
            if (!(typeof(IXLAVIK.Inventor.VRMLnodes.SoVRMLInterpOutput).IsAssignableFrom(value.GetType())))
                throw new System.ArgumentException("value must be of type managedType.");
        }

    }
}
