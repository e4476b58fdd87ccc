namespace IXLAVIK.Inventor
{
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using IXLAVIK.Collections;
using IXLAVIK.Util;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Engines;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Nodes;

  /// <summary>
  /// List of managed instances inheriting from SoField
  /// Only public methods from CollectionBase are expose here.
  /// </summary>
  public class SoFieldList : System.Collections.CollectionBase
  {
    /// <summary>
    /// Constructor initializes the list.
    /// </summary>
		public SoFieldList()
		{
    }
    
    /// <summary>
    /// Appends one managed SoField wrapper per native entry, in native order, without clearing
    /// first.
    /// </summary>
    unsafe internal void CopyFrom(global::SoFieldList* nativeList)
    {
      int nNode;
      int num;
      
      // The count is read once; the native list must not grow or shrink while it is copied.
      for(num = global::Module1.ctav((SbPList*)nativeList), nNode = 0; nNode < num; nNode++)
      {
        Add((SoField)(Module1.bogt(Module1.ctbu(nativeList,nNode), typeof(SoField))));
      }
    }
    
    /// <summary>
    /// Returns the element at specified index.
    /// </summary>
    public SoField this[int index]
    {
			get
			{
        // GC.KeepAlive holds this list until the element has been read.
        SoField result = (SoField) List[index];
        GC.KeepAlive(this);
        return result;
			}
			set
			{
				List[index] = value;
			}
    }
    
    /// <summary>
    /// Adds value to the list.
    /// </summary>
    public int Add(SoField value)
    {
      int result = List.Add(value);
      GC.KeepAlive(this);
      return result;
    }
    
    /// <summary>
    /// Returns the first occurence of value in this list.
    /// </summary>
    public int IndexOf(SoField value)
    {
      int result = List.IndexOf(value);
      GC.KeepAlive(this);
      return result;
    }
    
    /// <summary>
    /// Inserts value at given index.
    /// </summary>
    public void Insert(int index, SoField value)
    {
      List.Insert(index, value);
    }
    
    /// <summary>
    /// Removes value from the list.
    /// </summary>
    public void Remove(SoField value)
    {
      List.Remove(value);
    }
    
    /// <summary>
    /// Indicates if value is in this list.
    /// </summary>
    public bool Contains(SoField value)
    {
      bool result = List.Contains(value);
      GC.KeepAlive(this);
      return result;
    }
    
		/// <summary>
		/// The hooks reject non-SoField objects with ArgumentException, so the typed indexer cast
		/// always succeeds.
		/// </summary>
		protected override void OnInsert(int index, Object value)
		{
			//  Make sure the value is a managedType.
      if (!(typeof(SoField)).IsAssignableFrom(value.GetType()))
        throw new System.ArgumentException("value must be of type managedType.",
          "value");
    }

    /// <summary>
    /// A null value throws NullReferenceException from GetType.
    /// </summary>
    protected override void OnRemove(int index, Object value)
    {
      //  Make sure the value is a managedType.
      if (!(typeof(SoField)).IsAssignableFrom(value.GetType()))
        throw new System.ArgumentException("value must be of type managedType.",
          "value");
    }

    protected override void OnSet(int index, Object oldValue, Object newValue)
    {
      //  Make sure the value is a managedType.
      if (!(typeof(SoField)).IsAssignableFrom(newValue.GetType()))
        throw new System.ArgumentException("newValue must be of type managedType.",
          "newValue");
     }

    /// <summary>
    /// CollectionBase calls this on insert, set and remove; null fails through GetType.
    /// </summary>
    protected override void OnValidate(Object value)
    {
      if (!(typeof(SoField)).IsAssignableFrom(value.GetType()))
        throw new System.ArgumentException("value must be of type managedType.");
    }

  }
}
