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
  /// List of managed instances inheriting from SoEngine
  /// Only public methods from CollectionBase are expose here.
  /// </summary>
  public class SoEngineList : System.Collections.CollectionBase
  {
    /// <summary>
    /// Constructor initializes the list.
    /// </summary>
		public SoEngineList()
		{
    }
    
    /// <summary>
    /// Appends one managed SoEngine wrapper per native entry, in native order, without clearing the
    /// existing contents.
    /// </summary>
    unsafe internal void CopyFrom(global::SoEngineList* nativeList)
    {
      int nNode;
      int num;
      
      // The count is read once; entries added natively during the copy are not picked up.
      for(num = global::Module1.ctav((SbPList*)nativeList), nNode = 0; nNode < num; nNode++)
      {
        Add((SoEngine)(Module1.bogr(Module1.ctbo(nativeList,nNode), typeof(SoEngine))));
      }
    }
    
    /// <summary>
    /// Returns the element at specified index.
    /// </summary>
    public SoEngine this[int index]
    {
			get
			{
        // GC.KeepAlive keeps this list reachable until the element has been read.
        SoEngine result = (SoEngine) List[index];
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
    public int Add(SoEngine value)
    {
      int result = List.Add(value);
      GC.KeepAlive(this);
      return result;
    }
    
    /// <summary>
    /// Returns the first occurence of value in this list.
    /// </summary>
    public int IndexOf(SoEngine value)
    {
      int result = List.IndexOf(value);
      GC.KeepAlive(this);
      return result;
    }
    
    /// <summary>
    /// Inserts value at given index.
    /// </summary>
    public void Insert(int index, SoEngine value)
    {
      List.Insert(index, value);
    }
    
    /// <summary>
    /// Removes value from the list.
    /// </summary>
    public void Remove(SoEngine value)
    {
      List.Remove(value);
    }
    
    /// <summary>
    /// Indicates if value is in this list.
    /// </summary>
    public bool Contains(SoEngine value)
    {
      bool result = List.Contains(value);
      GC.KeepAlive(this);
      return result;
    }
    
		/// <summary>
		/// The hooks reject any object that is not an SoEngine, so the typed indexer cast can never
		/// fail.
		/// </summary>
		protected override void OnInsert(int index, Object value)
		{
			//  Make sure the value is a managedType.
      if (!(typeof(SoEngine)).IsAssignableFrom(value.GetType()))
        throw new System.ArgumentException("value must be of type managedType.",
          "value");
    }

    /// <summary>
    /// A null value reaches GetType and throws NullReferenceException instead of ArgumentException.
    /// </summary>
    protected override void OnRemove(int index, Object value)
    {
      //  Make sure the value is a managedType.
      if (!(typeof(SoEngine)).IsAssignableFrom(value.GetType()))
        throw new System.ArgumentException("value must be of type managedType.",
          "value");
    }

    protected override void OnSet(int index, Object oldValue, Object newValue)
    {
      //  Make sure the value is a managedType.
      if (!(typeof(SoEngine)).IsAssignableFrom(newValue.GetType()))
        throw new System.ArgumentException("newValue must be of type managedType.",
          "newValue");
     }

    /// <summary>
    /// CollectionBase calls this on insert, set and remove; null fails here through GetType.
    /// </summary>
    protected override void OnValidate(Object value)
    {
      if (!(typeof(SoEngine)).IsAssignableFrom(value.GetType()))
        throw new System.ArgumentException("value must be of type managedType.");
    }

  }
}
