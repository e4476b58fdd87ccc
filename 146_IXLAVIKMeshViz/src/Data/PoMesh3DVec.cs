namespace IXLAVIK.MeshViz.Data
{
using System;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Nodekits;

   /// <note type="Description">
   /// Represents a node to see edges of mesh as vectors.
   /// </note>
   public partial class PoMesh3DVec : IXLAVIK.MeshViz.Data.PoMesh3D
   {
      /// <summary>
      /// Chains up without touching native memory, so a derived wrapper can bind its own handle in
      /// its own constructor.
      /// </summary>
      public unsafe PoMesh3DVec() : this(new global::System.IntPtr(global::Module1.NewNativeObject("PoMesh3DVec")), ConstructorCommand.CreateInstance) { }
      protected internal PoMesh3DVec(ConstructorCommand c) : base(c)
      {
      }
      /// <summary>
      /// Wraps an existing native PoMesh3DVec; the base is built with ConstructorCommand.None so it
      /// allocates nothing and this constructor binds the given pointer.
      /// </summary>
      protected internal unsafe PoMesh3DVec(global::System.IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.None)
      {
         var cleanup = false;
         try
         {
            var self = (global::PoMesh3DVec*)obj;
            // The handle must be set before InitializeManagedFields, which builds the field
            // wrappers from it.
            SetUnmanagedHandle(new global::System.IntPtr(self), true);
            // Marks the wrapper as one that may be held by a strong reference while native code
            // still refers to it.
            CandidateForStrongReference = true;
            InitializeManagedFields();
            // Set only after every step has succeeded; if anything throws first, the finally block
            // disposes the half-built wrapper instead of leaking it.
            cleanup = true;
         }
         finally
         {
            if (!cleanup)
            {
               // Reached only when an exception is already leaving the constructor, so the caller
               // never receives the object.
               Dispose(true);
            }
         }
      }

      protected new unsafe void InitializeManagedFields()
      {
         m_density = new IXLAVIK.Inventor.Fields.SoSFInt32(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "density")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
         m_eliminationStatus = new IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.MeshViz.Data.PoMesh3DVec.EliminationStatusType>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "eliminationStatus")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
         m_minLength = new IXLAVIK.Inventor.Fields.SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "minLength")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
         m_maxLength = new IXLAVIK.Inventor.Fields.SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "maxLength")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
         m_bodyShape = new IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.MeshViz.Data.PoMesh3DVec.BodyShapes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "bodyShape")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
         m_bodyLengthType = new IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.MeshViz.Data.PoMesh3DVec.BodyLengthTypes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "bodyLengthType")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
         m_bodyLengthFactor = new IXLAVIK.Inventor.Fields.SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "bodyLengthFactor")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
         m_bodyRadiusType = new IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.MeshViz.Data.PoMesh3DVec.BodyRadiusTypes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "bodyRadiusType")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
         m_bodyRadiusFactor = new IXLAVIK.Inventor.Fields.SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "bodyRadiusFactor")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
         m_bodyColoringType = new IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.MeshViz.Data.PoMesh3DVec.ArrowColoringTypes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "bodyColoringType")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
         m_startArrowShape = new IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.MeshViz.Data.PoMesh3DVec.ArrowShapes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "startArrowShape")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
         m_startArrowHeightType = new IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.MeshViz.Data.PoMesh3DVec.ArrowHeightTypes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "startArrowHeightType")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
         m_startArrowHeightFactor = new IXLAVIK.Inventor.Fields.SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "startArrowHeightFactor")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
         m_startArrowRadiusFactor = new IXLAVIK.Inventor.Fields.SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "startArrowRadiusFactor")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
         m_startArrowColoringType = new IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.MeshViz.Data.PoMesh3DVec.ArrowColoringTypes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "startArrowColoringType")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
         m_endArrowShape = new IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.MeshViz.Data.PoMesh3DVec.ArrowShapes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "endArrowShape")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
         m_endArrowHeightType = new IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.MeshViz.Data.PoMesh3DVec.ArrowHeightTypes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "endArrowHeightType")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
         m_endArrowHeightFactor = new IXLAVIK.Inventor.Fields.SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "endArrowHeightFactor")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
         m_endArrowRadiusFactor = new IXLAVIK.Inventor.Fields.SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "endArrowRadiusFactor")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
         m_endArrowColoringType = new IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.MeshViz.Data.PoMesh3DVec.ArrowColoringTypes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "endArrowColoringType")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
         base.InitializeManagedFields();
      }

      // Members
      private IXLAVIK.Inventor.Fields.SoSFInt32 m_density;
      /// <summary>
      /// Every field wrapper below is filled by InitializeManagedFields and is returned by its
      /// property until the object is disposed.
      /// </summary>
      private IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.MeshViz.Data.PoMesh3DVec.EliminationStatusType> m_eliminationStatus;
      private IXLAVIK.Inventor.Fields.SoSFFloat m_minLength;
      private IXLAVIK.Inventor.Fields.SoSFFloat m_maxLength;
      private IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.MeshViz.Data.PoMesh3DVec.BodyShapes> m_bodyShape;
      private IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.MeshViz.Data.PoMesh3DVec.BodyLengthTypes> m_bodyLengthType;
      private IXLAVIK.Inventor.Fields.SoSFFloat m_bodyLengthFactor;
      private IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.MeshViz.Data.PoMesh3DVec.BodyRadiusTypes> m_bodyRadiusType;
      private IXLAVIK.Inventor.Fields.SoSFFloat m_bodyRadiusFactor;
      private IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.MeshViz.Data.PoMesh3DVec.ArrowColoringTypes> m_bodyColoringType;
      private IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.MeshViz.Data.PoMesh3DVec.ArrowShapes> m_startArrowShape;
      private IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.MeshViz.Data.PoMesh3DVec.ArrowHeightTypes> m_startArrowHeightType;
      private IXLAVIK.Inventor.Fields.SoSFFloat m_startArrowHeightFactor;
      private IXLAVIK.Inventor.Fields.SoSFFloat m_startArrowRadiusFactor;
      private IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.MeshViz.Data.PoMesh3DVec.ArrowColoringTypes> m_startArrowColoringType;
      private IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.MeshViz.Data.PoMesh3DVec.ArrowShapes> m_endArrowShape;
      private IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.MeshViz.Data.PoMesh3DVec.ArrowHeightTypes> m_endArrowHeightType;
      private IXLAVIK.Inventor.Fields.SoSFFloat m_endArrowHeightFactor;
      private IXLAVIK.Inventor.Fields.SoSFFloat m_endArrowRadiusFactor;
      private IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.MeshViz.Data.PoMesh3DVec.ArrowColoringTypes> m_endArrowColoringType;

      /// <summary>
      /// For each vector, four different densities are possible:<p><ul>
      /// <li>	0: A single vector is displayed, reduced to the center of the polygon</li>
      /// <li>	1: Vector count equal to the edge count of the polygon</li>
      /// <li>	2: Four vectors (two for 1D meshes) are displayed, positioned at the midpoint of each polygon edge.</li>
      /// <li>	3: As many vectors as there are mesh cells: every cell edge is displayed by a vector.</li></ul><p>
      /// Warning: no index edge is defined for 3D cells. Therefore, 3D meshes cannot use densities 1 or 3.
      /// <p>Note that the above discussion from the user point of view of density is independent from the rendering process.</p><P>It is so far only relevant to the old isocontour (DF / PFVectorContourKit / PFPolyVectorCrossSection)</P><P>and the 2D cross section (DF / PFVectorGridCrossSectionKit / PFPolyVectorAndScalarCrossSection). Other sections use a<P>rendering process depending on the algorithm chosen.</P>
      /// </summary>
      public SoSFInt32 density
      {
         // Every property here checks HasDispose first, so a disposed wrapper throws
         // ObjectDisposedException instead of handing out a field tied to a released native node.
         get
         {
            if (HasDispose)
               throw new ObjectDisposedException("Object already disposed.");
            return m_density;
         }
      }

      /// <summary>
      /// Defines the criteria for elimination of a vector.<p><ul>
      /// <li> TOO_SMALL: detects vectors whose length is less than <i>minLength</i>.</li>
      /// <li> TOO_LONG: detects vectors overstepping <i>maxLength</i>.</li>
      /// <li> TOO_SMALL_OR_LONG: performs the tests of the preceding two fields.</li></ul><p>
      /// Warning: a field eliminationStatus can only be added once per instance.
      /// </summary>
      public SoSFEnum<PoMesh3DVec.EliminationStatusType> eliminationStatus
      {
         get
         {
            if (HasDispose)
               throw new ObjectDisposedException("Object already disposed.");
            return m_eliminationStatus;
         }
      }

      /// <summary>
      /// Specifies a threshold to eliminate mesh vectors that are too small.
      /// </summary>
      public SoSFFloat minLength
      {
         get
         {
            if (HasDispose)
               throw new ObjectDisposedException("Object already disposed.");
            return m_minLength;
         }
      }

      /// <summary>
      /// Specifies a threshold to eliminate mesh vectors that are too long.
      /// </summary>
      public SoSFFloat maxLength
      {
         get
         {
            if (HasDispose)
               throw new ObjectDisposedException("Object already disposed.");
            return m_maxLength;
         }
      }

      /// <summary>
      /// Specifies the rendering mode of a vector body:<p><ul>
      /// <li> NO_BODY: Body is not displayed. </li>
      /// <li> LINE: Vector body is rendered as a line.</li>
      /// <li> CYLINDER: Vector body is rendered as a cylinder.</li></ul><p>
      /// See also <B>bodyRadiusType</B> and <B>bodyRadiusFactor</B> for the definition of the radius.
      /// </summary>
      public SoSFEnum<PoMesh3DVec.BodyShapes> bodyShape
      {
         get
         {
            if (HasDispose)
               throw new ObjectDisposedException("Object already disposed.");
            return m_bodyShape;
         }
      }

      /// <summary>
      /// body length ratio type:<ul>
      /// <li> CONSTANT_LENGTH: the vector length is constant </li>
      /// <li> RELATIVE_LENGTH: the vector length linearly depends on its norm. The minimum (resp maximum) body length corresponds to <B>minLength</B> (resp <B>maxLength</B>)</li></ul>
      /// </summary>
      public SoSFEnum<PoMesh3DVec.BodyLengthTypes> bodyLengthType
      {
         get
         {
            if (HasDispose)
               throw new ObjectDisposedException("Object already disposed.");
            return m_bodyLengthType;
         }
      }

      /// <summary>
      /// Multiplicator of the vector length if constant mode is enabled and minimal value if relative mode is enabled.
      /// </summary>
      public SoSFFloat bodyLengthFactor
      {
         get
         {
            if (HasDispose)
               throw new ObjectDisposedException("Object already disposed.");
            return m_bodyLengthFactor;
         }
      }

      /// <summary>
      /// body radius type:<ul>
      /// <li> CONSTANT_RADIUS: the body radius of a vector is constant and equal to the specified <B>bodyRadiusFactor</B></li>
      /// <li> RELATIVE_RADIUS: the body radius of a vector is the product of its norm (in Montage) and the  specified <B>bodyRadiusFactor</B></li></ul>
      /// </summary>
      public SoSFEnum<PoMesh3DVec.BodyRadiusTypes> bodyRadiusType
      {
         get
         {
            if (HasDispose)
               throw new ObjectDisposedException("Object already disposed.");
            return m_bodyRadiusType;
         }
      }

      /// <summary>
      /// Multiplicator of the body radius if constant mode is enabled and minimal value if relative mode is enabled.
      /// </summary>
      public SoSFFloat bodyRadiusFactor
      {
         get
         {
            if (HasDispose)
               throw new ObjectDisposedException("Object already disposed.");
            return m_bodyRadiusFactor;
         }
      }

      /// <summary>
      /// Specifies a color (see <B>ictgColor</B>) per vector body:  <ul> <li> If CONSTANT_COLOR is used, a unique color is applied to all vectors.</li>
      /// <li> If SCALAR_MAPPING_COLOR or MODULE_MAPPING_COLOR are used, for each vector, the <B>ictgColorMap</B> is<br /> used to compute the
      /// associated color. For SCALAR_MAPPING_COLOR, the mapping is based on the values of the first scalar only;<br /> for MODULE_MAPPING_COLOR,
      /// the mapping is based on the norm of the vector. Refer to <B>*.Colormap</B> matching <B>ictgColorMap</B> to see<br /> how to create <B>ictgColorMap</B>.</li></ul>
      /// </summary>
      public SoSFEnum<PoMesh3DVec.ArrowColoringTypes> bodyColoringType
      {
         get
         {
            if (HasDispose)
               throw new ObjectDisposedException("Object already disposed.");
            return m_bodyColoringType;
         }
      }

      /// <summary>
      /// The first one can be none, point, chevron, triangle, rectangle, cone, box or sphere; The second is supposed to represent the opposite of the vector: so the specifications is the same, except for the fact that you have CHEVRON2, TRIANGLE2 and CONE2 instead of CHEVRON, TRIANGLE and CONE.
      /// </summary>
      public SoSFEnum<PoMesh3DVec.ArrowShapes> startArrowShape
      {
         get
         {
            if (HasDispose)
               throw new ObjectDisposedException("Object already disposed.");
            return m_startArrowShape;
         }
      }

      /// <summary>
      /// Chooses whether the start arrow height is constant or relative, using the same pattern as
      /// bodyLengthType.
      /// </summary>
      public SoSFEnum<PoMesh3DVec.ArrowHeightTypes> startArrowHeightType
      {
         get
         {
            if (HasDispose)
               throw new ObjectDisposedException("Object already disposed.");
            return m_startArrowHeightType;
         }
      }

      /// <summary>
      /// Height multiplier for the start arrow, read according to startArrowHeightType.
      /// </summary>
      public SoSFFloat startArrowHeightFactor
      {
         get
         {
            if (HasDispose)
               throw new ObjectDisposedException("Object already disposed.");
            return m_startArrowHeightFactor;
         }
      }

      /// <summary>
      /// Radius multiplier for the start arrow.
      /// </summary>
      public SoSFFloat startArrowRadiusFactor
      {
         get
         {
            if (HasDispose)
               throw new ObjectDisposedException("Object already disposed.");
            return m_startArrowRadiusFactor;
         }
      }

      /// <summary>
      /// Coloring rule for the start arrow, taking the same three modes as bodyColoringType.
      /// </summary>
      public SoSFEnum<PoMesh3DVec.ArrowColoringTypes> startArrowColoringType
      {
         get
         {
            if (HasDispose)
               throw new ObjectDisposedException("Object already disposed.");
            return m_startArrowColoringType;
         }
      }

      /// <summary>
      /// Shape of the end arrow, taken from the same ArrowShapes list as startArrowShape.
      /// </summary>
      public SoSFEnum<PoMesh3DVec.ArrowShapes> endArrowShape
      {
         get
         {
            if (HasDispose)
               throw new ObjectDisposedException("Object already disposed.");
            return m_endArrowShape;
         }
      }

      /// <summary>
      /// Height mode for the end arrow; it is set separately from the start arrow.
      /// </summary>
      public SoSFEnum<PoMesh3DVec.ArrowHeightTypes> endArrowHeightType
      {
         get
         {
            if (HasDispose)
               throw new ObjectDisposedException("Object already disposed.");
            return m_endArrowHeightType;
         }
      }

      /// <summary>
      /// Height multiplier for the end arrow, read according to endArrowHeightType.
      /// </summary>
      public SoSFFloat endArrowHeightFactor
      {
         get
         {
            if (HasDispose)
               throw new ObjectDisposedException("Object already disposed.");
            return m_endArrowHeightFactor;
         }
      }

      /// <summary>
      /// Radius multiplier for the end arrow.
      /// </summary>
      public SoSFFloat endArrowRadiusFactor
      {
         get
         {
            if (HasDispose)
               throw new ObjectDisposedException("Object already disposed.");
            return m_endArrowRadiusFactor;
         }
      }

      /// <summary>
      /// Coloring rule for the end arrow, set separately from the body and the start arrow.
      /// </summary>
      public SoSFEnum<PoMesh3DVec.ArrowColoringTypes> endArrowColoringType
      {
         get
         {
            if (HasDispose)
               throw new ObjectDisposedException("Object already disposed.");
            return m_endArrowColoringType;
         }
      }

      // Methods

      /// <summary>
      /// This function describes the class nodekit's parts, and how they are organized.
      /// <br/>
      /// This is used to look up the default parts when new kits are instantiated.
      /// </summary>
      public static unsafe SoNodekitCatalog GetClassNodekitCatalog()
      {
         // Runs the SoNetBase static constructor first, so the native library is ready before the
         // native catalog call is made.
         RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
         var ptr = Methods.PoMesh3DVec_GetClassNodekitCatalog();
         // A null native catalog maps to null and not to a wrapper around a null pointer.
         if (ptr == null)
            return null;
         var obj = (global::System.IntPtr)ptr;
         // GetInstance turns the native pointer into its managed SoNodekitCatalog wrapper.
         return SoNetBase.GetInstance<SoNodekitCatalog>(obj);
      }

      /// <summary>
      /// The numeric values are passed across to native code, so each one must stay equal to its
      /// native counterpart.
      /// </summary>
      public enum ArrowColoringTypes
      {
         CONSTANT_COLOR = 0,
         MODULE_MAPPING_COLOR = 1,
         SCALAR_MAPPING_COLOR = 2,
      }

      public enum ArrowHeightTypes
      {
         CONSTANT_HEIGHT = 0,
         RELATIVE_HEIGHT = 1,
      }

      public enum ArrowShapes
      {
         /// <summary>
         /// Values 8 to 10 are the INDIRECT_ forms of CHEVRON, TRIANGLE and CONE; the
         /// startArrowShape summary calls these forms CHEVRON2, TRIANGLE2 and CONE2.
         /// </summary>
         NO_SHAPE = 0,
         POINT = 1,
         CHEVRON = 2,
         TRIANGLE = 3,
         RECTANGLE = 4,
         CONE = 5,
         BOX = 6,
         SPHERE = 7,
         INDIRECT_CHEVRON = 8,
         INDIRECT_TRIANGLE = 9,
         INDIRECT_CONE = 10,
      }

      public enum BodyLengthTypes
      {
         CONSTANT_LENGTH = 0,
         RELATIVE_LENGTH = 1,
      }

      public enum BodyRadiusTypes
      {
         CONSTANT_RADIUS = 0,
         RELATIVE_RADIUS = 1,
      }

      public enum BodyShapes
      {
         NO_BODY = 0,
         LINE = 1,
         CYLINDER = 2,
      }

      public enum EliminationStatusType
      {
         /// <summary>
         /// TOO_SMALL_OR_LONG is 3, which equals TOO_SMALL | TOO_LONG.
         /// </summary>
         NONE = 0,
         TOO_SMALL = 1,
         TOO_LONG = 2,
         TOO_SMALL_OR_LONG = 3,
      }
   }
}
