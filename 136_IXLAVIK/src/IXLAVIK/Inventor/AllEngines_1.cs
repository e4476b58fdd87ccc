namespace IXLAVIK.Inventor
{
    using IXLAVIK.Inventor;
    using System.Linq;
    using System;
    using IXLAVIK.Base;
    using IXLAVIK.GL;
    using System.Runtime.InteropServices;
    using IXLAVIK.Inventor.Sensors;
    
    /// <summary>
    /// Class to wrap lists of pointers to sensor objects.
    /// </summary>
    /// <remarks>
    /// Provides a type-safe collection of SoSensors.
    /// </remarks>
    public class SoSensorList : System.Collections.CollectionBase
    {
        /// <summary>
        /// Insert all elements from a native SoSensorList.
        /// </summary>
        /// <remarks>
        /// For internal use only.
        /// </remarks>
        internal unsafe void CopyFrom(global::SoSensorList* nativeList)
        {
            // The native list is read through its SbPList base, taking the count once; if the list
            // changes during the copy, the loop still uses that first count.
            int listCount = SoSensorListAPI.getLength((global::SbPList*)nativeList);
            for (int i = 0; i < listCount; ++i)
            {
                // If GetManagedObject returns an object that is not an SoSensor, the as cast turns
                // it into null, and OnValidate's call to value.GetType() then throws on it.
                Add(SoNetBase.GetManagedObject(SoSensorListAPI.get((global::SbPList*)nativeList, i), typeof(SoSensor)) as SoSensor);
            }
        }
        
        /// <summary>
        /// Indexer property.
        /// 1-dimensional indexer property for the 'SoSensorList' type.
        /// </summary>
        public IXLAVIK.Inventor.Sensors.SoSensor this[int index]
        {
            get
            {
                // The cast throws InvalidCastException if the stored item is not an SoSensor,
                // though the validation hooks prevent that case.
                IXLAVIK.Inventor.Sensors.SoSensor returnValue = (IXLAVIK.Inventor.Sensors.SoSensor) this.List[index];
                // Keeps the collection reachable until the read has finished.
                System.GC.KeepAlive( this );
                return returnValue;
            }
            set
            {
                this.List[index] = value;
            }
        }
        
        /// <summary>
        /// Add a managed 'SoSensor'-object to the collection.
        /// </summary>
        /// <param name="value">
        /// The managed 'SoSensor'-object to add.
        /// </param>
        /// <returns>
        /// The index where the element was added or an exception was thrown.
        /// </returns>
        public int Add(IXLAVIK.Inventor.Sensors.SoSensor value)
        {
            int returnValue = this.List.Add(value);
            System.GC.KeepAlive( this );
            return returnValue;
        }
        
        /// <summary>
        /// Get the index of the matching managed 'SoSensor'-object.
        /// </summary>
        /// <param name="value">
        /// The managed 'SoSensor'-object to find.
        /// </param>
        /// <returns>
        /// The index of the matching 'SoSensor'-object or -1 if the
        /// matching element couldn't be found.
        /// </returns>
        public int IndexOf(IXLAVIK.Inventor.Sensors.SoSensor value)
        {
            int returnValue = this.List.IndexOf(value);
            System.GC.KeepAlive( this );
            return returnValue;
        }
        
        /// <summary>
        /// Insert a managed 'SoSensor'-object to the collection at position 'index'.
        /// </summary>
        /// <param name="index">The zero based index of where to insert this element.</param>
        /// <param name="value">The managed 'SoSensor'-object to add.</param>
        public void Insert(int index, IXLAVIK.Inventor.Sensors.SoSensor value)
        {
            this.List.Insert(index, value);
        }
        
        /// <summary>
        /// Remove a managed 'SoSensor'-object from the collection.
        /// </summary>
        /// <param name="value">The managed 'SoSensor'-object to remove.</param>
        public void Remove(IXLAVIK.Inventor.Sensors.SoSensor value)
        {
            this.List.Remove(value);
        }
        
        /// <summary>
        /// Test for a managed 'SoSensor'-object in the collection.
        /// </summary>
        /// <param name="value">The managed 'SoSensor'-object to search for.</param>
        /// <returns>True if the object could be found, othervise false.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool Contains(IXLAVIK.Inventor.Sensors.SoSensor value)
        {
            bool returnValue = this.List.Contains(value);
            System.GC.KeepAlive( this );
            return returnValue;
        }
        
        /// <summary>
        /// Validate the type of objects added to this collection.
        /// </summary>
        protected override void OnInsert(int index, object value)
        {
            // A null value throws NullReferenceException here rather than ArgumentException, so
            // null entries are never accepted.
            if( !typeof(IXLAVIK.Inventor.Sensors.SoSensor).IsAssignableFrom(value.GetType()) )
            {
                throw new System.ArgumentException("value must be of type managedType.", "value");
            }
        }
        
        /// <summary>
        /// Validate the type of objects removed from this collection.
        /// </summary>
        protected override void OnRemove(int index, object value)
        {
            if( !typeof(IXLAVIK.Inventor.Sensors.SoSensor).IsAssignableFrom(value.GetType()) )
            {
                throw new System.ArgumentException("value must be of type managedType.", "value");
            }
        }
        
        /// <summary>
        /// Validate the type of objects set in this collection.
        /// </summary>
        protected override void OnSet(int index, object oldValue, object newValue)
        {
            // Only the new value is checked; the old value is not inspected.
            if( !typeof(IXLAVIK.Inventor.Sensors.SoSensor).IsAssignableFrom(newValue.GetType()) )
            {
                throw new System.ArgumentException("newValue must be of type managedType.", "newValue");
            }
        }
        
        /// <summary>
        /// Validate the type of objects in this collection.
        /// </summary>
        protected override void OnValidate(object value)
        {
            // CollectionBase calls this before every insert, set and remove, so the type rule also
            // covers direct use of IList.
            if( !typeof(IXLAVIK.Inventor.Sensors.SoSensor).IsAssignableFrom(value.GetType()) )
            {
                throw new System.ArgumentException("value must be of type managedType.");
            }
        }
    }
}

namespace vc.cppcli.attributes.Sensors
{
    /// This attribute is added by vector_codegen.
    [global::System.AttributeUsage(global::System.AttributeTargets.Assembly, AllowMultiple = true)]
    
    /// <summary>
    /// An internal class that serves the following purposes:
    /// 1. The class is used to change the namespace declaration in namespace IXLAVIK.Inventor
    /// closed in the rest of this file into a nested namespace (declared inside of another namespace).
    /// This is necessary since the file will define enclosIng namespaces.
    /// 2. Allows the code generator to identify the enclosing namespaces belonging to this file so that
    /// they don't accidentally will get wrapped in other namespace declarations.
    /// </summary>
    internal class CppInlineNamespaceAttribute : System.Attribute
    {
        /// <summary>
        /// The parameter is ignored; only the presence of the attribute counts.
        /// </summary>
        public CppInlineNamespaceAttribute(string namespaceName)
        {
        }
    }
}
