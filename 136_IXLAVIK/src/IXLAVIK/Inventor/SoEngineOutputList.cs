namespace IXLAVIK.Inventor
{
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using IXLAVIK.Collections;
using IXLAVIK.Util;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Engines;
using IXLAVIK.Inventor.Nodes;

  /// <summary>
  /// List of managed instances inheriting from SoEngineOutput
  /// Only public methods from CollectionBase are expose here.
  /// </summary>
  public class SoEngineOutputList : System.Collections.CollectionBase
  {
    /// <summary>
    /// Constructor initializes the list.
    /// </summary>
		public SoEngineOutputList()
		{
    }
    
    /// <summary>
    /// Appends one SoEngineOutput wrapper per native entry, in native order, onto the current
    /// contents.
    /// </summary>
    unsafe internal void CopyFrom(global::SoEngineOutputList* nativeList)
    {
      int nNode;
      int num;
      
      // The count is fixed before the loop starts, so the native list must stay unchanged while it
      // is copied.
      for(num = global::Module1.ctav((SbPList*)nativeList), nNode = 0; nNode < num; nNode++)
      {
        Add((SoEngineOutput)(Module1.bogs(Module1.ctbp(nativeList,nNode), typeof(SoEngineOutput))));
      }
    }
    
    /// <summary>
    /// Returns the element at specified index.
    /// </summary>
    public SoEngineOutput this[int index]
    {
			get
			{
        // GC.KeepAlive holds this list until the element has been fetched.
        SoEngineOutput result = (SoEngineOutput) List[index];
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
    public int Add(SoEngineOutput value)
    {
      int result = List.Add(value);
      GC.KeepAlive(this);
      return result;
    }
    
    /// <summary>
    /// Returns the first occurence of value in this list.
    /// </summary>
    public int IndexOf(SoEngineOutput value)
    {
      int result = List.IndexOf(value);
      GC.KeepAlive(this);
      return result;
    }
    
    /// <summary>
    /// Inserts value at given index.
    /// </summary>
    public void Insert(int index, SoEngineOutput value)
    {
      List.Insert(index, value);
    }
    
    /// <summary>
    /// Removes value from the list.
    /// </summary>
    public void Remove(SoEngineOutput value)
    {
      List.Remove(value);
    }
    
    /// <summary>
    /// Indicates if value is in this list.
    /// </summary>
    public bool Contains(SoEngineOutput value)
    {
      bool result = List.Contains(value);
      GC.KeepAlive(this);
      return result;
    }
    
		/// <summary>
		/// Each hook accepts only SoEngineOutput or a subclass and throws ArgumentException
		/// otherwise.
		/// </summary>
		protected override void OnInsert(int index, Object value)
		{
			//  Make sure the value is a managedType.
      if (!(typeof(SoEngineOutput)).IsAssignableFrom(value.GetType()))
        throw new System.ArgumentException("value must be of type managedType.",
          "value");
    }

    /// <summary>
    /// For a null value, GetType throws NullReferenceException before the type test can run.
    /// </summary>
    protected override void OnRemove(int index, Object value)
    {
      //  Make sure the value is a managedType.
      if (!(typeof(SoEngineOutput)).IsAssignableFrom(value.GetType()))
        throw new System.ArgumentException("value must be of type managedType.",
          "value");
    }

    protected override void OnSet(int index, Object oldValue, Object newValue)
    {
      //  Make sure the value is a managedType.
      if (!(typeof(SoEngineOutput)).IsAssignableFrom(newValue.GetType()))
        throw new System.ArgumentException("newValue must be of type managedType.",
          "newValue");
     }

    /// <summary>
    /// Runs for insert, set and remove; null is not accepted here.
    /// </summary>
    protected override void OnValidate(Object value)
    {
      if (!(typeof(SoEngineOutput)).IsAssignableFrom(value.GetType()))
        throw new System.ArgumentException("value must be of type managedType.");
    }

  }
}
