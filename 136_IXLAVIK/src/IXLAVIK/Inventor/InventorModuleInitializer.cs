/*
 * Sets up the Inventor module from its static constructor. It sets classInitialized, touches the
 * base and GL initializers so their static constructors run first, runs native module setup,
 * registers a native exit handler, and starts a timer sensor that calls
 * PanObjectManager.RunDeleteDelegates whenever it triggers. Two environment variables control that
 * timer: one turns it off, and the other sets its interval.
 */
namespace IXLAVIK.Inventor
{
using System;
using IXLAVIK.Inventor.Sensors;

    internal partial class InventorModuleInitializer
    {
        private static bool classInitialized;
        /// <summary>
        /// Stays null when the task is turned off, so a later InitDeleteTask call reads the
        /// environment variables again.
        /// </summary>
        private static SoTimerSensor s_deleteDelegatesTask;

        private static void StaticConstructor()
        {
            s_deleteDelegatesTask = null;
            Module1.ctaj();
            CheckValueClass();
            InitRegisteredClassList();
            PanProductManager.RegisterExitEventHandler(new EventHandler(global::Module1.boaj));
            InitDeleteTask();
        }

        internal static void CheckInit()
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
        }

        internal static void CheckLicense()
        {
        }

        private static void CheckValueClass()
        {
            if (!classInitialized)
                throw new Exception("Unexpected behavior of static constructors.");
        }

        private static void InitRegisteredClassList()
        {
            if (!classInitialized)
                throw new Exception("Unexpected behavior of static constructors.");
        }

        static InventorModuleInitializer()
        {
            classInitialized = true;
            // Calling these static methods runs the base and GL static constructors first, so
            // their setup precedes this module's.
            InventorBaseModuleInitializer.CheckInit();
            InventorGLModuleInitializer.CheckInit();
            StaticConstructor();
        }

        internal static void NativeModuleInit()
        {
            Module1.ctaj();
        }

        internal static void InitDeleteTask()
        {
            if (s_deleteDelegatesTask == null)
            {
                bool bEnableSensor;
                string text = Environment.GetEnvironmentVariable("OIVNET_DELETE_QUEUE_TASK_ENABLE");
                int enableVal;
                if (text != null && int.TryParse(text, out enableVal))
                {
                    // Any parsed integer other than 0 enables the task, and so does an unset or
                    // unparseable value. For example, "0" turns it off, while "2" or "abc" leave
                    // it on.
                    bEnableSensor = (enableVal == 0 ? false : true);
                }
                else
                {
                    bEnableSensor = true;
                }
                double initDelay;
                string text2 = Environment.GetEnvironmentVariable("OIVNET_DELETE_QUEUE_TASK_INTERVAL");
                if (text2 == null || !double.TryParse(text2, out initDelay))
                {
                    // An unset or unparseable value falls back to 5. Parsing uses the current
                    // culture, so "0.5" may fail where the decimal separator is a comma.
                    initDelay = 5d;
                }
                if (bEnableSensor)
                {
                    s_deleteDelegatesTask = new SoTimerSensor();
                    // Keeps the sensor and its callback reachable for the garbage collector while
                    // native code can still trigger it; the returned handle is not stored.
                    System.Runtime.InteropServices.GCHandle.Alloc(s_deleteDelegatesTask);
                    SoTimerSensor obj = s_deleteDelegatesTask;
                    // Combine adds DeleteDelegatesTask to any existing Action, which is null on a
                    // new sensor.
                    obj.Action = (SoSensor.SensorCB)Delegate.Combine(obj.Action, new SoSensor.SensorCB(DeleteDelegatesTask));
                    s_deleteDelegatesTask.SetInterval(new SbTime(initDelay));
                    s_deleteDelegatesTask.Schedule();
                }
            }
        }

        private static void DeleteDelegatesTask(SoSensor A_0)
        {
            PanObjectManager.RunDeleteDelegates(false, true);
        }
    }
}
