    namespace IXLAVIK.Inventor.Fields
    {
      using System;
      using System.ComponentModel;
      using System.Runtime.InteropServices;
      using System.Runtime.CompilerServices;
      using Nodes;
      /// <summary>
      /// Multiple-value field class for node pointer values.
      /// </summary>
      /// <remarks>
      /// <para>This class provides storage for any type of node pointer. Various methods allow the user to treat the field as an array (using operator[] ).</para><para>Since this class inherits from SoMField, it inherits all the capabilities of fields, including writing to and reading from file format, connecting to other fields or engines, and so on.</para><para>Refer to the <see cref="SoField"/> man page for information on reading and writing fields to and from file format.</para>
      /// </remarks>
      public class SoMFNode : SoMField
      {
        /// <summary>
        /// Pins a managed object for native use. It is freed in DisposeInternal when allocated.
        /// </summary>
        private GCHandle m_setValuesPointer_userData_StrongReference;

        /// <summary>
        /// Gets or sets values of the field. Index must be greater or equal to zero.
        /// </summary>
        public unsafe SoNode this[int i]
        {
          get
          {
            // Only existing slots can be read. An empty field rejects every index.
            if (i < 0 || i > this.Count - 1)
              throw new System.ArgumentOutOfRangeException($"Index out of range [{"0"}, {this.Count - 1}]");

            var handle = this.UnmanagedHandle;
            var ret = global::Module1.cyqw((global::SoMFNode*)handle.ToPointer(), i);
            // A slot can hold a null node pointer. That comes back as null rather than as a
            // wrapper.
            if (ret == null)
            {
              System.GC.KeepAlive(this);
              return null;
            }
            // Maps the native node to its managed SoNode wrapper.
            var res = global::Module1.bnyk(ret, typeof(IXLAVIK.Inventor.Nodes.SoNode));
            System.GC.KeepAlive(this);
                return (IXLAVIK.Inventor.Nodes.SoNode)res;
          }
          set
          {
            // Negative indices throw. A larger index grows the field.
            if (i < 0)
              throw new System.ArgumentOutOfRangeException($"Index out of range [{"0"}, {"INFINITE"}]");
            OnSet1Value(i);
            var handle = this.UnmanagedHandle;

            // The value is cast to SoNetBase to get its native pointer.
            var handleValue = SoNetBase.GetUnmanagedHandle((SoNetBase)value);
            global::Module1.cyre((global::SoMFNode*)handle.ToPointer(), i, (global::SoNode*)handleValue.ToPointer());
            // Both the node and the field are kept alive until the native store has finished.
            System.GC.KeepAlive(value);
            System.GC.KeepAlive(this);
          }
        }

        /// <summary>
        /// Releases the resources held by the field.
        /// </summary>
        /// <param name="disposingManaged">
        /// <para>A <b>System.Boolean</b> value.</para><para>True to release both native and managed resources or false to release only native resources.</para>
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override unsafe void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
        {
          // Managed node cleanup happens only when HasDispose is false, and only when
          // disposingManaged is true.
          if (!this.HasDispose)
          {
            if (this.m_setValuesPointer_userData_StrongReference.IsAllocated)
              this.m_setValuesPointer_userData_StrongReference.Free();
            if (disposingManaged)
            {
              // Count is read once. The field is emptied below, so it cannot be re-read later.
              var count = this.Count;
              if (count > 0)
              {
                // The wrappers are collected before DeleteValues, because the native pointers
                // cannot be read once the slots are removed.
                var nodes = new IXLAVIK.Inventor.Nodes.SoNode[count];
                for (var i = 0; i < count; i++)
                {
                  var handle = this.UnmanagedHandle;
                  var nativeObj = new IntPtr(global::Module1.cyqw((global::SoMFNode*)handle.ToPointer(), i));
                  // Passes false so only wrappers that already exist are returned. Null slots and
                  // unwrapped nodes end up as null entries.
                  nodes[i] = PanObjectManager.GetManagedObjectFor(nativeObj, typeof(IXLAVIK.Inventor.Nodes.SoNode), false) as Nodes.SoNode;
                }
                // Empties the field before disposing the nodes, so the field no longer references
                // them when they are released.
                DeleteValues(0, count);
                for (var i = 0; i < count; i++)
                {
                  // Only wrappers that exist and report IsDisposable are disposed.
                  if (nodes[i] != null && nodes[i].IsDisposable)
                  {
                    var obj = (nodes[i] as IDisposable);
                    if (obj != null)
                      obj.Dispose();
                  }
                }
              }
            }
          }
          // The base release runs last in every case.
          base.DisposeInternal(disposingManaged);
        }

        /// <summary>
        /// Initializing constructor.
        /// </summary>
        /// <param name="c">
        /// <para>A IXLAVIK.Inventor.SoNetBase.ConstructorCommand value.</para>
        /// </param>
        protected internal SoMFNode(ConstructorCommand c)
        : base(c)
        {
        }

        /// <summary>
        /// Initializing constructor.
        /// </summary>
        /// <param name="obj">
        /// <para>An unmanaged pointer.</para>
        /// </param>
        /// <param name="c">
        /// <para>A IXLAVIK.Inventor.SoNetBase.ConstructorCommand value.</para>
        /// </param>
        protected internal unsafe SoMFNode(IntPtr obj, ConstructorCommand c)
        : base(ConstructorCommand.Internal)
        {
          // Adopts an existing native field. The base is built with Internal so no native object
          // is created.
          this.SetUnmanagedHandle((IntPtr)(global::SoMFNode*)obj.ToPointer());
          this.InitializeManagedFields();
        }

        /// <summary>
        /// Removes all nodes from field (sets length to zero).
        /// </summary>
        public unsafe void RemoveAllNodes()
        {
          var handle = this.UnmanagedHandle;
          // Afterwards the field length is zero.
          global::Module1.cyrn((global::SoMFNode*)handle.ToPointer());
          System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Searches for oldNode in the field.
        /// </summary>
        /// <param name="oldNode">
        /// <para>The node to replace.</para>
        /// </param>
        /// <param name="newNode">
        /// <para>The replacement node.</para>
        /// </param>
        /// <remarks>
        /// <para>If found, it replaces it with newNode.</para>
        /// </remarks>
        public unsafe void ReplaceNode(IXLAVIK.Inventor.Nodes.SoNode oldNode, IXLAVIK.Inventor.Nodes.SoNode newNode)
        {
          // Both node handles are obtained before the native call, and both nodes are kept alive
          // across it.
          var handleOldNode = SoNetBase.GetUnmanagedHandle((SoNetBase)oldNode);
          var handleNewNode = SoNetBase.GetUnmanagedHandle((SoNetBase)newNode);
          var handle = this.UnmanagedHandle;
          // Replaces the match only if oldNode is found in the field.
          global::Module1.cyqz((global::SoMFNode*)handle.ToPointer(), (global::SoNode*)handleOldNode.ToPointer(), (global::SoNode*)handleNewNode.ToPointer());
          System.GC.KeepAlive(oldNode);
          System.GC.KeepAlive(newNode);
          System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Replaces the node at position index in the field with newNode.
        /// </summary>
        /// <param name="index">
        /// <para>Index of the node to replace, zero being the first node.</para>
        /// </param>
        /// <param name="newNode">
        /// <para>The replacement node.</para>
        /// </param>
        public unsafe void ReplaceNode(int index, IXLAVIK.Inventor.Nodes.SoNode newNode)
        {
          // The index is passed to native code without any managed range check.
          var handleNewNode = SoNetBase.GetUnmanagedHandle((SoNetBase)newNode);
          var handle = this.UnmanagedHandle;
          // Same native entry as the node-based overload, selected here by an index argument.
          global::Module1.cyqz((global::SoMFNode*)handle.ToPointer(), index, (global::SoNode*)handleNewNode.ToPointer());
          System.GC.KeepAlive(newNode);
          System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Removes specified node from the field.
        /// </summary>
        /// <param name="node">
        /// <para>The node to be removed.</para>
        /// </param>
        /// <remarks>
        /// <para>Does nothing if node is not in the field.</para>
        /// </remarks>
        public unsafe void RemoveNode(IXLAVIK.Inventor.Nodes.SoNode node)
        {
          // Does nothing if the node is not in the field.
          var handleNode = SoNetBase.GetUnmanagedHandle((SoNetBase)node);
          var handle = this.UnmanagedHandle;
          // Removing an entry shifts every later node down one index.
          global::Module1.cyqy((global::SoMFNode*)handle.ToPointer(), (global::SoNode*)handleNode.ToPointer());
          System.GC.KeepAlive(node);
          System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Removes the node at position index in the field.
        /// </summary>
        /// <param name="index">
        /// <para>Index of node, zero being the first node.</para>
        /// </param>
        /// <remarks>
        /// <para>Does nothing if index is out of range.</para>
        /// </remarks>
        public unsafe void RemoveNode(int index)
        {
          var handle = this.UnmanagedHandle;
          // An out-of-range index is a no-op. There is no managed range check.
          global::Module1.cyqy((global::SoMFNode*)handle.ToPointer(), index);
          System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Declares to the field that the application has finished direct editing of the field.
        /// </summary>
        /// <remarks>
        /// <para>This method marks the field as ready, that is, the next call to StartEditing will succeed.</para>
        /// </remarks>
        public unsafe void FinishEditing()
        {
          var handle = this.UnmanagedHandle;
          // Ends a direct-editing session, so the next StartEditing can succeed.
          global::Module1.cyrp((global::SoMFNode*)handle.ToPointer());
          System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Searches the field values for the targetValue value.
        /// </summary>
        /// <param name="targetValue">
        /// <para>The node to search for.</para>
        /// </param>
        /// <param name="addIfNotFound">
        /// <para>A value that determines whether the node should be added to the field if it is not found.</para>
        /// </param>
        /// <returns>
        /// <para>The target node's index (-1 if not found and not added).</para>
        /// </returns>
        public unsafe int Find(IXLAVIK.Inventor.Nodes.SoNode targetValue, [MarshalAs(UnmanagedType.U1)]bool addIfNotFound)
        {
          int addifnotfoundNative;
          // The target handle is taken before the flag is converted. Both are needed for the
          // native call.
          var handleTargetValue = SoNetBase.GetUnmanagedHandle((SoNetBase)targetValue);
          if(addIfNotFound == false)
          {
            addifnotfoundNative = 0 ;
          }
          else 
          {
            addifnotfoundNative = 1 ;
          }
          var handle = this.UnmanagedHandle;
          // With the flag set to 1, a missing node is appended and its new index returned, so
          // Count grows by one.
          var ret = global::Module1.cyrc((global::SoMFNode*)handle.ToPointer(), (global::SoNode*)handleTargetValue.ToPointer(), addifnotfoundNative);
          System.GC.KeepAlive(targetValue);
          System.GC.KeepAlive(this);
                return ret;
        }

        /// <summary>
        /// Searches the field values for the targetValue value.
        /// </summary>
        /// <param name="targetValue">
        /// <para>The node to search for.</para>
        /// </param>
        /// <returns>
        /// <para>The target node's index (-1 if not found).</para>
        /// </returns>
        public int Find(IXLAVIK.Inventor.Nodes.SoNode targetValue)
        =>Find(targetValue, false);

        /// <summary>
        /// Gets the total number of nodes stored in the field.
        /// </summary>
        /// <returns>
        /// <para>The total number of nodes stored in the field.</para>
        /// </returns>
        public unsafe int GetNumNodes()
        {
          var handle = this.UnmanagedHandle;
          // The count comes from native code, not from the managed Count property.
          var ret = global::Module1.cyrm((global::SoMFNode*)handle.ToPointer());
          System.GC.KeepAlive(this);
                return ret;
        }

        /// <summary>
        /// Sets the field to a single value, deleting all others.
        /// </summary>
        /// <param name="newValue">
        /// <para>The new value for the field.</para>
        /// </param>
        public unsafe void SetValue(IXLAVIK.Inventor.Nodes.SoNode newValue)
        {
          // The base is notified before the field is reduced to this one node.
          OnSetValue();
          var handleNewValue = SoNetBase.GetUnmanagedHandle((SoNetBase)newValue);
          var handle = this.UnmanagedHandle;
          // Replaces all nodes with this single one, so the count becomes 1.
          global::Module1.cyrf((global::SoMFNode*)handle.ToPointer(), (global::SoNode*)handleNewValue.ToPointer());
          System.GC.KeepAlive(newValue);
          System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Sets a single value in the field.
        /// If the index is beyond the field's current range, the field is resized appropriately.
        /// </summary>
        /// <param name="index">
        /// <para>The index of the field's value to be set.</para>
        /// </param>
        /// <param name="newValue">
        /// <para>The new value for the field's value.</para>
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Obsolete since OpenInventor 9.0.0.0. Use Item property instead.")]
        public unsafe void Set1Value(int index, IXLAVIK.Inventor.Nodes.SoNode newValue)
        {
          // Negative indices throw. Past-the-end indices resize the field.
          if (index < 0)
            throw new System.ArgumentOutOfRangeException($"Index out of range [{"0"}, {"INFINITE"}]");
          // Base notification precedes the native store.
          OnSet1Value(index);
          var handleNewValue = SoNetBase.GetUnmanagedHandle((SoNetBase)newValue);
          var handle = this.UnmanagedHandle;
          global::Module1.cyre((global::SoMFNode*)handle.ToPointer(), index, (global::SoNode*)handleNewValue.ToPointer());
          System.GC.KeepAlive(newValue);
          System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Inequality operator, compares a pair of interface objects (pointer vs. handle) for inequality.
        /// </summary>
        /// <param name="o1">
        /// <para>The first object.</para>
        /// </param>
        /// <param name="o2">
        /// <para>The second object.</para>
        /// </param>
        /// <returns>
        /// <para>True if objects are not equal; otherwise false.</para>
        /// </returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator != (SoMFNode o1, SoMFNode o2)
        {
          // Defined through == so the two operators always agree.
          return !(o1 == o2);
        }

        /// <summary>
        /// Equality operator, compares a pair of interface objects (pointer vs. handle) for equality.
        /// </summary>
        /// <param name="o1">
        /// <para>The first object.</para>
        /// </param>
        /// <param name="o2">
        /// <para>The second object.</para>
        /// </param>
        /// <returns>
        /// <para>True if both objects are equal; otherwise false.</para>
        /// </returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator == (SoMFNode o1, SoMFNode o2)
        {
          // Null on the left is handled without calling Equals. Two nulls are equal.
          if (object.ReferenceEquals(o1, null))
          {
            return (object.ReferenceEquals(o2, null));
          }
          return o1.Equals(o2);
        }

        /// <summary>
        /// Copies the indicated field's values into this field.
        /// </summary>
        /// <param name="f">
        /// <para>The field to be copied to this one.</para>
        /// </param>
        /// <remarks>
        /// <para>This field must be the same type as the given field.</para>
        /// </remarks>
        public unsafe void CopyFrom(SoMFNode f)
        {
          // A null source is rejected before its handle is read.
          if (f == null)
          {
            throw new System.ArgumentNullException();
          }

          var handleF = SoNetBase.GetUnmanagedHandle((SoNetBase)f);

          var handle = this.UnmanagedHandle;
          // Copies the node references natively, replacing this field's contents.
          global::Module1.cyrb((global::SoMFNode*)handle.ToPointer(), (global::SoMFNode*)handleF.ToPointer());
          System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Adds node to the end of field.
        /// </summary>
        /// <param name="node">
        /// <para>The node to be added.</para>
        /// </param>
        public unsafe void AddNode(IXLAVIK.Inventor.Nodes.SoNode node)
        {
          var handleNode = SoNetBase.GetUnmanagedHandle((SoNetBase)node);
          var handle = this.UnmanagedHandle;
          // Appends the node at index Count, so the count grows by one.
          global::Module1.cyri((global::SoMFNode*)handle.ToPointer(), (global::SoNode*)handleNode.ToPointer());
          System.GC.KeepAlive(node);
          System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Gets the index of specified node in the field.
        /// </summary>
        /// <param name="node">
        /// <para>The node to search for.</para>
        /// </param>
        /// <returns>
        /// <para>The index of the specified node starting from zero, or -1 if node was not found.</para>
        /// </returns>
        public unsafe int FindNode(IXLAVIK.Inventor.Nodes.SoNode node)
        {
          var handleNode = SoNetBase.GetUnmanagedHandle((SoNetBase)node);
          var handle = this.UnmanagedHandle;
          // Returns -1 when the node is absent.
          var ret = global::Module1.cyrl((global::SoMFNode*)handle.ToPointer(), (global::SoNode*)handleNode.ToPointer());
          System.GC.KeepAlive(this);
                return ret;
        }

        /// <summary>
        /// Gets the node at position index in the field.
        /// </summary>
        /// <param name="index">
        /// <para>The index of the node to return (zero being the first).</para>
        /// </param>
        /// <returns>
        /// <para>The node at position index, or NULL if index is out of range or the node pointer is NULL.</para>
        /// </returns>
        public unsafe IXLAVIK.Inventor.Nodes.SoNode GetNode(int index)
        {
          var handle = this.UnmanagedHandle;
          // Out-of-range indices and null slots both come back as null, not as exceptions.
          var ret = global::Module1.cyrk((global::SoMFNode*)handle.ToPointer(), index);
          if (ret == null)
          {
            System.GC.KeepAlive(this);
            return null;
          }
          // Maps the native pointer to its managed SoNode wrapper.
          var res = global::Module1.bnyk(ret, typeof(IXLAVIK.Inventor.Nodes.SoNode));
          System.GC.KeepAlive(this);
                return (IXLAVIK.Inventor.Nodes.SoNode)res;
        }

        /// <summary>
        /// Inserts node at the position specified by newNodeIndex in the field.
        /// </summary>
        /// <param name="node">
        /// <para>The node to insert.</para>
        /// </param>
        /// <param name="newNodeIndex">
        /// <para>The index into the field (zero being the first).</para>
        /// </param>
        /// <remarks>
        /// <para>Moves the nodes at newNodeIndex and following down the list, and puts the new node at that position. Generates an error if index is out of range.</para>
        /// </remarks>
        public unsafe void InsertNode(IXLAVIK.Inventor.Nodes.SoNode node, int newNodeIndex)
        {
          // Count itself is allowed, meaning append. For example, with 3 nodes, indices 0 to 3 are
          // valid.
          if (newNodeIndex >= 0 && newNodeIndex <= this.Count)
          {
            var handleNode = SoNetBase.GetUnmanagedHandle((SoNetBase)node);
            var handle = this.UnmanagedHandle;
            // Nodes from newNodeIndex onwards shift up by one.
            global::Module1.cyrj((global::SoMFNode*)handle.ToPointer(), (global::SoNode*)handleNode.ToPointer(), newNodeIndex);
            System.GC.KeepAlive(node);
            System.GC.KeepAlive(this);
          }
          else
          {
            var minimum = "0";
            // The message reports the inclusive upper bound Count, which differs from the reader
            // range.
            throw new System.ArgumentOutOfRangeException($"Index out of range [{minimum}, {this.Count}]");
          }
        }

        /// <summary>
        /// Requires the same runtime type. Equality is decided by the native comparison, where a
        /// nonzero result means equal.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
          if (obj != null && obj.GetType().Equals(this.GetType()))
          {
            var handleObj = ((SoNetBase)obj).UnmanagedHandle;
            var handle = this.UnmanagedHandle;
            var ret = global::Module1.cyrg((global::SoMFNode*)handle.ToPointer(), (global::SoMFNode*)handleObj.ToPointer()) != 0;
            System.GC.KeepAlive(this);
            return ret;
          }
          // Keeps the wrapper alive on the false path too.
          System.GC.KeepAlive(this);
          return false;
        }
      }
    }
