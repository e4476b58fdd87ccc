/*
 * Keeps a list of System.Type values on top of CollectionBase, with typed members that forward to
 * its untyped List. The override hooks reject any stored object that is not a Type, whether it
 * arrives through these members or through the base IList. CopyFrom fills the list from a native
 * type list by reading its length, then each entry by index.
 */
namespace IXLAVIK.Inventor
{
  /// <summary>
  ///  
  ///   List for SoType.
  ///    
  /// </summary>
  public class SoTypeList: System.Collections.CollectionBase {
    #region SoTypeList properties
    #region SoTypeList indexers
    /// <summary>
    /// Reads cast the stored object back to Type; writes go through List, so OnValidate and OnSet
    /// check the value before it is stored.
    /// </summary>
    public new System.Type this[System.Int32 index] {
      get {
        global::System.Type __result0;
        __result0=(global::System.Type)List[index];
        System.GC.KeepAlive(this);
        return (System.Type) __result0;
      }
      set {
        List[index]=value;
      }
    }
    #endregion
    #endregion
    #region SoTypeList methods
    /// <summary>
    /// Replaces the items with the types of a native type list; a null list leaves this one empty.
    /// </summary>
    internal unsafe void CopyFrom(System.IntPtr nativeTypeList) {
      // Clearing first makes the copy replace earlier items rather than append to them; a zero
      // pointer gives a count of 0, so the list stays empty.
      Clear();
      int count = nativeTypeList == System.IntPtr.Zero ? 0 : global::Module1.SoTypeList_getLength(nativeTypeList.ToPointer());
      for (int i = 0; i < count; i++) {
        Add(global::Module1.SoTypeList_get(nativeTypeList.ToPointer(), i));
      }
    }

    public int Add(System.Type value) {
      global::System.Int32 __result0;
      __result0=List.Add(value);
      System.GC.KeepAlive(this);
      return __result0;
    }

    public int IndexOf(System.Type value) {
      global::System.Int32 __result0;
      __result0=List.IndexOf(value);
      System.GC.KeepAlive(this);
      return __result0;
    }

    public new void Insert(int index, System.Type value) {
      List.Insert(index, value);
    }

    public void Remove(System.Type value) {
      // A value not found in the list makes the base Remove throw ArgumentException.
      List.Remove(value);
    }

    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    public bool Contains(System.Type value) {
      global::System.Boolean __result0;
      __result0=List.Contains(value);
      System.GC.KeepAlive(this);
      return __result0;
    }

    protected override void OnInsert(int index, object value) {
      unsafe
      {
        if (!typeof(System.Type).IsAssignableFrom(value.GetType())) {
          throw new System.ArgumentException("value must be of type managedType.", "value");
        }
      }
    }

    protected override void OnRemove(int index, object value) {
      unsafe
      {
        if (!typeof(System.Type).IsAssignableFrom(value.GetType())) {
          throw new System.ArgumentException("value must be of type managedType.", "value");
        }
      }
    }

    protected override void OnSet(int index, object oldValue, object newValue) {
      unsafe
      {
        if (!typeof(System.Type).IsAssignableFrom(newValue.GetType())) {
          throw new System.ArgumentException("newValue must be of type managedType.", "newValue");
        }
      }
    }

    /// <summary>
    /// This replaces the base null check, so a null value reaches GetType() and throws
    /// NullReferenceException instead of ArgumentNullException.
    /// </summary>
    protected override void OnValidate(object value) {
      unsafe
      {
        if (!typeof(System.Type).IsAssignableFrom(value.GetType())) {
          throw new System.ArgumentException("value must be of type managedType.");
        }
      }
    }
    #endregion
  }
}
