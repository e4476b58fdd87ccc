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
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Details;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Fields;

  /// <summary>
  /// List of managed instances inheriting from SoDetail.
  /// 
  /// Only public methods from CollectionBase are expose here.
  /// </summary>
  public class SoDetailList : System.Collections.CollectionBase
  {
    /// <summary>
    /// Constructor initializes the list.
    /// </summary>
		public SoDetailList()
		{
    }
    
    /// <summary>
    /// Appends one managed wrapper per native entry, in native order, onto whatever the list
    /// already holds; it does not clear first.
    /// </summary>
    unsafe internal void CopyFrom(global::SoDetailList* nativeList)
    {
      int nNode;
      int num;
      
      // The count is read once before the loop, so the native list must not change while it is
      // copied.
      for(num = global::Module1.ctav((SbPList*)nativeList), nNode = 0; nNode < num; nNode++)
      {
        Add((SoDetail)(Module1.bogq(Module1.ctbm(nativeList,nNode), typeof(SoDetail))));
      }
    }
    
    /// <summary>
    /// Returns the element at specified index.
    /// </summary>
    public SoDetail this[int index]
    {
			get
			{
        // GC.KeepAlive keeps this wrapper reachable until the read has finished.
        SoDetail result = (SoDetail) List[index];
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
    public int Add(SoDetail value)
    {
      int result = List.Add(value);
      GC.KeepAlive(this);
      return result;
    }
    
    /// <summary>
    /// Returns the first occurence of value in this list.
    /// </summary>
    public int IndexOf(SoDetail value)
    {
      int result = List.IndexOf(value);
      GC.KeepAlive(this);
      return result;
    }
    
    /// <summary>
    /// Inserts value at given index.
    /// </summary>
    public void Insert(int index, SoDetail value)
    {
      List.Insert(index, value);
    }
    
    /// <summary>
    /// Removes value from the list.
    /// </summary>
    public void Remove(SoDetail value)
    {
      List.Remove(value);
    }
    
    /// <summary>
    /// Indicates if value is in this list.
    /// </summary>
    public bool Contains(SoDetail value)
    {
      bool result = List.Contains(value);
      GC.KeepAlive(this);
      return result;
    }
    
		/// <summary>
		/// Every hook below throws ArgumentException for any element that is not an SoDetail, so
		/// the list only ever holds SoDetail instances.
		/// </summary>
		protected override void OnInsert(int index, Object value)
		{
			//  Make sure the value is a managedType.
      if (!(typeof(SoDetail)).IsAssignableFrom(value.GetType()))
        throw new System.ArgumentException("value must be of type managedType.",
          "value");
    }

    /// <summary>
    /// A null value throws NullReferenceException here through GetType rather than
    /// ArgumentException.
    /// </summary>
    protected override void OnRemove(int index, Object value)
    {
      //  Make sure the value is a managedType.
      if (!(typeof(SoDetail)).IsAssignableFrom(value.GetType()))
        throw new System.ArgumentException("value must be of type managedType.",
          "value");
    }

    protected override void OnSet(int index, Object oldValue, Object newValue)
    {
      //  Make sure the value is a managedType.
      if (!(typeof(SoDetail)).IsAssignableFrom(newValue.GetType()))
        throw new System.ArgumentException("newValue must be of type managedType.",
          "newValue");
     }

    /// <summary>
    /// OnValidate runs before each insert, set and remove, so a null value throws
    /// NullReferenceException.
    /// </summary>
    protected override void OnValidate(Object value)
    {
      if (!(typeof(SoDetail)).IsAssignableFrom(value.GetType()))
        throw new System.ArgumentException("value must be of type managedType.");
    }

  }
}
