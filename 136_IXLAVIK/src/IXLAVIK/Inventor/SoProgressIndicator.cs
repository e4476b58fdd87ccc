/*
 * Wraps a native SoProgressIndicator and keeps five native callback objects, one each for begin
 * task, end task, begin subtask, end subtask and end step. Each callback object is tied to this
 * wrapper and to a managed EventHandler field. InitializeManagedFields, run by the pointer
 * constructor, allocates and builds these objects and records their addresses. DisposeInternal
 * passes each object to its matching Module1 routine, frees its 32 bytes and zeros the field, then
 * schedules deletion of the native indicator.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using IXLAVIK.Inventor.SbLinear;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.GL;


namespace IXLAVIK.Inventor
{
public class SoProgressIndicator : SoNetBase
{

    /// <summary>
    /// Pairs a done count with a total as unsigned ints, so neither can be negative, and keeps the
    /// source and event name as raw pointers.
    /// </summary>
    public struct StepEventArg
    {
        private uint m_numStepsDone;
        
        private IntPtr m_src;
        
        private IntPtr m_eventName;
        
        private uint m_numSteps;
        
    }

    public struct TaskEventArg
    {
        private uint m_numTasksDone;
        
        private IntPtr m_src;
        
        private IntPtr m_eventName;
        
        private uint m_numTasks;
        
        private uint m_numSubTasks;
        
    }

    public struct SubTaskEventArg
    {
        private uint m_numSubTasksDone;
        
        private IntPtr m_src;
        
        private IntPtr m_eventName;

        private uint m_numSubTasks;
        
        private uint m_numSteps;
        
    }

    /// <summary>
    /// Shared by every wrapper when scheduling deletion of the native indicator.
    /// </summary>
    private static DeleteDelegate deleteDelegate = DeleteNative;

    /// <summary>
    /// Deletes the native object the wrapper owns.
    /// </summary>
    private static unsafe void DeleteNative(System.IntPtr handle)
    {
        global::Module1.SoProgressIndicator_delete((global::SoProgressIndicator*)handle.ToPointer());
    }

    /// <summary>
    /// Each of these five fields holds the address of a native callback object built in
    /// InitializeManagedFields. It is zero when allocation returned null, when the command-only
    /// constructor skipped initialization, or after disposal.
    /// </summary>
    private IntPtr nativeOnEndSubTaskCallback;

    private IntPtr nativeOnEndStepCallback;

    private IntPtr nativeOnEndTaskCallback;

    private IntPtr nativeOnBeginSubTaskCallback;

    private IntPtr nativeOnBeginTaskCallback;

    /// <summary>
    /// These handlers are reset to null during initialization, and whatever each holds at that
    /// moment is passed to its native callback builder.
    /// </summary>
    internal EventHandler<SoProgressIndicator.StepEventArg> onEndStep = null;

    internal EventHandler<SoProgressIndicator.TaskEventArg> onBeginTask = null;

    internal EventHandler<SoProgressIndicator.TaskEventArg> onEndTask = null;

    internal EventHandler<SoProgressIndicator.SubTaskEventArg> onEndSubTask = null;

    internal EventHandler<SoProgressIndicator.SubTaskEventArg> onBeginSubTask = null;

    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override unsafe void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
    {
        // When HasDispose is set, none of the teardown below runs and only base.DisposeInternal is
        // called.
        if ( HasDispose == false) 
        { 
            global::fxj* beginTaskCallback = (global::fxj*)nativeOnBeginTaskCallback;
            if (beginTaskCallback != null)
            { 
                // cihi is called on the object before its 32 bytes are released with
                // Module1.delete, in that order.
                Module1.cihi(beginTaskCallback);   
                global::Module1.delete((void*)beginTaskCallback, 32/*sizeof(fxj)*/); 
            }
            // Zeroing after freeing means a repeated dispose sees null and skips the free, instead
            // of releasing the same memory twice.
            nativeOnBeginTaskCallback = IntPtr.Zero;
            global::fxj* endTaskCallback = (global::fxj*)nativeOnEndTaskCallback;
            if (endTaskCallback != null)
            { 
                Module1.cihi(endTaskCallback);   
                global::Module1.delete((void*)endTaskCallback, 32/*sizeof(fxj)*/); 
            }
            nativeOnEndTaskCallback = IntPtr.Zero;
            // Subtask callbacks go through cihj and the end-step callback through cihk, matching
            // the builders ciia and cihv in InitializeManagedFields.
            global::fxk* beginSubTaskCallback = (global::fxk*)nativeOnBeginSubTaskCallback;
            if (beginSubTaskCallback != null)
            { 
                Module1.cihj(beginSubTaskCallback);   
                global::Module1.delete((void*)beginSubTaskCallback, 32/*sizeof(fxk)*/); 
            }
            nativeOnBeginSubTaskCallback = IntPtr.Zero;
            global::fxk* endSubTaskCallback = (global::fxk*)nativeOnEndSubTaskCallback;
            if (endSubTaskCallback != null)
            { 
                Module1.cihj(endSubTaskCallback);   
                global::Module1.delete((void*)endSubTaskCallback, 32/*sizeof(fxk)*/); 
            }
            nativeOnEndSubTaskCallback = IntPtr.Zero;
            global::fxl* endStepCallback = (global::fxl*)nativeOnEndStepCallback;
            if (endStepCallback != null)
            { 
                Module1.cihk(endStepCallback);   
                global::Module1.delete((void*)endStepCallback, 32/*sizeof(fxl)*/); 
            }
            nativeOnEndStepCallback = IntPtr.Zero; 
            // Ownership matters only here: a wrapper that does not own the native indicator still
            // frees its callbacks but leaves the indicator alone.
            if ( DeleteUnmanagedWhenDisposing ) 
            { 
                if (UnmanagedHandleNoThrow != IntPtr.Zero)
                {
                   IntPtr obj = UnmanagedHandleNoThrow;
                   PanObjectManager.ScheduleDelete(deleteDelegate, obj, this.GetType(), disposingManaged); 
                }
                else
                {
                    // A zero handle means the wrapper never got a native indicator, so the failure
                    // is only reported through Trace.
                    Trace.Fail(String.Format("Attempt to schedule delete of an uninitialized managed object of type {0}", this.GetType().FullName)); 
                }
            }
        }
        base.DisposeInternal(disposingManaged);
    }

    /// <summary>
    /// Builds the five native callback objects in a fixed order: begin task, end task, begin
    /// subtask, end subtask, end step. Each block allocates 32 bytes, constructs the object there
    /// with this wrapper and the current handler, and stores its address. Only the pointer
    /// constructor calls this; the command-only constructor does not.
    /// </summary>
    protected unsafe void InitializeManagedFields()
    {
        onBeginTask = null;
        {
            global::fxj* temp_ptr = (global::fxj*)Module1.@new(32/*sizeof(fxj)*/);
            global::fxj* callback;
            bool constructed = false;
            try
            {
                // A null allocation is not treated as an error: the field stays zero and
                // DisposeInternal later skips it.
                if (temp_ptr != null)
                {
                    callback = Module1.ciif(temp_ptr, this, onBeginTask);
                }
                else
                {
                    callback = null;
                }
                // Set only after ciif returns, so an exception from ciif leaves it false.
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    // If construction threw, the raw allocation is freed here and the exception
                    // continues to the caller, so the field is never set.
                    global::Module1.delete((void*)temp_ptr, 32/*sizeof(fxj)*/);
                }
            }
            // On success the field owns the callback object, which DisposeInternal later passes to
            // cihi and frees.
            nativeOnBeginTaskCallback = (System.IntPtr)(void*)callback;
        }
        
        onEndTask = null;
        {
            global::fxj* temp_ptr = (global::fxj*)Module1.@new(32/*sizeof(fxj)*/);
            global::fxj* callback;
            bool constructed = false;
            try
            {
                if (temp_ptr != null)
                {
                    callback = Module1.ciif(temp_ptr, this, onEndTask);
                }
                else
                {
                    callback = null;
                }
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    global::Module1.delete((void*)temp_ptr, 32/*sizeof(fxj)*/);
                }
            }
            nativeOnEndTaskCallback = (System.IntPtr)(void*)callback;
        }
        
        onBeginSubTask = null;
        {
            global::fxk* temp_ptr = (global::fxk*)Module1.@new(32/*sizeof(fxk)*/);
            global::fxk* callback;
            bool constructed = false;
            try
            {
                if (temp_ptr != null)
                {
                    // Subtask callbacks are built by ciia on fxk memory, which DisposeInternal
                    // releases through cihj.
                    callback = Module1.ciia(temp_ptr, this, onBeginSubTask);
                }
                else
                {
                    callback = null;
                }
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    global::Module1.delete((void*)temp_ptr, 32/*sizeof(fxk)*/);
                }
            }
            nativeOnBeginSubTaskCallback = (System.IntPtr)(void*)callback;
        }
        
        onEndSubTask = null;
        {
            global::fxk* temp_ptr = (global::fxk*)Module1.@new(32/*sizeof(fxk)*/);
            global::fxk* callback;
            bool constructed = false;
            try
            {
                if (temp_ptr != null)
                {
                    callback = Module1.ciia(temp_ptr, this, onEndSubTask);
                }
                else
                {
                    callback = null;
                }
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    global::Module1.delete((void*)temp_ptr, 32/*sizeof(fxk)*/);
                }
            }
            nativeOnEndSubTaskCallback = (System.IntPtr)(void*)callback;
        }
        
        onEndStep = null;
        {
            global::fxl* temp_ptr = (global::fxl*)Module1.@new(32/*sizeof(fxl)*/);
            global::fxl* callback;
            bool constructed = false;
            try
            {
                if (temp_ptr != null)
                {
                    // The end-step callback is built by cihv on fxl memory and released through
                    // cihk.
                    callback = Module1.cihv(temp_ptr, this, onEndStep);
                }
                else
                {
                    callback = null;
                }
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    global::Module1.delete((void*)temp_ptr, 32/*sizeof(fxl)*/);
                }
            }
            nativeOnEndStepCallback = (System.IntPtr)(void*)callback;
        }
        // Keeps the wrapper alive until every callback object that was given this wrapper has been
        // built.
        GC.KeepAlive(this);
    }

    /// <summary>
    /// Skips InitializeManagedFields, so all five callback fields stay zero and dispose frees none
    /// of them.
    /// </summary>
    protected internal SoProgressIndicator(SoNetBase.ConstructorCommand c) : base(c) {}
    /// <summary>
    /// The command c is ignored. After the handle is set, InitializeManagedFields builds the
    /// callbacks that DisposeInternal later frees.
    /// </summary>
    protected internal unsafe SoProgressIndicator(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.Construct)
    {
        System.IntPtr tempPtr;
        global::SoProgressIndicator* nativePtr = (global::SoProgressIndicator*)obj;
        tempPtr = (System.IntPtr)nativePtr;
        this.SetUnmanagedHandle(tempPtr);
        InitializeManagedFields();
    }
}
}
