/*
 * Wraps a native picked point and provides a typed list of such wrappers. Each SoPickedPoint
 * getter passes the unmanaged handle, and optionally a node's handle, to a Module1 function. It
 * then either maps a returned object pointer to a managed wrapper, where null stays null, or reads
 * a returned vector or matrix with SbUtils.Marshall. The parameterless overloads pass a null node
 * to their node-taking forms. A GCHandle keeps the last detail given to SetDetail reachable until
 * it is replaced or the wrapper is disposed; disposal also schedules native deletion through
 * PanObjectManager. SoPickedPointList accepts only SoPickedPoint instances and can be filled from
 * a native list.
 */
namespace IXLAVIK.Inventor
{
using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Diagnostics = System.Diagnostics;

using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Details;


public class SoPickedPoint : SoNetBase
{
    #region Fields
    /// <summary>
    /// Shared by all instances and handed to PanObjectManager.ScheduleDelete, together with the
    /// native handle, when a wrapper that owns its native object is disposed.
    /// </summary>
    static SoNetBase.DeleteDelegate deleteDelegate;

    /// <summary>
    /// A Normal, non-pinned handle that keeps the managed SoDetail from SetDetail reachable while
    /// native code holds only its raw handle. It is unallocated when no detail, or a null detail,
    /// was set.
    /// </summary>
    System.Runtime.InteropServices.GCHandle m_setDetail_detail_StrongReference;

    #endregion

    #region Destructor
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override void DisposeInternal(
        [MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposingManaged)
    {
        // A second dispose skips this whole release step, but base.DisposeInternal still runs
        // every time. The detail handle is freed first. Native deletion is scheduled only when
        // this wrapper owns the native object, and a zero handle in that case raises a Trace.Fail
        // report rather than an exception.
        if (!this.HasDispose)
        {
            if (m_setDetail_detail_StrongReference.IsAllocated)
                m_setDetail_detail_StrongReference.Free();

            if (this.DeleteUnmanagedWhenDisposing)
            {
                if (this.UnmanagedHandleNoThrow != IntPtr.Zero)
                {
                    // Get a new object handle to pass to the scheduler
                    IntPtr tmpHandle = this.UnmanagedHandleNoThrow;

                    // GetType() passes the concrete wrapper type, and disposingManaged is
                    // forwarded unchanged to the scheduler.
                    PanObjectManager.ScheduleDelete(
                        deleteDelegate, tmpHandle, GetType(), disposingManaged);
                }
                else
                {
                    Diagnostics::Trace.Fail(
                        string.Format("Attempt to schedule delete of an uninitialized managed object of type {0}", this.GetType().FullName));
                }
            }
        }
        base.DisposeInternal(disposingManaged);
    }
    #endregion

    #region Initialization
    protected internal unsafe SoPickedPoint(System.IntPtr obj,
                                            IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
    {
        IntPtr ptr;
        // The cast to the native type and back leaves the address unchanged; the handle is
        // registered before InitializeManagedFields runs.
        global::SoPickedPoint* typedObj = (global::SoPickedPoint*)(void*)(obj);
        ptr =  new IntPtr(typedObj);
        SetUnmanagedHandle(ptr);

        this.InitializeManagedFields();
    }

    /// <summary>
    /// Passes only the command to the base and attaches no native handle.
    /// </summary>
    protected internal SoPickedPoint(
        IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
    {}
    #endregion
    #region Public Methods
    public unsafe SoDetail GetDetail(SoNode node)
    {
        global::SoDetail* nativeReturnValue;
        Type toType;
        SoNetBase tempReferenceTargetDeclaredType;
        // The node reaches native code only as its unmanaged handle; the parameterless GetDetail
        // sends a null node here.
        System.IntPtr unmanagedNode = SoNetBase.GetUnmanagedHandle(
            node);
        nativeReturnValue = Module1.dakt((global::SoPickedPoint*)(void*)(this.UnmanagedHandle), (global::SoNode*)(void*)(unmanagedNode));
        // A null native result returns null rather than a wrapper. GC.KeepAlive on both paths
        // keeps this wrapper from being collected before the native call that used its handle has
        // finished.
        if(nativeReturnValue == null)
        {
            GC.KeepAlive(this);
            return null;
        }

        toType = typeof(SoDetail);
        
        // The native pointer goes to Module1.bogq with SoDetail as the target type, and the result
        // is cast back; a result of another type would throw InvalidCastException.
        tempReferenceTargetDeclaredType = Module1.bogq(nativeReturnValue, toType);
        GC.KeepAlive(this);
        return ((SoDetail)(tempReferenceTargetDeclaredType));
    }

    public SoDetail GetDetail()
    {
        return GetDetail(((SoNode)(null)));
    }

    public unsafe SoPickedPoint Copy()
    {
        global::SoPickedPoint* nativeReturnValue;
        IntPtr ptr;
        // Returns null when the native copy is null; otherwise GetInstance<SoPickedPoint> supplies
        // the managed wrapper for the new native pointer.
        nativeReturnValue = Module1.daks((global::SoPickedPoint*)(void*)(this.UnmanagedHandle));
        if(nativeReturnValue == null)
        {
            GC.KeepAlive(this);
            return null;
        }

        ptr =  new IntPtr(nativeReturnValue);
        
        SoPickedPoint tmpRetVal = SoNetBase.GetInstance<SoPickedPoint>(ptr);
        GC.KeepAlive(this);
        return tmpRetVal;
    }

    public unsafe SbVec3f GetPoint()
    {
        global::SbVec3f* nativeReturnValue;
        SbVec3f __returnVal;
        nativeReturnValue = Module1.dakj((global::SoPickedPoint*)(void*)(this.UnmanagedHandle));
        // Each Marshall call in this class pairs its type with a fixed byte count: 12 for SbVec3f,
        // 16 for SbVec4f and 64 for SbMatrix. Changing a type here means changing its count with
        // it.
        __returnVal = SbUtils.Marshall<SbVec3f>(
            (IntPtr)(void*)(nativeReturnValue), 12);
        GC.KeepAlive(this);
        return __returnVal;
    }

    /// <summary>
    /// This method and the six parameterless methods after it pass a null node, leaving the choice
    /// of object space to the node-taking overload.
    /// </summary>
    public SbVec3f GetObjectNormal()
    {
        return GetObjectNormal(((SoNode)(null)));
    }

    public SbVec3f GetObjectPoint()
    {
        return GetObjectPoint(((SoNode)(null)));
    }

    public SbVec4f GetObjectTextureCoords()
    {
        return GetObjectTextureCoords(((SoNode)(null)));
    }

    public SbMatrix GetWorldToObject()
    {
        return GetWorldToObject(((SoNode)(null)));
    }

    public SbMatrix GetObjectToWorld()
    {
        return GetObjectToWorld(((SoNode)(null)));
    }

    public SbMatrix GetImageToObject()
    {
        return GetImageToObject(((SoNode)(null)));
    }

    public SbMatrix GetObjectToImage()
    {
        return GetObjectToImage(((SoNode)(null)));
    }

    /// <summary>
    /// The normal at the picked point in the object space of node (the tail of the path when null).
    /// </summary>
    public unsafe SbVec3f GetObjectNormal(SoNode node)
    {
        IntPtr nodePtr = SoNetBase.GetUnmanagedHandle(node);
        global::SbVec3f* nativeReturnValue = Module1.SoPickedPoint_getObjectNormal((global::SoPickedPoint*)(void*)(this.UnmanagedHandle), (global::SoNode*)nodePtr.ToPointer());
        SbVec3f __returnVal = SbUtils.Marshall<SbVec3f>((IntPtr)(void*)(nativeReturnValue), 12);
        // Only the node's raw handle reached native code, so the node itself is kept alive until
        // the call returns; the node-taking methods below follow the same pattern.
        GC.KeepAlive(node);
        GC.KeepAlive(this);
        return __returnVal;
    }

    public unsafe SbVec3f GetObjectPoint(SoNode node)
    {
        IntPtr nodePtr = SoNetBase.GetUnmanagedHandle(node);
        global::SbVec3f* nativeReturnValue = Module1.SoPickedPoint_getObjectPoint((global::SoPickedPoint*)(void*)(this.UnmanagedHandle), (global::SoNode*)nodePtr.ToPointer());
        SbVec3f __returnVal = SbUtils.Marshall<SbVec3f>((IntPtr)(void*)(nativeReturnValue), 12);
        GC.KeepAlive(node);
        GC.KeepAlive(this);
        return __returnVal;
    }

    public unsafe SbVec4f GetObjectTextureCoords(SoNode node)
    {
        IntPtr nodePtr = SoNetBase.GetUnmanagedHandle(node);
        global::SbVec4f* nativeReturnValue = Module1.SoPickedPoint_getObjectTextureCoords((global::SoPickedPoint*)(void*)(this.UnmanagedHandle), (global::SoNode*)nodePtr.ToPointer());
        SbVec4f __returnVal = SbUtils.Marshall<SbVec4f>((IntPtr)(void*)(nativeReturnValue), 16);
        GC.KeepAlive(node);
        GC.KeepAlive(this);
        return __returnVal;
    }

    public unsafe SbMatrix GetWorldToObject(SoNode node)
    {
        IntPtr nodePtr = SoNetBase.GetUnmanagedHandle(node);
        global::SbMatrix* nativeReturnValue = Module1.SoPickedPoint_getWorldToObject((global::SoPickedPoint*)(void*)(this.UnmanagedHandle), (global::SoNode*)nodePtr.ToPointer());
        // The four matrix methods differ only in the native function they call, and each reads 64
        // bytes into an SbMatrix.
        SbMatrix __returnVal = SbUtils.Marshall<SbMatrix>((IntPtr)(void*)(nativeReturnValue), 64);
        GC.KeepAlive(node);
        GC.KeepAlive(this);
        return __returnVal;
    }

    public unsafe SbMatrix GetObjectToWorld(SoNode node)
    {
        IntPtr nodePtr = SoNetBase.GetUnmanagedHandle(node);
        global::SbMatrix* nativeReturnValue = Module1.SoPickedPoint_getObjectToWorld((global::SoPickedPoint*)(void*)(this.UnmanagedHandle), (global::SoNode*)nodePtr.ToPointer());
        SbMatrix __returnVal = SbUtils.Marshall<SbMatrix>((IntPtr)(void*)(nativeReturnValue), 64);
        GC.KeepAlive(node);
        GC.KeepAlive(this);
        return __returnVal;
    }

    public unsafe SbMatrix GetImageToObject(SoNode node)
    {
        IntPtr nodePtr = SoNetBase.GetUnmanagedHandle(node);
        global::SbMatrix* nativeReturnValue = Module1.SoPickedPoint_getImageToObject((global::SoPickedPoint*)(void*)(this.UnmanagedHandle), (global::SoNode*)nodePtr.ToPointer());
        SbMatrix __returnVal = SbUtils.Marshall<SbMatrix>((IntPtr)(void*)(nativeReturnValue), 64);
        GC.KeepAlive(node);
        GC.KeepAlive(this);
        return __returnVal;
    }

    public unsafe SbMatrix GetObjectToImage(SoNode node)
    {
        IntPtr nodePtr = SoNetBase.GetUnmanagedHandle(node);
        global::SbMatrix* nativeReturnValue = Module1.SoPickedPoint_getObjectToImage((global::SoPickedPoint*)(void*)(this.UnmanagedHandle), (global::SoNode*)nodePtr.ToPointer());
        SbMatrix __returnVal = SbUtils.Marshall<SbMatrix>((IntPtr)(void*)(nativeReturnValue), 64);
        GC.KeepAlive(node);
        GC.KeepAlive(this);
        return __returnVal;
    }

    public unsafe Int32 GetMaterialIndex()
    {
        global::System.Int32 nativeReturnValue;
        Int32 __returnVal;
        nativeReturnValue = Module1.dakm((global::SoPickedPoint*)(void*)(this.UnmanagedHandle));
        // The native int is returned unchanged, with no range check.
        __returnVal = nativeReturnValue;
        GC.KeepAlive(this);
        return __returnVal;
    }

    public unsafe SoPath GetPath()
    {
        global::SoPath* nativeReturnValue;
        SoNetBase tempReferenceTargetDeclaredType;
        // Null handling matches GetDetail, here with Module1.bogk and SoPath as the target type.
        nativeReturnValue = Module1.dakn((global::SoPickedPoint*)(void*)(this.UnmanagedHandle));
        if(nativeReturnValue == null)
        {
            GC.KeepAlive(this);
            return null;
        }

        
        tempReferenceTargetDeclaredType = Module1.bogk(nativeReturnValue, typeof(SoPath));
        GC.KeepAlive(this);
        return ((SoPath)(tempReferenceTargetDeclaredType));
    }

    public unsafe SbVec3f GetNormal()
    {
        global::SbVec3f* nativeReturnValue;
        SbVec3f __returnVal;
        nativeReturnValue = Module1.dakk((global::SoPickedPoint*)(void*)(this.UnmanagedHandle));
        __returnVal = SbUtils.Marshall<SbVec3f>(
            (IntPtr)(void*)(nativeReturnValue), 12);
        GC.KeepAlive(this);
        return __returnVal;
    }

    public unsafe SbVec4f GetTextureCoords()
    {
        global::SbVec4f* nativeReturnValue;
        SbVec4f __returnVal;
        nativeReturnValue = Module1.dakl((global::SoPickedPoint*)(void*)(this.UnmanagedHandle));
        __returnVal = SbUtils.Marshall<SbVec4f>(
            (IntPtr)(void*)(nativeReturnValue), 16);
        GC.KeepAlive(this);
        return __returnVal;
    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public unsafe void SetMaterialIndex(Int32 index)
    {
        // Marked Advanced so editors hide it by default; the index reaches native code without any
        // range check.
        Module1.dakp((global::SoPickedPoint*)(void*)(this.UnmanagedHandle), index);
        GC.KeepAlive(this);
    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public unsafe void SetDetail(SoDetail detail, SoNode node)
    {
        // Any handle from an earlier call is freed before a new one is taken, so at most one
        // detail is held; a null detail leaves none allocated.
        if (m_setDetail_detail_StrongReference.IsAllocated)
            m_setDetail_detail_StrongReference.Free();
        if (detail != null)
        {
            var tmpVar = 
                GCHandle.Alloc(detail, GCHandleType.Normal);
            m_setDetail_detail_StrongReference = tmpVar;
        }
        System.IntPtr unmanagedNode;
        // Both arguments reach native code only as unmanaged handles. The node is kept alive until
        // the call returns, and the GCHandle keeps the detail alive beyond it.
        System.IntPtr unmanagedDetail = 
            SoNetBase.GetUnmanagedHandle(detail);
        unmanagedNode = SoNetBase.GetUnmanagedHandle(node);
        Module1.dald((global::SoPickedPoint*)(void*)(this.UnmanagedHandle), (global::SoDetail*)(void*)(unmanagedDetail), (global::SoNode*)(void*)(unmanagedNode));
        GC.KeepAlive(node);
        GC.KeepAlive(this);
    }

    [return: MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe Boolean IsOnGeometry()
    {
        Boolean __returnVal;
        var nativeReturnValue = Module1.dako((global::SoPickedPoint*)(void*)(this.UnmanagedHandle));
        // Convert.ToBoolean turns the native result into a Boolean; for a numeric result, any
        // nonzero value gives true.
        __returnVal = Convert.ToBoolean(nativeReturnValue);
        GC.KeepAlive(this);
        return __returnVal;
    }
    #endregion
}


/// <summary>
/// Typed collection of SoPickedPoint-derived objects.
/// </summary>
public class SoPickedPointList : CollectionBase
{
    /// <summary>
    /// Appends one wrapper per native entry, in index order, without clearing first; the count
    /// comes from ctav and each pointer from ctdn. A count of 0 adds nothing. Items go through Add,
    /// so the type checks below run for each one.
    /// </summary>
    internal unsafe void CopyFrom(global::SoPickedPointList* nativeList)
    {
        int size =
        global::Module1.ctav((global::SbPList*)(void *)(nativeList));
        for (int index = (int)0; index < size; index++)
        {
        IntPtr itemPointer =
        new IntPtr((void *)
        Module1.ctdn(nativeList, index));
        this.Add(
        SoNetBase.GetInstance<IXLAVIK.Inventor.SoPickedPoint>(itemPointer));
        }
    }

    
    /// <summary>
    /// Get or set the SoPickedPoint at a specified 
    /// index from the IList collection.
    /// </summary>
    /// <param name="index">
    /// The index into the collection to get or set.
    /// </param>
    public SoPickedPoint this[int index]
    {
        get
        {
            // The cast holds because every add, insert and set through List is type-checked below.
            var tmpRetVal = ((SoPickedPoint)(this.List[index]));
            GC.KeepAlive(this);
            return tmpRetVal;
        }

        // Assigning goes through List, so OnValidate and OnSet run before the item is replaced.
        set { this.List[index] = value; }
    }

    /// <summary>
    /// Add specifed SoPickedPoint to the IList collection.
    /// </summary>
    public int Add(SoPickedPoint value)
    {
        var tmpRetVal = this.List.Add(value);
        GC.KeepAlive(this);
        return tmpRetVal;
    }

    /// <summary>
    /// Determine if the IList collection contains a
    /// specific SoPickedPoint.
    /// </summary>
    public int IndexOf(SoPickedPoint value)
    {
        var tmpRetVal = this.List.IndexOf(value);
        GC.KeepAlive(this);
        return tmpRetVal;
    }

    /// <summary>
    /// Inserts a SoPickedPoint to the IList collection.
    /// </summary>
    public void Insert(int index, SoPickedPoint value)
    {
        this.List.Insert(index, value);
    }

    /// <summary>
    /// Removes the first occurrence of a specific SoPickedPoint 
    /// from the IList collection.
    /// </summary>
    public void Remove(SoPickedPoint value)
    {
        // Removing a value that is not in the list makes CollectionBase throw ArgumentException
        // after the checks below.
        this.List.Remove(value);
    }
    
    /// <summary>
    /// Return true if IList collection contains SoPickedPoint element.
    /// </summary>
    [return: MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    public bool Contains(SoPickedPoint value)
    {
        var tmpRetVal = this.List.Contains(value);
        GC.KeepAlive(this);
        return tmpRetVal;
    }

    /// <summary>
    /// These hooks accept SoPickedPoint or any subclass and throw ArgumentException otherwise; a
    /// null value instead throws NullReferenceException from GetType.
    /// </summary>
    protected override void OnInsert(int index, object value)
    {
        if (!typeof(SoPickedPoint).IsAssignableFrom(value.GetType()))
            throw new ArgumentException("value must be of type " +
                                        "managedType.", ("value"));
    }
    
    protected override void OnRemove(int index, object value)
    {
        if (!typeof(SoPickedPoint).IsAssignableFrom(value.GetType()))
            throw new ArgumentException("value must be of type " +
                                        "managedType.", ("value"));
    }
    
    protected override void OnSet(int index, object oldValue,
                                  object newValue)
    {
        if (!typeof(SoPickedPoint).IsAssignableFrom(newValue.GetType()))
            throw new ArgumentException("newValue must be of " +
                                        "type managedType.", ("newValue"));
    }
    
    /// <summary>
    /// CollectionBase calls OnValidate before each add, insert, remove and set, so a wrong type is
    /// rejected here before OnInsert, OnRemove or OnSet runs.
    /// </summary>
    protected override void OnValidate(object value)
    {
        if (!typeof(SoPickedPoint).IsAssignableFrom(value.GetType()))
            throw new ArgumentException("value must be of type " +
                                        "managedType.");
    }
}
}
