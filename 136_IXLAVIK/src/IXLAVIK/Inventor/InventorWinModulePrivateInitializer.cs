using System;

namespace IXLAVIK.Inventor
{
  internal partial class InventorWinModulePrivateInitializer
  {
    static bool classInitialized = true;

    /// <summary>
    /// The field initializer runs before this body, so classInitialized is already true here. The
    /// base and GL modules are initialized first because the native windowing init in
    /// StaticConstructor depends on them.
    /// </summary>
    static InventorWinModulePrivateInitializer()
    {
      InventorBaseModuleInitializer.CheckInit();

      IXLAVIK.Inventor.InventorGLModuleInitializer.CheckInit();

      StaticConstructor();
    }

    static void StaticConstructor()
    {
      // To initialize unmanaged objects
      NativeModuleInit();

      CheckValueClass();
      // Idle drives scheduled deletes; ThreadExit gives the object manager a final chance to
      // process them when the UI thread ends.
      InitRegisteredClassList();

      // To get scheduled delete functionality
      System.Windows.Forms.Application.Idle += new System.EventHandler(PanObjectManager.IdleEventHandler);
      System.Windows.Forms.Application.ThreadExit += new System.EventHandler(PanObjectManager.ExitEventHandler);
    }

    static void InitRegisteredClassList()
    {
      if (!classInitialized) throw new System.Exception("Unexpected behavior of static constructors.");
    }

    static void CheckValueClass()
    {
      // A false value means this check ran before the field initializer, so static constructors
      // ran out of order.
      if (!classInitialized) throw new System.Exception("Unexpected behavior of static constructors.");
    }

    internal static void CheckLicense()
    { }

    internal static void CheckInit()
    {
      if (!classInitialized) throw new System.Exception("Unexpected behavior of static constructors.");
    }

    internal static void NativeModuleInit()
    {
      // Multi-threaded native init is chosen when SoDB already has thread support on
      // (SoWin.ThreadInit sets it) or when the IXLAVIK_MULTITHREAD preference is true. Otherwise the
      // single-threaded init runs. Both receive the control stored in SoWin.TopLevelControl at
      // this moment.
      if ((SoDB.MultiThreadSupportActive == 0) &&
           (!SoPreferences.GetBool("IXLAVIK_MULTITHREAD",false)))
      {
        IXLAVIK.Inventor.Win.SoWin.InitInternal(IXLAVIK.Inventor.Win.SoWin.TopLevelControl);
      }
      else
      {
        IXLAVIK.Inventor.Win.SoWin.ThreadInitInternal(IXLAVIK.Inventor.Win.SoWin.TopLevelControl);
      }
    }

  }

}
