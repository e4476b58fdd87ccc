/*
 * Field wrapper whose value is a native label analysis result, exposed to managed code as the
 * matching managed object. Reads fetch the native pointer and map it to a managed wrapper, with
 * null passed through as null. Writes go to the base analysis-result field. On managed disposal,
 * the field first clears its value and then disposes the managed wrapper of the old value when
 * that wrapper allows it. CopyFrom copies another field of the same type on the native side.
 */
namespace IXLAVIK.ImageViz.Fields
{
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
	public class SoSFLabelAnalysisResult : SoSFAnalysisResult, ISoSField<IXLAVIK.ImageViz.Nodes.Analysis.SoLabelAnalysisResult>
	{
		/// <summary>
		/// Calls the native GetValue on every read instead of caching the result. A null native
		/// pointer returns null; any other pointer goes through GetManagedObject with the managed
		/// result type.
		/// </summary>
		public virtual unsafe IXLAVIK.ImageViz.Nodes.Analysis.SoLabelAnalysisResult Value
		{
			get
			{
				unsafe
				{
					unsafe
					{
						IXLAVIK.ImageViz.Nodes.Analysis.SoLabelAnalysisResult p = null;

						unsafe
						{
							global::SoLabelAnalysisResult* result = ShadowSoSFLabelAnalysisResult.GetValue((global::SoSFLabelAnalysisResult *) this.UnmanagedHandle);
							if(result == null)
							   return null;
							p = (IXLAVIK.ImageViz.Nodes.Analysis.SoLabelAnalysisResult) IXLAVIK.Inventor.SoNetBase.GetManagedObject(new IntPtr(result), typeof(IXLAVIK.ImageViz.Nodes.Analysis.SoLabelAnalysisResult));
							return p;
						}

					}

				}

			}
			// Delegates to the base SoSFAnalysisResult setter, so writes follow that class's
			// rules.
			set
			{
				base.Value = value;
			}
		}
		/// <summary>
		/// Runs the value cleanup only when disposing managed state and not already disposed. It
		/// looks up the existing managed wrapper of the current native value, sets Value to null,
		/// and only then disposes that wrapper if IsDisposable is true. The base cleanup runs in
		/// every case.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		unsafe protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
		{
			SoFieldContainer nativeValue = null;
			if((! this.HasDispose) && disposingManaged)
			{
				nativeValue = (SoFieldContainer) IXLAVIK.Inventor.PanObjectManager.GetManagedObjectFor(new IntPtr(ShadowSoSFLabelAnalysisResult.GetValue((global::SoSFLabelAnalysisResult *) this.UnmanagedHandle)), typeof(SoFieldContainer), false);
				this.Value = null;
				if(nativeValue != null && ((SoDisposable)nativeValue).IsDisposable)
				((IDisposable)nativeValue).Dispose();
			}

			base.DisposeInternal(disposingManaged);
		}
		/// <summary>
		/// SoFilterAnalysisQuantification reaches this constructor with the pointer returned by
		/// SoFieldContainer_addField and CreateFromInstance. The handle is set before
		/// InitializeManagedFields.
		/// </summary>
		protected internal unsafe SoSFLabelAnalysisResult(IntPtr obj, SoNetBase.ConstructorCommand c): base(SoNetBase.ConstructorCommand.NONE)
		{
			unsafe
			{
				global::SoSFLabelAnalysisResult* _nativePtr = (global::SoSFLabelAnalysisResult *)obj.ToPointer();
				this.SetUnmanagedHandle(new IntPtr(_nativePtr)); 
				this.InitializeManagedFields();
			}
		}
		/// <summary>
		/// Sets no handle; only the base constructor runs.
		/// </summary>
		protected internal SoSFLabelAnalysisResult(SoNetBase.ConstructorCommand c) : base(c)
		{
		}
		/// <summary>
		/// Adds a field named fieldName to fieldContainer and sets it to defaultValue.
		/// </summary>
		public SoSFLabelAnalysisResult(SoFieldContainer fieldContainer, string fieldName, SoField.FieldTypes fieldType, IXLAVIK.ImageViz.Nodes.Analysis.SoLabelAnalysisResult defaultValue) : base(SoNetBase.ConstructorCommand.Internal)
		{
			// CommonConstructor adds the field to the container first, then defaultValue, which
			// may be null, is stored through the Value setter.
			CommonConstructor(fieldContainer, fieldName, fieldType);
			Value = defaultValue;
		}
		/// <summary>
		/// Reads the value the same way as the Value getter, including returning null for a null
		/// native pointer.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete("Obsolete since OpenInventor 10520. Use Value property instead.")]
		unsafe public IXLAVIK.ImageViz.Nodes.Analysis.SoLabelAnalysisResult GetValue()
		{
			unsafe
			{
				IXLAVIK.ImageViz.Nodes.Analysis.SoLabelAnalysisResult p = null;

				unsafe
				{
					global::SoLabelAnalysisResult* result = ShadowSoSFLabelAnalysisResult.GetValue((global::SoSFLabelAnalysisResult *) this.UnmanagedHandle);
					if(result == null)
					   return null;
					p = (IXLAVIK.ImageViz.Nodes.Analysis.SoLabelAnalysisResult) IXLAVIK.Inventor.SoNetBase.GetManagedObject(new IntPtr(result), typeof(IXLAVIK.ImageViz.Nodes.Analysis.SoLabelAnalysisResult));
					return p;
				}

			}

		}public unsafe void CopyFrom(SoSFLabelAnalysisResult f)
		{
			// A null argument throws ArgumentNullException before any native call. Otherwise the
			// native copy reads from f's handle and writes into this field's handle.
			if(f == null)
				throw new ArgumentNullException();

			unsafe
			{
				ShadowSoSFLabelAnalysisResult.CopyFrom((global::SoSFLabelAnalysisResult *) this.UnmanagedHandle, (global::SoSFLabelAnalysisResult *)SoNetBase.GetUnmanagedHandle((SoNetBase) f));
			}

		}

	}
}
