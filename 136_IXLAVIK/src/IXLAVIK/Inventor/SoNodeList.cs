namespace IXLAVIK.Inventor
{
using System;
using System.Collections;
using System.Runtime.InteropServices;

using IXLAVIK.Inventor.Nodes;


/// <summary>
/// Typed collection of SoNode-derived objects.
/// </summary>
public class SoNodeList : CollectionBase
{
    /// <summary>
    /// Fills the list from a native node list, wrapping each element as a managed SoNode. Existing
    /// entries are kept, so callers wanting an exact copy must clear first.
    /// </summary>
    internal unsafe void CopyFrom(global::SoNodeList* nativeList)
    {
        int size =
        global::Module1.ctav((global::SbPList*)(void *)(nativeList));
        for (int index = (int)0; index < size; index++)
        {
        // Items go straight into InnerList, which bypasses the OnInsert and OnValidate checks that
        // Add applies.
        this.InnerList.Add(
        Module1.bnyk(
        Module1.ctdd(nativeList, index), typeof(SoNode)));
        }
    }

    
    /// <summary>
    /// Get or set the SoNode at a specified 
    /// index from the IList collection.
    /// </summary>
    /// <param name="index">
    /// The index into the collection to get or set.
    /// </param>
    public SoNode this[int index]
    {
        get
        {
            var tmpRetVal = ((SoNode)(this.List[index]));
            // Keeps this wrapper reachable until the element has been read.
            GC.KeepAlive(this);
            return tmpRetVal;
        }

        set { this.List[index] = value; }
    }

    /// <summary>
    /// Add specifed SoNode to the IList collection.
    /// </summary>
    public int Add(SoNode value)
    {
        var tmpRetVal = this.List.Add(value);
        GC.KeepAlive(this);
        return tmpRetVal;
    }

    /// <summary>
    /// Determine if the IList collection contains a
    /// specific SoNode.
    /// </summary>
    public int IndexOf(SoNode value)
    {
        var tmpRetVal = this.List.IndexOf(value);
        GC.KeepAlive(this);
        return tmpRetVal;
    }

    /// <summary>
    /// Inserts a SoNode to the IList collection.
    /// </summary>
    public void Insert(int index, SoNode value)
    {
        this.List.Insert(index, value);
    }

    /// <summary>
    /// Removes the first occurrence of a specific SoNode 
    /// from the IList collection.
    /// </summary>
    public void Remove(SoNode value)
    {
        this.List.Remove(value);
    }
    
    /// <summary>
    /// Return true if IList collection contains SoNode element.
    /// </summary>
    [return: MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    public bool Contains(SoNode value)
    {
        var tmpRetVal = this.List.Contains(value);
        GC.KeepAlive(this);
        return tmpRetVal;
    }

    /// <summary>
    /// Every mutating path through List runs one of these hooks. A null value throws
    /// NullReferenceException from GetType rather than ArgumentException.
    /// </summary>
    protected override void OnInsert(int index, object value)
    {
        if (!typeof(SoNode).IsAssignableFrom(value.GetType()))
            throw new ArgumentException("value must be of type " +
                                        "managedType.", ("value"));
    }
    
    /// <summary>
    /// Also validates on removal, so removing a non-SoNode object throws instead of being silently
    /// ignored.
    /// </summary>
    protected override void OnRemove(int index, object value)
    {
        if (!typeof(SoNode).IsAssignableFrom(value.GetType()))
            throw new ArgumentException("value must be of type " +
                                        "managedType.", ("value"));
    }
    
    /// <summary>
    /// Only the incoming value is checked. The old value was already validated when it was stored.
    /// </summary>
    protected override void OnSet(int index, object oldValue,
                                  object newValue)
    {
        if (!typeof(SoNode).IsAssignableFrom(newValue.GetType()))
            throw new ArgumentException("newValue must be of " +
                                        "type managedType.", ("newValue"));
    }
    
    /// <summary>
    /// CollectionBase calls this before insert, remove and set, so each type check runs twice per
    /// mutation.
    /// </summary>
    protected override void OnValidate(object value)
    {
        if (!typeof(SoNode).IsAssignableFrom(value.GetType()))
            throw new ArgumentException("value must be of type " +
                                        "managedType.");
    }
}
}
