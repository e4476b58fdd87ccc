/*
 * Wraps a native SoActionMethodList object and cleans up its managed bookkeeping when disposed.
 * Instances come only from the internal pointer constructor, which stores the native address and
 * clears actionsToPerform; the other constructor always throws. Dispose() calls Dispose(true),
 * which runs DestroyManaged and then DisposeInternal, and calls base.Dispose(true) last. As a
 * result, every delegate in actionsToPerform has its weak reference removed from
 * PanReferenceManager before the base class releases the handle.
 */
using System;

namespace IXLAVIK.Inventor.Actions
{
	public sealed class ActionMethodList : SoNetBase, IDisposable
	{
		#region Private Fields

		/// <summary>
		/// Multicast delegate whose targets are each removed from PanReferenceManager on disposal;
		/// null means there is nothing to remove.
		/// </summary>
		private PerformAction actionsToPerform;

		#endregion

		#region Constructors and Injected overrides

		private ActionMethodList() { }

		protected internal unsafe ActionMethodList(IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(ConstructorCommand.ImplicitDoNotCreateInstance)
		{
			var obj_nonconst = (global::SoActionMethodList*)obj.ToPointer();
			SetUnmanagedHandle(new IntPtr(obj_nonconst));

			InitializeManagedFields();
		}

		protected internal ActionMethodList(ConstructorCommand c)
			: base(c)
		{
			throw new InvalidOperationException("Class is sealed");
		}




		#endregion

		#region Dispose pattern management

		private void DestroyManaged()
		{
			lock (this)
			{
				DisposeInternal(true);
				GC.SuppressFinalize(this);
			}
		}

		private void FinalizeUnmanaged()
		{
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected sealed override void DisposeInternal(bool disposingManaged)
		{
			// HasDispose makes a repeated disposal skip both the weak-reference removal and the
			// base call.
			if (!HasDispose)
			{
				if (actionsToPerform != null)
				{
					lock (PanReferenceManager.Instance)
					{
						try
						{
							Delegate[] rgd = actionsToPerform.GetInvocationList();

							for (int i = 0; i < rgd.Length; i++)
							{
								PanReferenceManager.RemoveWeakReference(rgd[i]);
							}
						}
						catch (Exception)
						{
							throw;
						}
					}
				}
				base.DisposeInternal(disposingManaged);
			}
		}

		#endregion

		private protected void InitializeManagedFields()
		{
			actionsToPerform = null;
			base.InitializeManagedFields();
		}

		#region Dispose pattern management

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptionsAttribute]
		protected sealed override void Dispose(bool A_0)
		{
			if (A_0)
			{
				try
				{
					DestroyManaged();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				try
				{
					FinalizeUnmanaged();
				}
				finally
				{
					base.Dispose(false);
				}
			}
		}

		public sealed override void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
		#endregion
	}


}
