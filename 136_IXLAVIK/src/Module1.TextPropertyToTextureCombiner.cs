/*
 * Connects native scene-graph objects for text and texture nodes and elements to their managed
 * wrappers. It also supplies the allocation helpers that native vectors of colors and ints rely
 * on. Each wrapper kind has a root slot: Init stores a GCHandle's address as a 64-bit value in the
 * slot, Get and Dereference read it back and cast the handle's Target, and Free releases the
 * handle and zeroes the slot, so Init must come before any read and Free must come last. Node
 * roots use weak handles, whose Target can become null after collection, while element roots use
 * normal handles that keep the element alive until it is freed. Two native texture-loading
 * callbacks map a user-data handle back to the managed SoTexture2 under the PanReferenceManager
 * lock, then invoke that texture's stored delegate after the lock is released.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;
using Nodes = IXLAVIK.Inventor.Nodes;
using Elements = IXLAVIK.Inventor.Elements;

internal partial class Module1
{
    /// <summary>
    /// Releases the weak handle made by InitTextPropertyRoot. The handle is the first 64 bits at
    /// root, read as a long and converted back to a GCHandle. Pair each Init with exactly one Free.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe void FreeTextPropertyRoot(hjb* root)
    {
        IntPtr instancePointer = new IntPtr(*(long*)root);
        GCHandle weakReferenceEvent = (GCHandle)instancePointer;
        // The handle value is needed to free it, so the slot is zeroed only afterward, which keeps
        // the freed value from being read through this slot again.
        weakReferenceEvent.Free();
        *(long*)root = 0L;
    }

    /// <summary>
    /// Allocates a weak GCHandle to value and writes its address into the first 64 bits of root. A
    /// weak handle does not keep the SoTextProperty alive, so later reads may find a null Target.
    /// The method returns root so the call can be chained.
    /// </summary>
    internal static unsafe hjb* InitTextPropertyRoot(hjb* root, Nodes.SoTextProperty value)
    {
        IntPtr instancePointer = (IntPtr)GCHandle.Alloc(value, GCHandleType.Weak);
        *(long*)root = (long)instancePointer.ToPointer();

        return root;
    }

    /// <summary>
    /// Overload for an empty slot: the weak handle is allocated with a null target, which gives
    /// FreeTextPropertyRoot a real handle to release even though no object was attached.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe hjb* InitTextPropertyRoot(hjb* root)
    {
        IntPtr instancePointer = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
        *(long*)root = (long)instancePointer.ToPointer();

        return root;
    }

    /// <summary>
    /// Placement form of new: the caller already owns the storage at where, so nothing is
    /// allocated, and size and the tag are ignored.
    /// </summary>
    internal static unsafe void* @new(ulong size, void* where, sl.__clr_placement_new_t placement)
    {
        return where;
    }

    /// <summary>
    /// Always throws, so the int return type is never used to return a value; it only lets the
    /// method stand where an int-returning call is expected.
    /// </summary>
    internal static int TextStyleColorsElementInvalidCall()
    {
        throw new Exception("Invalid call.");
    }

    /// <summary>
    /// Casts the custom element to its SoElement base pointer and returns what ctbn yields for that
    /// pointer.
    /// </summary>
    internal static unsafe int GetCustomTextStyleColorsElementValue(Elements.CustomSoTextStyleColorsElement* element)
    {
        return ctbn((SoElement*)element);
    }

    /// <summary>
    /// Takes no arguments and returns ctan's ushort, so the result is the same whichever element
    /// asks.
    /// </summary>
    internal static ushort GetTextStyleColorsElementCode()
    {
        return ctan();
    }

    /// <summary>
    /// Casts the handle's Target to SoTextStyleColorsElement. The element handle is normal rather
    /// than weak, so the Target stays non-null until FreeTextStyleColorsElementRoot runs, unless
    /// the slot was initialised with no value.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe Elements.SoTextStyleColorsElement GetTextStyleColorsElementRoot(hjh* root)
    {
        IntPtr instancePointer = new IntPtr(*(long*)root);
        GCHandle weakReferenceEvent = (GCHandle)instancePointer;
        return (Elements.SoTextStyleColorsElement)weakReferenceEvent.Target;
    }

    /// <summary>
    /// Performs the same steps as GetTextStyleColorsElementRoot, so both return the same object for
    /// the same slot.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe Elements.SoTextStyleColorsElement DereferenceTextStyleColorsElementRoot(hjh* root)
    {
        IntPtr instancePointer = new IntPtr(*(long*)root);
        GCHandle weakReferenceEvent = (GCHandle)instancePointer;
        return (Elements.SoTextStyleColorsElement)weakReferenceEvent.Target;
    }

    /// <summary>
    /// Frees the normal handle made by InitTextStyleColorsElementRoot. Until this runs the element
    /// cannot be collected, so each Init needs a matching Free.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeTextStyleColorsElementRoot(hjh* root)
    {
        IntPtr instancePointer = new IntPtr(*(long*)root);
        GCHandle weakReferenceEvent = (GCHandle)instancePointer;
        weakReferenceEvent.Free();
        *(long*)root = 0L;
    }

    /// <summary>
    /// Unlike the node roots, GCHandle.Alloc is called without a handle type here. That gives a
    /// normal handle, which roots the element until it is freed.
    /// </summary>
    internal static unsafe hjh* InitTextStyleColorsElementRoot(hjh* root, Elements.SoTextStyleColorsElement value)
    {
        IntPtr instancePointer = (IntPtr)GCHandle.Alloc(value);
        *(long*)root = (long)instancePointer.ToPointer();

        return root;
    }

    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe hjh* InitTextStyleColorsElementRoot(hjh* root)
    {
        // Even with a null target this produces an allocated handle, so the matching Free works on
        // a slot that never received an element.
        IntPtr instancePointer = (IntPtr)GCHandle.Alloc(null);
        *(long*)root = (long)instancePointer.ToPointer();

        return root;
    }

    /// <summary>
    /// Ignores the tag and the allocator: dcmk acts on the pair storage, reinterpreted as another
    /// pointer type, and the same pair pointer is returned.
    /// </summary>
    internal static unsafe std.hjj* ConstructColorVectorPair(std.hjj* pair, std._One_then_variadic_args_t tag, std.hjk* allocator)
    {
        dcmk((std.hjm*)pair);
        return pair;
    }

    /// <summary>
    /// Nothing is read from other; the destination allocator is returned unchanged.
    /// </summary>
    internal static unsafe std.hjk* CopyColorAllocator(std.hjk* allocator, std.hjk* other)
    {
        return allocator;
    }

    /// <summary>
    /// Conversion from other likewise reads nothing and hands back allocator as it was.
    /// </summary>
    [SpecialName]
    internal static unsafe std.hjk* ConvertColorAllocator(std.hjk* allocator, std.hjk* other)
    {
        return allocator;
    }

    internal static unsafe std.hjk* ForwardColorAllocator(std.hjk* allocator)
    {
        return allocator;
    }

    internal static unsafe SbColorRGBA** ForwardColorPointerReference(SbColorRGBA** pointer)
    {
        return pointer;
    }

    /// <summary>
    /// Dereferences the iterator slot, turning a pointer-to-pointer into the raw color pointer it
    /// holds.
    /// </summary>
    internal static unsafe SbColorRGBA* UnfancyColorIterator(SbColorRGBA** iterator)
    {
        return *(SbColorRGBA**)iterator;
    }

    internal static unsafe SbColorRGBA* UnfancyColorValue(SbColorRGBA** value)
    {
        return *(SbColorRGBA**)value;
    }

    /// <summary>
    /// Empty body: no code runs for any color in the range from first to last, and the colors are
    /// left unwritten.
    /// </summary>
    internal static unsafe void DestroyColorRange(SbColorRGBA* first, SbColorRGBA* last, std.hjk* allocator)
    {
    }

    /// <summary>
    /// Reinterprets the pair pointer as the allocator pointer, which means the allocator is taken
    /// to sit at offset zero of the pair.
    /// </summary>
    internal static unsafe std.hjk* GetColorAllocator(std.hjj* pair)
    {
        return (std.hjk*)pair;
    }

    /// <summary>
    /// Treats the first 64 bits of storage as the buffer pointer and passes it to dcmj only when it
    /// is non-zero, so storage without a buffer is skipped. The field is not cleared afterward.
    /// </summary>
    internal static unsafe void TidyColorStorage(std.hjn* storage)
    {
        ulong data = (ulong)(*(long*)storage);
        if (data != 0UL)
        {
            dcmj(data);
        }
    }

    internal static unsafe SbColorRGBA** MoveColorPointerReference(SbColorRGBA** pointer)
    {
        return pointer;
    }

    internal static unsafe SbColorRGBA* ForwardColorPointer(SbColorRGBA* pointer)
    {
        return pointer;
    }

    /// <summary>
    /// Empty body: no cleanup runs for the color vector value.
    /// </summary>
    internal static unsafe void DestroyColorVectorValue(std.hjo* value)
    {
    }

    internal static unsafe std.hjk* GetColorVectorAllocator(std.hjj* pair)
    {
        return (std.hjk*)pair;
    }

    internal static unsafe SbColorRGBA* UnfancyColorPointer(SbColorRGBA* pointer)
    {
        return pointer;
    }

    /// <summary>
    /// Reads the count through a long and reinterprets it as ulong, so a stored negative count
    /// arrives as a very large value and falls past the size limit in AllocateColorArray.
    /// </summary>
    internal static unsafe SbColorRGBA* AllocateColors(std.hjk* allocator, ulong* count)
    {
        return AllocateColorArray(allocator, (ulong)(*(long*)count));
    }

    /// <summary>
    /// This is the same ceiling that AllocateColorArray and GetColorByteCount check. At 16 bytes
    /// per color, it is the largest count whose byte size fits in a ulong.
    /// </summary>
    internal static unsafe ulong GetColorMaxSize(std.hjk* allocator)
    {
        return 1152921504606846975UL;
    }

    internal static unsafe SbColorRGBA* AllocateColorArray(std.hjk* allocator, ulong count)
    {
        // Guards the multiplication below: 1152921504606846975 × 16 = 18446744073709551600, which
        // still fits in a ulong, while one more element would wrap. Larger counts go to bnxx
        // first.
        if (count > 1152921504606846975UL)
        {
            bnxx();
        }

        // Each color takes 16 bytes, so 10 colors ask for 160 bytes.
        ulong num = count * 16UL;
        void* result;
        // A zero count allocates nothing and yields null rather than a zero-length block.
        if (num == 0UL)
        {
            result = null;
        }
        else if (num >= 4096UL)
        {
            // Requests of 4096 bytes or more go to boag; for example, 300 colors need 4800 bytes.
            // Smaller requests, such as 160 bytes for 10 colors, go to @new.
            result = boag(num);
        }
        else
        {
            result = @new(num);
        }
        return (SbColorRGBA*)result;
    }

    /// <summary>
    /// Computes the byte size for count colors behind the same limit check as AllocateColorArray;
    /// for example, 3 colors give 48 bytes.
    /// </summary>
    internal static ulong GetColorByteCount(ulong count)
    {
        if (count > 1152921504606846975UL)
        {
            bnxx();
        }

        return count * 16UL;
    }

    /// <summary>
    /// Placement overload for another tag type; it likewise returns where unchanged.
    /// </summary>
    internal static unsafe void* @new(ulong size, void* where, acx.__clr_placement_new_t placement)
    {
        return where;
    }

    /// <summary>
    /// Always throws with the same message as the other InvalidCall helpers, so no int is ever
    /// returned.
    /// </summary>
    internal static int TextStyleElementInvalidCall()
    {
        throw new Exception("Invalid call.");
    }

    /// <summary>
    /// Passes the element to ctbn through its SoElement base pointer and returns that result.
    /// </summary>
    internal static unsafe int GetCustomTextStyleElementValue(Elements.CustomSoTextStyleElement* element)
    {
        return ctbn((SoElement*)element);
    }

    /// <summary>
    /// Returns ctan's value; the text style element supplies no input to it.
    /// </summary>
    internal static ushort GetTextStyleElementCode()
    {
        return ctan();
    }

    /// <summary>
    /// Reads the normal handle from root and casts its Target to SoTextStyleElement. The result is
    /// null only for a slot initialised without a value.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe Elements.SoTextStyleElement GetTextStyleElementRoot(hjt* root)
    {
        IntPtr instancePointer = new IntPtr(*(long*)root);
        GCHandle weakReferenceEvent = (GCHandle)instancePointer;
        return (Elements.SoTextStyleElement)weakReferenceEvent.Target;
    }

    /// <summary>
    /// Performs the same reads and cast as GetTextStyleElementRoot.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe Elements.SoTextStyleElement DereferenceTextStyleElementRoot(hjt* root)
    {
        IntPtr instancePointer = new IntPtr(*(long*)root);
        GCHandle weakReferenceEvent = (GCHandle)instancePointer;
        return (Elements.SoTextStyleElement)weakReferenceEvent.Target;
    }

    /// <summary>
    /// Frees the handle and then zeroes the slot. Without this call, the normal handle keeps the
    /// SoTextStyleElement reachable.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeTextStyleElementRoot(hjt* root)
    {
        IntPtr instancePointer = new IntPtr(*(long*)root);
        GCHandle weakReferenceEvent = (GCHandle)instancePointer;
        weakReferenceEvent.Free();
        *(long*)root = 0L;
    }

    /// <summary>
    /// Allocates a normal GCHandle, not a weak one, so the element stays alive while root holds it.
    /// </summary>
    internal static unsafe hjt* InitTextStyleElementRoot(hjt* root, Elements.SoTextStyleElement value)
    {
        IntPtr instancePointer = (IntPtr)GCHandle.Alloc(value);
        *(long*)root = (long)instancePointer.ToPointer();

        return root;
    }

    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe hjt* InitTextStyleElementRoot(hjt* root)
    {
        // Null-target variant, which gives the slot a freeable handle before any element exists.
        IntPtr instancePointer = (IntPtr)GCHandle.Alloc(null);
        *(long*)root = (long)instancePointer.ToPointer();

        return root;
    }

    /// <summary>
    /// Placement overload: the caller provides the storage and the pointer comes back as is.
    /// </summary>
    internal static unsafe void* @new(ulong size, void* where, ur.__clr_placement_new_t placement)
    {
        return where;
    }

    /// <summary>
    /// Always throws, so callers never receive a value.
    /// </summary>
    internal static int TextTextureQualityRangeElementInvalidCall()
    {
        throw new Exception("Invalid call.");
    }

    /// <summary>
    /// Casts the quality-range element to SoElement and returns ctbn's result for it.
    /// </summary>
    internal static unsafe int GetCustomTextTextureQualityRangeElementValue(Elements.CustomSoTextTextureQualityRangeElement* element)
    {
        return ctbn((SoElement*)element);
    }

    /// <summary>
    /// Returns ctan's value and takes no input from the element.
    /// </summary>
    internal static ushort GetTextTextureQualityRangeElementCode()
    {
        return ctan();
    }

    /// <summary>
    /// Normal handle: the SoTextTextureQualityRangeElement Target stays set until the matching Free
    /// runs.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe Elements.SoTextTextureQualityRangeElement GetTextTextureQualityRangeElementRoot(hjz* root)
    {
        IntPtr instancePointer = new IntPtr(*(long*)root);
        GCHandle weakReferenceEvent = (GCHandle)instancePointer;
        return (Elements.SoTextTextureQualityRangeElement)weakReferenceEvent.Target;
    }

    /// <summary>
    /// Performs the same steps as GetTextTextureQualityRangeElementRoot.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe Elements.SoTextTextureQualityRangeElement DereferenceTextTextureQualityRangeElementRoot(hjz* root)
    {
        IntPtr instancePointer = new IntPtr(*(long*)root);
        GCHandle weakReferenceEvent = (GCHandle)instancePointer;
        return (Elements.SoTextTextureQualityRangeElement)weakReferenceEvent.Target;
    }

    /// <summary>
    /// Frees the normal handle and clears the 64-bit slot so the freed value is not read again.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeTextTextureQualityRangeElementRoot(hjz* root)
    {
        IntPtr instancePointer = new IntPtr(*(long*)root);
        GCHandle weakReferenceEvent = (GCHandle)instancePointer;
        weakReferenceEvent.Free();
        *(long*)root = 0L;
    }

    /// <summary>
    /// Allocates a normal handle that roots value until FreeTextTextureQualityRangeElementRoot
    /// runs.
    /// </summary>
    internal static unsafe hjz* InitTextTextureQualityRangeElementRoot(hjz* root, Elements.SoTextTextureQualityRangeElement value)
    {
        IntPtr instancePointer = (IntPtr)GCHandle.Alloc(value);
        *(long*)root = (long)instancePointer.ToPointer();

        return root;
    }

    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static unsafe hjz* InitTextTextureQualityRangeElementRoot(hjz* root)
    {
        // Allocates a handle with no target, so Free still has a real handle to release.
        IntPtr instancePointer = (IntPtr)GCHandle.Alloc(null);
        *(long*)root = (long)instancePointer.ToPointer();

        return root;
    }

    /// <summary>
    /// Placement overload that returns where and allocates nothing.
    /// </summary>
    internal static unsafe void* @new(ulong size, void* where, rb.__clr_placement_new_t placement)
    {
        return where;
    }

    /// <summary>
    /// Ignores node and returns the static field bdxf, so every custom texture gets the same value.
    /// </summary>
    internal static unsafe int GetCustomTextureValue(Nodes.CustomSoTexture* node)
    {
        return bdxf;
    }

    /// <summary>
    /// Returns the field-data pointer-to-pointer from dcnm unchanged.
    /// </summary>
    internal static unsafe SoFieldData** GetTextureFieldData()
    {
        return dcnm();
    }

    /// <summary>
    /// The handle is weak, so this returns null once the SoTexture has been collected, and callers
    /// must allow for a null result.
    /// </summary>
    internal static unsafe Nodes.SoTexture GetTextureRoot(hkh* root)
    {
        IntPtr instancePointer = new IntPtr(*(long*)root);
        GCHandle weakReferenceEvent = (GCHandle)instancePointer;
        return (Nodes.SoTexture)weakReferenceEvent.Target;
    }

    internal static unsafe Nodes.SoTexture DereferenceTextureRoot(hkh* root)
    {
        IntPtr instancePointer = new IntPtr(*(long*)root);
        GCHandle weakReferenceEvent = (GCHandle)instancePointer;
        return (Nodes.SoTexture)weakReferenceEvent.Target;
    }

    /// <summary>
    /// Frees the weak texture handle and zeroes the slot. After that the slot no longer refers to
    /// the node.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe void FreeTextureRoot(hkh* root)
    {
        IntPtr instancePointer = new IntPtr(*(long*)root);
        GCHandle weakReferenceEvent = (GCHandle)instancePointer;
        weakReferenceEvent.Free();
        *(long*)root = 0L;
    }

    /// <summary>
    /// A weak handle lets the managed SoTexture be collected while the native side still holds the
    /// slot.
    /// </summary>
    internal static unsafe hkh* InitTextureRoot(hkh* root, Nodes.SoTexture value)
    {
        IntPtr instancePointer = (IntPtr)GCHandle.Alloc(value, GCHandleType.Weak);
        *(long*)root = (long)instancePointer.ToPointer();

        return root;
    }

    /// <summary>
    /// Allocates a weak handle with a null target for a slot that has no node yet.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe hkh* InitTextureRoot(hkh* root)
    {
        IntPtr instancePointer = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
        *(long*)root = (long)instancePointer.ToPointer();

        return root;
    }

    internal static unsafe void* @new(ulong size, void* where, uh.__clr_placement_new_t placement)
    {
        return where;
    }

    /// <summary>
    /// Native start-loading callback. userData carries the address of a weak GCHandle to the
    /// managed SoTexture2, and tex is the native texture being loaded.
    /// </summary>
    internal static unsafe void SoTexture2nativeStartLoadingCallback(void* userData, SoTexture2* tex)
    {
        IntPtr instancePointer = (IntPtr)userData;
        Nodes.SoTexture2 texture2 = null;
        Nodes.SoTexture2 texture3 = null;
        // A zero userData skips the callback. TryEnter does not wait, so if another thread holds
        // the PanReferenceManager lock, this notification is not delivered.
        if ((IntPtr.Zero != instancePointer) && Monitor.TryEnter(IXLAVIK.Inventor.PanReferenceManager.Instance))
        {
            try
            {
                try
                {
                    IXLAVIK.Inventor.PanReferenceManager instance = IXLAVIK.Inventor.PanReferenceManager.Instance;
                    // The address becomes a GCHandle only if the manager reports it through
                    // ContainsWeakReference; any other address is ignored.
                    if (instance.ContainsWeakReference(instancePointer))
                    {
                        GCHandle weakReferenceEvent = GCHandle.FromIntPtr(instancePointer);
                        // If the weak target has been collected, both locals stay null and no
                        // delegate is invoked.
                        if (weakReferenceEvent.IsAllocated && (weakReferenceEvent.Target != null))
                        {
                            texture2 = (Nodes.SoTexture2)weakReferenceEvent.Target;
                            // cnmt is asked for a managed SoTexture2 for the native tex pointer.
                            // That result, not the registered node, is the argument the delegate
                            // receives.
                            texture3 = cnmt(tex, typeof(Nodes.SoTexture2));
                        }
                    }
                }
                catch (Exception)
                {
                    // Rethrows the exception unchanged, and the finally below still releases the
                    // lock.
                    throw;
                }
            }
            finally
            {
                // Releases the lock on every exit from the try, including when the cast or cnmt
                // throws.
                Monitor.Exit(IXLAVIK.Inventor.PanReferenceManager.Instance);
            }
        }

        // The delegate runs after the lock is released, so the code it calls does not hold
        // PanReferenceManager's lock.
        if (null != texture2)
        {
            texture2.m_startLoadingCallback(texture3);
        }
    }

    /// <summary>
    /// Finish-loading counterpart of the start callback, with the same lookup and locking and the
    /// same skipped cases; only the invoked delegate differs.
    /// </summary>
    internal static unsafe void SoTexture2nativeFinishLoadingCallback(void* userData, SoTexture2* tex)
    {
        IntPtr instancePointer = (IntPtr)userData;
        Nodes.SoTexture2 texture2 = null;
        Nodes.SoTexture2 texture3 = null;
        if ((IntPtr.Zero != instancePointer) && Monitor.TryEnter(IXLAVIK.Inventor.PanReferenceManager.Instance))
        {
            try
            {
                try
                {
                    IXLAVIK.Inventor.PanReferenceManager instance = IXLAVIK.Inventor.PanReferenceManager.Instance;
                    if (instance.ContainsWeakReference(instancePointer))
                    {
                        GCHandle weakReferenceEvent = GCHandle.FromIntPtr(instancePointer);
                        if (weakReferenceEvent.IsAllocated && (weakReferenceEvent.Target != null))
                        {
                            texture2 = (Nodes.SoTexture2)weakReferenceEvent.Target;
                            texture3 = cnmt(tex, typeof(Nodes.SoTexture2));
                        }
                    }
                }
                catch (Exception)
                {
                    throw;
                }
            }
            finally
            {
                Monitor.Exit(IXLAVIK.Inventor.PanReferenceManager.Instance);
            }
        }

        if (null != texture2)
        {
            // Invokes m_finishLoadingCallback with the wrapper from cnmt, outside the lock.
            texture2.m_finishLoadingCallback(texture3);
        }
    }

    /// <summary>
    /// Ignores node and returns the static field beam.
    /// </summary>
    internal static unsafe int GetCustomTexture2Value(Nodes.CustomSoTexture2* node)
    {
        return beam;
    }

    /// <summary>
    /// Returns the field-data pointer from dcnv.
    /// </summary>
    internal static unsafe SoFieldData** GetTexture2FieldData()
    {
        return dcnv();
    }

    /// <summary>
    /// Weak handle, so the result is null after the SoTexture2 has been collected.
    /// </summary>
    internal static unsafe Nodes.SoTexture2 GetTexture2Root(hko* root)
    {
        IntPtr instancePointer = new IntPtr(*(long*)root);
        GCHandle weakReferenceEvent = (GCHandle)instancePointer;
        return (Nodes.SoTexture2)weakReferenceEvent.Target;
    }

    internal static unsafe Nodes.SoTexture2 DereferenceTexture2Root(hko* root)
    {
        IntPtr instancePointer = new IntPtr(*(long*)root);
        GCHandle weakReferenceEvent = (GCHandle)instancePointer;
        return (Nodes.SoTexture2)weakReferenceEvent.Target;
    }

    /// <summary>
    /// Frees the weak handle, then zeroes the slot.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe void FreeTexture2Root(hko* root)
    {
        IntPtr instancePointer = new IntPtr(*(long*)root);
        GCHandle weakReferenceEvent = (GCHandle)instancePointer;
        weakReferenceEvent.Free();
        *(long*)root = 0L;
    }

    /// <summary>
    /// Allocates a weak handle to value, so the slot does not keep the SoTexture2 alive.
    /// </summary>
    internal static unsafe hko* InitTexture2Root(hko* root, Nodes.SoTexture2 value)
    {
        IntPtr instancePointer = (IntPtr)GCHandle.Alloc(value, GCHandleType.Weak);
        *(long*)root = (long)instancePointer.ToPointer();

        return root;
    }

    /// <summary>
    /// Allocates a weak handle with a null target for an empty slot.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe hko* InitTexture2Root(hko* root)
    {
        IntPtr instancePointer = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
        *(long*)root = (long)instancePointer.ToPointer();

        return root;
    }

    internal static unsafe void* @new(ulong size, void* where, yc.__clr_placement_new_t placement)
    {
        return where;
    }

    /// <summary>
    /// Ignores node and returns the static field beee.
    /// </summary>
    internal static unsafe int GetCustomTexture2TransformValue(Nodes.CustomSoTexture2Transform* node)
    {
        return beee;
    }

    /// <summary>
    /// Returns the field-data pointer from dcoj.
    /// </summary>
    internal static unsafe SoFieldData** GetTexture2TransformFieldData()
    {
        return dcoj();
    }

    /// <summary>
    /// Returns the SoTexture2Transform Target of a weak handle, which is null after collection.
    /// </summary>
    internal static unsafe Nodes.SoTexture2Transform GetTexture2TransformRoot(hkv* root)
    {
        IntPtr instancePointer = new IntPtr(*(long*)root);
        GCHandle weakReferenceEvent = (GCHandle)instancePointer;
        return (Nodes.SoTexture2Transform)weakReferenceEvent.Target;
    }

    internal static unsafe Nodes.SoTexture2Transform DereferenceTexture2TransformRoot(hkv* root)
    {
        IntPtr instancePointer = new IntPtr(*(long*)root);
        GCHandle weakReferenceEvent = (GCHandle)instancePointer;
        return (Nodes.SoTexture2Transform)weakReferenceEvent.Target;
    }

    /// <summary>
    /// Frees the handle before clearing the slot, because the handle value is needed for Free.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe void FreeTexture2TransformRoot(hkv* root)
    {
        IntPtr instancePointer = new IntPtr(*(long*)root);
        GCHandle weakReferenceEvent = (GCHandle)instancePointer;
        weakReferenceEvent.Free();
        *(long*)root = 0L;
    }

    /// <summary>
    /// Allocates a weak handle, so the SoTexture2Transform can be collected while root still holds
    /// the handle.
    /// </summary>
    internal static unsafe hkv* InitTexture2TransformRoot(hkv* root, Nodes.SoTexture2Transform value)
    {
        IntPtr instancePointer = (IntPtr)GCHandle.Alloc(value, GCHandleType.Weak);
        *(long*)root = (long)instancePointer.ToPointer();

        return root;
    }

    [DebuggerStepThrough]
    internal static unsafe hkv* InitTexture2TransformRoot(hkv* root)
    {
        IntPtr instancePointer = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
        *(long*)root = (long)instancePointer.ToPointer();

        return root;
    }

    internal static unsafe void* @new(ulong size, void* where, nl.__clr_placement_new_t placement)
    {
        return where;
    }

    /// <summary>
    /// Ignores node and returns the static field behn.
    /// </summary>
    internal static unsafe int GetCustomTexture3Value(Nodes.CustomSoTexture3* node)
    {
        return behn;
    }

    /// <summary>
    /// Returns the field-data pointer from dcos.
    /// </summary>
    internal static unsafe SoFieldData** GetTexture3FieldData()
    {
        return dcos();
    }

    /// <summary>
    /// Reads the weak handle, so the result is null after the SoTexture3 has been collected.
    /// </summary>
    internal static unsafe Nodes.SoTexture3 GetTexture3Root(hlc* root)
    {
        IntPtr instancePointer = new IntPtr(*(long*)root);
        GCHandle weakReferenceEvent = (GCHandle)instancePointer;
        return (Nodes.SoTexture3)weakReferenceEvent.Target;
    }

    internal static unsafe Nodes.SoTexture3 DereferenceTexture3Root(hlc* root)
    {
        IntPtr instancePointer = new IntPtr(*(long*)root);
        GCHandle weakReferenceEvent = (GCHandle)instancePointer;
        return (Nodes.SoTexture3)weakReferenceEvent.Target;
    }

    /// <summary>
    /// Frees the weak handle and writes zero into the slot.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe void FreeTexture3Root(hlc* root)
    {
        IntPtr instancePointer = new IntPtr(*(long*)root);
        GCHandle weakReferenceEvent = (GCHandle)instancePointer;
        weakReferenceEvent.Free();
        *(long*)root = 0L;
    }

    /// <summary>
    /// Allocates a weak handle to value, so the slot does not root the SoTexture3.
    /// </summary>
    internal static unsafe hlc* InitTexture3Root(hlc* root, Nodes.SoTexture3 value)
    {
        IntPtr instancePointer = (IntPtr)GCHandle.Alloc(value, GCHandleType.Weak);
        *(long*)root = (long)instancePointer.ToPointer();

        return root;
    }

    [DebuggerStepThrough]
    internal static unsafe hlc* InitTexture3Root(hlc* root)
    {
        IntPtr instancePointer = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
        *(long*)root = (long)instancePointer.ToPointer();

        return root;
    }

    internal static unsafe void* @new(ulong size, void* where, sa.__clr_placement_new_t placement)
    {
        return where;
    }

    /// <summary>
    /// Always throws, so no int is ever returned.
    /// </summary>
    internal static int Texture3EnabledElementInvalidCall()
    {
        throw new Exception("Invalid call.");
    }

    /// <summary>
    /// Casts the element to SoElement and returns ctbn's result.
    /// </summary>
    internal static unsafe int GetCustomTexture3EnabledElementValue(Elements.CustomSoTexture3EnabledElement* element)
    {
        return ctbn((SoElement*)element);
    }

    /// <summary>
    /// Returns ctan's value, independent of the element.
    /// </summary>
    internal static ushort GetTexture3EnabledElementCode()
    {
        return ctan();
    }

    /// <summary>
    /// The normal handle keeps the Target non-null until FreeTexture3EnabledElementRoot runs,
    /// unless the slot was initialised empty.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe Elements.SoTexture3EnabledElement GetTexture3EnabledElementRoot(hlh* root)
    {
        IntPtr instancePointer = new IntPtr(*(long*)root);
        GCHandle weakReferenceEvent = (GCHandle)instancePointer;
        return (Elements.SoTexture3EnabledElement)weakReferenceEvent.Target;
    }

    [SecuritySafeCritical]
    internal static unsafe Elements.SoTexture3EnabledElement DereferenceTexture3EnabledElementRoot(hlh* root)
    {
        IntPtr instancePointer = new IntPtr(*(long*)root);
        GCHandle weakReferenceEvent = (GCHandle)instancePointer;
        return (Elements.SoTexture3EnabledElement)weakReferenceEvent.Target;
    }

    /// <summary>
    /// Frees the normal handle so the element can be collected, then zeroes the slot.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeTexture3EnabledElementRoot(hlh* root)
    {
        IntPtr instancePointer = new IntPtr(*(long*)root);
        GCHandle weakReferenceEvent = (GCHandle)instancePointer;
        weakReferenceEvent.Free();
        *(long*)root = 0L;
    }

    /// <summary>
    /// Allocates a normal handle, which roots the SoTexture3EnabledElement.
    /// </summary>
    internal static unsafe hlh* InitTexture3EnabledElementRoot(hlh* root, Elements.SoTexture3EnabledElement value)
    {
        IntPtr instancePointer = (IntPtr)GCHandle.Alloc(value);
        *(long*)root = (long)instancePointer.ToPointer();

        return root;
    }

    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe hlh* InitTexture3EnabledElementRoot(hlh* root)
    {
        // Allocates a handle with a null target, which Free can still release.
        IntPtr instancePointer = (IntPtr)GCHandle.Alloc(null);
        *(long*)root = (long)instancePointer.ToPointer();

        return root;
    }

    /// <summary>
    /// Int-vector counterpart of ConstructColorVectorPair: the tag and allocator are ignored, dcpc
    /// acts on the reinterpreted pair, and the pair is returned.
    /// </summary>
    internal static unsafe std.hlj* ConstructIntVectorPair(std.hlj* pair, std._One_then_variadic_args_t tag, std.hlk* allocator)
    {
        dcpc((std.hlm*)pair);
        return pair;
    }

    /// <summary>
    /// Reads nothing from other and returns the destination allocator.
    /// </summary>
    internal static unsafe std.hlk* CopyIntAllocator(std.hlk* allocator, std.hlk* other)
    {
        return allocator;
    }

    [SpecialName]
    internal static unsafe std.hlk* ConvertIntAllocator(std.hlk* allocator, std.hlk* other)
    {
        return allocator;
    }

    internal static unsafe std.hlk* ForwardIntAllocator(std.hlk* allocator)
    {
        return allocator;
    }

    internal static unsafe int** ForwardIntPointerReference(int** pointer)
    {
        return pointer;
    }

    /// <summary>
    /// Dereferences the slot to get the raw int pointer stored in it.
    /// </summary>
    internal static unsafe int* UnfancyIntIterator(int** iterator)
    {
        return *(int**)iterator;
    }

    internal static unsafe int* UnfancyIntValue(int** value)
    {
        return *(int**)value;
    }

    /// <summary>
    /// Empty body: no per-element work is done for ints in the range.
    /// </summary>
    internal static unsafe void DestroyIntRange(int* first, int* last, std.hlk* allocator)
    {
    }

    /// <summary>
    /// Reinterprets the pair pointer as the allocator pointer, taking the allocator to sit at
    /// offset zero.
    /// </summary>
    internal static unsafe std.hlk* GetIntAllocator(std.hlj* pair)
    {
        return (std.hlk*)pair;
    }

    /// <summary>
    /// Passes the first 64 bits to dcpb only when they are non-zero and leaves the field as it was.
    /// </summary>
    internal static unsafe void TidyIntStorage(std.hln* storage)
    {
        ulong data = (ulong)(*(long*)storage);
        if (data != 0UL)
        {
            dcpb(data);
        }
    }

    internal static unsafe int** MoveIntPointerReference(int** pointer)
    {
        return pointer;
    }

    internal static unsafe int* ForwardIntPointer(int* pointer)
    {
        return pointer;
    }

    /// <summary>
    /// Empty body: no cleanup runs for the int vector value.
    /// </summary>
    internal static unsafe void DestroyIntVectorValue(std.hlo* value)
    {
    }

    internal static unsafe std.hlk* GetIntVectorAllocator(std.hlj* pair)
    {
        return (std.hlk*)pair;
    }

    internal static unsafe int* UnfancyIntPointer(int* pointer)
    {
        return pointer;
    }

    /// <summary>
    /// Copies a single int from source into target; the allocator is not used.
    /// </summary>
    internal static unsafe void ConstructInt(std.hlk* allocator, int* target, int* source)
    {
        *target = *source;
    }

    /// <summary>
    /// Reinterprets the stored count as ulong before the size check in AllocateIntArray.
    /// </summary>
    internal static unsafe int* AllocateInts(std.hlk* allocator, ulong* count)
    {
        return AllocateIntArray(allocator, (ulong)(*(long*)count));
    }

    /// <summary>
    /// At 4 bytes per int, this is the largest count whose byte size fits in a ulong:
    /// 4611686018427387903 × 4 = 18446744073709551612.
    /// </summary>
    internal static unsafe ulong GetIntMaxSize(std.hlk* allocator)
    {
        return 4611686018427387903UL;
    }

    internal static unsafe int* AllocateIntArray(std.hlk* allocator, ulong count)
    {
        // Counts above the limit go to bnxx before the multiplication, which would otherwise wrap.
        if (count > 4611686018427387903UL)
        {
            bnxx();
        }

        // For example, 1000 ints take 4000 bytes and go to @new, while 1024 ints take 4096 bytes
        // and go to boag.
        ulong num = count * 4UL;
        void* result;
        // Zero ints yield null and nothing is allocated.
        if (num == 0UL)
        {
            result = null;
        }
        else if (num >= 4096UL)
        {
            result = boag(num);
        }
        else
        {
            result = @new(num);
        }
        return (int*)result;
    }

    /// <summary>
    /// Placement overload that returns where unchanged.
    /// </summary>
    internal static unsafe void* @new(ulong size, void* where, bz.__clr_placement_new_t placement)
    {
        return where;
    }

    /// <summary>
    /// Ignores node and returns the static field beop.
    /// </summary>
    internal static unsafe int GetCustomTexture3TransformValue(Nodes.CustomSoTexture3Transform* node)
    {
        return beop;
    }

    /// <summary>
    /// Returns the field-data pointer from dcpo.
    /// </summary>
    internal static unsafe SoFieldData** GetTexture3TransformFieldData()
    {
        return dcpo();
    }

    /// <summary>
    /// Weak handle, so the result is null once the SoTexture3Transform has been collected.
    /// </summary>
    internal static unsafe Nodes.SoTexture3Transform GetTexture3TransformRoot(hlv* root)
    {
        IntPtr instancePointer = new IntPtr(*(long*)root);
        GCHandle weakReferenceEvent = (GCHandle)instancePointer;
        return (Nodes.SoTexture3Transform)weakReferenceEvent.Target;
    }

    internal static unsafe Nodes.SoTexture3Transform DereferenceTexture3TransformRoot(hlv* root)
    {
        IntPtr instancePointer = new IntPtr(*(long*)root);
        GCHandle weakReferenceEvent = (GCHandle)instancePointer;
        return (Nodes.SoTexture3Transform)weakReferenceEvent.Target;
    }

    /// <summary>
    /// Frees the weak handle and clears the slot.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe void FreeTexture3TransformRoot(hlv* root)
    {
        IntPtr instancePointer = new IntPtr(*(long*)root);
        GCHandle weakReferenceEvent = (GCHandle)instancePointer;
        weakReferenceEvent.Free();
        *(long*)root = 0L;
    }

    /// <summary>
    /// Allocates a weak handle, so the node is not kept alive by root.
    /// </summary>
    internal static unsafe hlv* InitTexture3TransformRoot(hlv* root, Nodes.SoTexture3Transform value)
    {
        IntPtr instancePointer = (IntPtr)GCHandle.Alloc(value, GCHandleType.Weak);
        *(long*)root = (long)instancePointer.ToPointer();

        return root;
    }

    /// <summary>
    /// Allocates a weak handle with no target for an empty slot.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe hlv* InitTexture3TransformRoot(hlv* root)
    {
        IntPtr instancePointer = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
        *(long*)root = (long)instancePointer.ToPointer();

        return root;
    }

    /// <summary>
    /// Placement overload; no storage is allocated.
    /// </summary>
    internal static unsafe void* @new(ulong size, void* where, lz.__clr_placement_new_t placement)
    {
        return where;
    }

    /// <summary>
    /// Ignores node and returns the static field berx.
    /// </summary>
    internal static unsafe int GetCustomTextureCombinerValue(Nodes.CustomSoTextureCombiner* node)
    {
        return berx;
    }

    /// <summary>
    /// Returns the field-data pointer from dcpx.
    /// </summary>
    internal static unsafe SoFieldData** GetTextureCombinerFieldData()
    {
        return dcpx();
    }

    /// <summary>
    /// Returns the SoTextureCombiner Target of a weak handle, which is null after collection.
    /// </summary>
    internal static unsafe Nodes.SoTextureCombiner GetTextureCombinerRoot(hmc* root)
    {
        IntPtr instancePointer = new IntPtr(*(long*)root);
        GCHandle weakReferenceEvent = (GCHandle)instancePointer;
        return (Nodes.SoTextureCombiner)weakReferenceEvent.Target;
    }

    internal static unsafe Nodes.SoTextureCombiner DereferenceTextureCombinerRoot(hmc* root)
    {
        IntPtr instancePointer = new IntPtr(*(long*)root);
        GCHandle weakReferenceEvent = (GCHandle)instancePointer;
        return (Nodes.SoTextureCombiner)weakReferenceEvent.Target;
    }

    /// <summary>
    /// Frees the weak handle, then zeroes the slot.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe void FreeTextureCombinerRoot(hmc* root)
    {
        IntPtr instancePointer = new IntPtr(*(long*)root);
        GCHandle weakReferenceEvent = (GCHandle)instancePointer;
        weakReferenceEvent.Free();
        *(long*)root = 0L;
    }

    /// <summary>
    /// Allocates a weak handle to value, so the slot does not root the combiner.
    /// </summary>
    internal static unsafe hmc* InitTextureCombinerRoot(hmc* root, Nodes.SoTextureCombiner value)
    {
        IntPtr instancePointer = (IntPtr)GCHandle.Alloc(value, GCHandleType.Weak);
        *(long*)root = (long)instancePointer.ToPointer();

        return root;
    }

    /// <summary>
    /// Allocates a weak handle with a null target.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe hmc* InitTextureCombinerRoot(hmc* root)
    {
        IntPtr instancePointer = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
        *(long*)root = (long)instancePointer.ToPointer();

        return root;
    }

    /// <summary>
    /// Placement overload that returns where as is.
    /// </summary>
    internal static unsafe void* @new(ulong size, void* where, pn.__clr_placement_new_t placement)
    {
        return where;
    }

    /// <summary>
    /// Always throws, like the other InvalidCall helpers.
    /// </summary>
    internal static int TextureCombinerElementInvalidCall()
    {
        throw new Exception("Invalid call.");
    }

    /// <summary>
    /// Casts the combiner element to SoElement and returns ctbn's result.
    /// </summary>
    internal static unsafe int GetCustomTextureCombinerElementValue(Elements.CustomSoTextureCombinerElement* element)
    {
        return ctbn((SoElement*)element);
    }

    /// <summary>
    /// Returns ctan's value with no input from the element.
    /// </summary>
    internal static ushort GetTextureCombinerElementCode()
    {
        return ctan();
    }

    /// <summary>
    /// Normal handle, so the SoTextureCombinerElement Target stays set until it is freed.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe Elements.SoTextureCombinerElement GetTextureCombinerElementRoot(hmh* root)
    {
        IntPtr instancePointer = new IntPtr(*(long*)root);
        GCHandle weakReferenceEvent = (GCHandle)instancePointer;
        return (Elements.SoTextureCombinerElement)weakReferenceEvent.Target;
    }

    [SecuritySafeCritical]
    internal static unsafe Elements.SoTextureCombinerElement DereferenceTextureCombinerElementRoot(hmh* root)
    {
        IntPtr instancePointer = new IntPtr(*(long*)root);
        GCHandle weakReferenceEvent = (GCHandle)instancePointer;
        return (Elements.SoTextureCombinerElement)weakReferenceEvent.Target;
    }

    /// <summary>
    /// Frees the normal handle so the element can be collected, then zeroes the slot.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeTextureCombinerElementRoot(hmh* root)
    {
        IntPtr instancePointer = new IntPtr(*(long*)root);
        GCHandle weakReferenceEvent = (GCHandle)instancePointer;
        weakReferenceEvent.Free();
        *(long*)root = 0L;
    }

    /// <summary>
    /// Allocates a normal handle that roots value until FreeTextureCombinerElementRoot runs.
    /// </summary>
    internal static unsafe hmh* InitTextureCombinerElementRoot(hmh* root, Elements.SoTextureCombinerElement value)
    {
        IntPtr instancePointer = (IntPtr)GCHandle.Alloc(value);
        *(long*)root = (long)instancePointer.ToPointer();

        return root;
    }

    /// <summary>
    /// Allocates a handle with a null target, which the matching Free can still release.
    /// </summary>
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe hmh* InitTextureCombinerElementRoot(hmh* root)
    {
        IntPtr instancePointer = (IntPtr)GCHandle.Alloc(null);
        *(long*)root = (long)instancePointer.ToPointer();

        return root;
    }
}
