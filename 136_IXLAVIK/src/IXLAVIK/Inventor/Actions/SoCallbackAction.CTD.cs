namespace IXLAVIK.Inventor.Actions
{
using System;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;
using System.Threading;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices.ComTypes;
using System.Windows;
using global::IXLAVIK.Inventor.Base;
using global::IXLAVIK.Inventor.SbLinear;
using global::IXLAVIK.Inventor.Nodes;
using global::IXLAVIK.Inventor.Hardcopy;
using global::IXLAVIK.Inventor.Events;
using global::IXLAVIK.Inventor.Rendering;
using global::IXLAVIK.Inventor.Elements;

public partial class SoCallbackAction
{
/// <summary>
/// Holds one managed pre-callback delegate and registers this holder with the reference manager, so
/// native code can reach it through WeakReference for as long as the registration lasts.
/// </summary>
public class PreCallbackInternalStruct : IDisposable
{
	#region protected fields
	/// <summary>
	/// Set by Dispose, so DisposeInternal removes the weak reference only once.
	/// </summary>
	protected bool m_hasDispose = false;
	#endregion
	
	#region public properties
	
	/// <summary>
	/// weak reference 
	/// </summary>
	public IntPtr WeakReference { get {return PanReferenceManager.GetWeakReference(this); } }
	
	#endregion
	
	#region protected methods
	
	/// <summary>
	/// dispose internal 
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	protected void DisposeInternal(
	bool disposingManaged)
	{
		// A call after Dispose skips RemoveWeakReference, because Dispose raises the flag.
		if(!m_hasDispose){
			PanReferenceManager.RemoveWeakReference(this);
			
		}
	}
	
	/// <summary>
	/// initialize managed  fields
	/// </summary>
	protected void InitializeManagedFields()
	{
		
		// Unlike the constructor, this resets the delegate without allocating a new weak
		// reference.
		Cb = null;
	}
	#endregion
	
	#region public constructors / destructor 
	
	public PreCallbackInternalStruct( )
	{
		Cb = null;
		
		// Registration comes after Cb is cleared, so a lookup through the handle never sees a
		// half-initialised delegate field.
		PanReferenceManager.AllocWeakReference(this);
	}
	
	/// <summary>
	/// Removes the weak reference once; the owning action calls it when it is disposed.
	/// </summary>
	public void Dispose()
	{
		DisposeInternal(true);
		m_hasDispose = true;
	}
	
	#endregion
	
	/// <summary>
	/// dispose early stage
	/// </summary>
	private void DisposeEarlyStage()
	{
		// Once the thread-exit flag is raised the reference manager is left alone, and the weak
		// reference is not removed. The null check on this can never fail.
		if(PanObjectManager.threadExit == false && this != null)
		{
			// Locking on this serialises removal with any other code that locks on the same
			// holder.
			Monitor.Enter(this);
			try
			{
				DisposeInternal(false);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
	}
	
	/// <summary>
	/// dispose somostly executed on GC
	/// no other object instance allowed as process can crash
	/// </summary>
	[HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose(
	bool disposing)
	{
		// Only the finaliser path (disposing false) removes the weak reference; an explicit
		// Dispose(true) does nothing here.
		if(!disposing){
			DisposeEarlyStage();
		}
	}
	#region public fields
	/// <summary>
	/// Null until the owning action stores a delegate. It is never cleared except by
	/// InitializeManagedFields.
	/// </summary>
	public CallbackActionCB Cb;
	#endregion
}

/// <summary>
/// Same shape as PreCallbackInternalStruct, but for a delegate run after a node is traversed.
/// </summary>
public class PostCallbackInternalStruct : IDisposable
{
	#region protected fields
	protected bool m_hasDispose = false;
	#endregion
	
	#region public properties
	
	/// <summary>
	/// weak reference 
	/// </summary>
	public IntPtr WeakReference { get {return PanReferenceManager.GetWeakReference(this); } }
	
	#endregion
	
	#region protected methods
	
	/// <summary>
	/// dispose internal 
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	protected void DisposeInternal(
	bool disposingManaged)
	{
		if(!m_hasDispose){
			PanReferenceManager.RemoveWeakReference(this);
			
		}
	}
	
	/// <summary>
	/// initialize managed  fields
	/// </summary>
	protected void InitializeManagedFields()
	{
		
		Cb = null;
	}
	#endregion
	
	#region public constructors / destructor 
	
	public PostCallbackInternalStruct( )
	{
		Cb = null;
		
		PanReferenceManager.AllocWeakReference(this);
	}
	
	/// <summary>
	/// Removes the weak reference once; the owning action calls it when it is disposed.
	/// </summary>
	public void Dispose()
	{
		DisposeInternal(true);
		m_hasDispose = true;
	}
	
	#endregion
	
	/// <summary>
	/// dispose early stage
	/// </summary>
	private void DisposeEarlyStage()
	{
		// After thread exit the weak reference is deliberately left registered.
		if(PanObjectManager.threadExit == false && this != null)
		{
			Monitor.Enter(this);
			try
			{
				DisposeInternal(false);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
	}
	
	/// <summary>
	/// dispose somostly executed on GC
	/// no other object instance allowed as process can crash
	/// </summary>
	[HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose(
	bool disposing)
	{
		// Cleanup happens only on the finaliser path; Dispose(true) is a no-op.
		if(!disposing){
			DisposeEarlyStage();
		}
	}
	#region public fields
	public CallbackActionCB Cb;
	#endregion
}

/// <summary>
/// Holder for a per-triangle delegate, registered with the reference manager the same way as the
/// node callbacks.
/// </summary>
public class TriangleCallbackInternalStruct : IDisposable
{
	#region protected fields
	protected bool m_hasDispose = false;
	#endregion
	
	#region public properties
	
	/// <summary>
	/// weak reference 
	/// </summary>
	public IntPtr WeakReference { get {return PanReferenceManager.GetWeakReference(this); } }
	
	#endregion
	
	#region protected methods
	
	/// <summary>
	/// dispose internal 
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	protected void DisposeInternal(
	bool disposingManaged)
	{
		if(!m_hasDispose){
			PanReferenceManager.RemoveWeakReference(this);
			
		}
	}
	
	/// <summary>
	/// initialize managed  fields
	/// </summary>
	protected void InitializeManagedFields()
	{
		
		Cb = null;
	}
	#endregion
	
	#region public constructors / destructor 
	
	public TriangleCallbackInternalStruct( )
	{
		Cb = null;
		
		PanReferenceManager.AllocWeakReference(this);
	}
	
	/// <summary>
	/// Removes the weak reference once; the owning action calls it when it is disposed.
	/// </summary>
	public void Dispose()
	{
		DisposeInternal(true);
		m_hasDispose = true;
	}
	
	#endregion
	
	/// <summary>
	/// dispose early stage
	/// </summary>
	private void DisposeEarlyStage()
	{
		// Cleanup is skipped when the thread is exiting, and the null check is always true.
		if(PanObjectManager.threadExit == false && this != null)
		{
			Monitor.Enter(this);
			try
			{
				DisposeInternal(false);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
	}
	
	/// <summary>
	/// dispose somostly executed on GC
	/// no other object instance allowed as process can crash
	/// </summary>
	[HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose(
	bool disposing)
	{
		// Explicit disposal does nothing; only the finaliser path unregisters.
		if(!disposing){
			DisposeEarlyStage();
		}
	}
	#region public fields
	/// <summary>
	/// The three vertices are passed by ref, so the delegate reads them in place instead of getting
	/// copies.
	/// </summary>
	public TriangleCB Cb;
	#endregion
}

/// <summary>
/// Holder for a per-line-segment delegate, with the same registration lifetime as the other
/// holders.
/// </summary>
public class LineSegmentCallbackInternalStruct : IDisposable
{
	#region protected fields
	protected bool m_hasDispose = false;
	#endregion
	
	#region public properties
	
	/// <summary>
	/// weak reference 
	/// </summary>
	public IntPtr WeakReference { get {return PanReferenceManager.GetWeakReference(this); } }
	
	#endregion
	
	#region protected methods
	
	/// <summary>
	/// dispose internal 
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	protected void DisposeInternal(
	bool disposingManaged)
	{
		if(!m_hasDispose){
			PanReferenceManager.RemoveWeakReference(this);
			
		}
	}
	
	/// <summary>
	/// initialize managed  fields
	/// </summary>
	protected void InitializeManagedFields()
	{
		
		Cb = null;
	}
	#endregion
	
	#region public constructors / destructor 
	
	public LineSegmentCallbackInternalStruct( )
	{
		Cb = null;
		
		PanReferenceManager.AllocWeakReference(this);
	}
	
	/// <summary>
	/// Removes the weak reference once; the owning action calls it when it is disposed.
	/// </summary>
	public void Dispose()
	{
		DisposeInternal(true);
		m_hasDispose = true;
	}
	
	#endregion
	
	/// <summary>
	/// dispose early stage
	/// </summary>
	private void DisposeEarlyStage()
	{
		// Cleanup is skipped after thread exit.
		if(PanObjectManager.threadExit == false && this != null)
		{
			Monitor.Enter(this);
			try
			{
				DisposeInternal(false);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
	}
	
	/// <summary>
	/// dispose somostly executed on GC
	/// no other object instance allowed as process can crash
	/// </summary>
	[HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose(
	bool disposing)
	{
		// Only the non-disposing path unregisters.
		if(!disposing){
			DisposeEarlyStage();
		}
	}
	#region public fields
	public LineSegmentCB Cb;
	#endregion
}

/// <summary>
/// Holder for a per-point delegate, with the same registration lifetime as the other holders.
/// </summary>
public class PointCallbackInternalStruct : IDisposable
{
	#region protected fields
	protected bool m_hasDispose = false;
	#endregion
	
	#region public properties
	
	/// <summary>
	/// weak reference 
	/// </summary>
	public IntPtr WeakReference { get {return PanReferenceManager.GetWeakReference(this); } }
	
	#endregion
	
	#region protected methods
	
	/// <summary>
	/// dispose internal 
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	protected void DisposeInternal(
	bool disposingManaged)
	{
		if(!m_hasDispose){
			PanReferenceManager.RemoveWeakReference(this);
			
		}
	}
	
	/// <summary>
	/// initialize managed  fields
	/// </summary>
	protected void InitializeManagedFields()
	{
		
		Cb = null;
	}
	#endregion
	
	#region public constructors / destructor 
	
	public PointCallbackInternalStruct( )
	{
		Cb = null;
		
		PanReferenceManager.AllocWeakReference(this);
	}
	
	/// <summary>
	/// Removes the weak reference once; the owning action calls it when it is disposed.
	/// </summary>
	public void Dispose()
	{
		DisposeInternal(true);
		m_hasDispose = true;
	}
	
	#endregion
	
	/// <summary>
	/// dispose early stage
	/// </summary>
	private void DisposeEarlyStage()
	{
		// Cleanup is skipped after thread exit.
		if(PanObjectManager.threadExit == false && this != null)
		{
			Monitor.Enter(this);
			try
			{
				DisposeInternal(false);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
	}
	
	/// <summary>
	/// dispose somostly executed on GC
	/// no other object instance allowed as process can crash
	/// </summary>
	[HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose(
	bool disposing)
	{
		// Only the non-disposing path unregisters.
		if(!disposing){
			DisposeEarlyStage();
		}
	}
	#region public fields
	public PointCB Cb;
	#endregion
}

/// <summary>
/// The member order gives CONTINUE 0, ABORT 1 and PRUNE 2. GetCurrentResponse casts a native value
/// straight to this type, so reordering the members changes their meaning.
/// </summary>
public enum Responses 
{
CONTINUE, ABORT, PRUNE
}
/// <summary>
/// Node callback. Any result other than CONTINUE stops the remaining tail delegates in the invoke
/// helpers below.
/// </summary>
public delegate Responses CallbackActionCB(SoCallbackAction action, SoNode node);
/// <summary>
/// The vertices are passed by ref, so the delegate reads them without a copy.
/// </summary>
public delegate void LineSegmentCB(SoCallbackAction action, ref SoPrimitiveVertex v1, ref SoPrimitiveVertex v2);
public delegate void PointCB(SoCallbackAction action, ref SoPrimitiveVertex v);

/// <summary>
/// The vertices are passed by ref, so the delegate reads them without a copy.
/// </summary>
public delegate void TriangleCB(SoCallbackAction action, ref SoPrimitiveVertex v1, ref SoPrimitiveVertex v2, ref SoPrimitiveVertex v3);
}
}
