/*
 * Exposes a managed wrapper over a native graphics-configuration template. Every operation reads
 * the wrapper's UnmanagedHandle, casts it to a native SoGLGraphicConfigTemplate pointer and passes
 * it, with the arguments, to a Module1 function. Preferences values cross the boundary by a plain
 * enum cast, so their numeric values must match the native Preference enum member for member. Each
 * range setter has one full overload that makes the native call and a family of shorter overloads
 * that fill the omitted bounds with fixed defaults and delegate to it. Getters convert the native
 * result back into Preferences or bool.
 */
namespace IXLAVIK.Inventor.Components
{
using System;
using System.Runtime.InteropServices;
using IXLAVIK.Inventor.SbLinear;
using IXLAVIK.Inventor.Sensors;
using IXLAVIK.Inventor.EngineList;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Events;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Base;
using IXLAVIK.Inventor.SoDBLinear;
using IXLAVIK.Inventor.GL;

    /// <summary>
    /// Declares no fields, so it holds no managed copy of any setting. Every setter and getter goes
    /// to the native object behind UnmanagedHandle, and two wrappers around one pointer reach the
    /// same native object.
    /// </summary>
    public class SoGLGraphicConfigTemplate : SoGraphicConfigTemplate
    {
        /// <summary>
        /// Binds no native pointer here; the construction command goes to the base class unchanged.
        /// </summary>
        protected internal SoGLGraphicConfigTemplate(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        /// <summary>
        /// Adopts an existing native object. The c argument is ignored, and the base is always
        /// given ConstructorCommand.Set. The pointer is stored with SetUnmanagedHandle before
        /// InitializeManagedFields runs, so that step already sees the bound handle.
        /// </summary>
        protected internal SoGLGraphicConfigTemplate(System.IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(SoNetBase.ConstructorCommand.Set)
        {
            unsafe
            {
                // Casting to the native pointer type and wrapping it again in an IntPtr keeps the
                // same address; the round trip only gives the pointer its native type.
                global::SoGLGraphicConfigTemplate* objRef = (global::SoGLGraphicConfigTemplate*)obj.ToPointer();
                System.IntPtr tempUnmanagedHandle = new System.IntPtr(objRef);

                this.SetUnmanagedHandle(tempUnmanagedHandle);
                this.InitializeManagedFields();
            }

        }

        /// <summary>
        /// Full SetFloatRGBAColor overload that all the shorter ones end in. pref is cast by value
        /// to the native Preference. The four minimums and then the four maximums go to
        /// Module1.cxaa in red, green, blue, alpha order. No range check is made here, so a minimum
        /// above its maximum reaches the native side unchanged.
        /// </summary>
        public void SetFloatRGBAColor(IXLAVIK.Inventor.Components.SoGraphicConfigTemplate.Preferences pref, int minFloatRedBits, int minFloatGreenBits, int minFloatBlueBits, int minFloatAlphaBits, int maxFloatRedBits, int maxFloatGreenBits, int maxFloatBlueBits, int maxFloatAlphaBits)
        {
            unsafe {
                System.IntPtr tempUnmanagedHandle = this.UnmanagedHandle;

                global::Module1.cxaa((global::SoGLGraphicConfigTemplate*)tempUnmanagedHandle.ToPointer(), (global::SoGraphicConfigTemplate.Preference)pref, (int)minFloatRedBits, (int)minFloatGreenBits, (int)minFloatBlueBits, (int)minFloatAlphaBits, (int)maxFloatRedBits, (int)maxFloatGreenBits, (int)maxFloatBlueBits, (int)maxFloatAlphaBits);
                // Keeps the wrapper reachable until cxaa returns, so finalization cannot release
                // the native object while the raw pointer is still in use.
                System.GC.KeepAlive((object)this);


            }
        }

        /// <summary>
        /// Seven-argument form: the blue and alpha maximums default to 16. For example, (pref, 8,
        /// 8, 8, 8, 32, 32) calls the full form with maximums 32, 32, 16, 16.
        /// </summary>
        public void SetFloatRGBAColor(IXLAVIK.Inventor.Components.SoGraphicConfigTemplate.Preferences pref, int minFloatRedBits, int minFloatGreenBits, int minFloatBlueBits, int minFloatAlphaBits, int maxFloatRedBits, int maxFloatGreenBits)
        {
            this.SetFloatRGBAColor((IXLAVIK.Inventor.Components.SoGraphicConfigTemplate.Preferences)pref, (int)minFloatRedBits, (int)minFloatGreenBits, (int)minFloatBlueBits, (int)minFloatAlphaBits, (int)maxFloatRedBits, (int)maxFloatGreenBits, 16, 16);
        }

        /// <summary>
        /// Eight-argument form: only the alpha maximum is filled in, with 16.
        /// </summary>
        public void SetFloatRGBAColor(IXLAVIK.Inventor.Components.SoGraphicConfigTemplate.Preferences pref, int minFloatRedBits, int minFloatGreenBits, int minFloatBlueBits, int minFloatAlphaBits, int maxFloatRedBits, int maxFloatGreenBits, int maxFloatBlueBits)
        {
            this.SetFloatRGBAColor((IXLAVIK.Inventor.Components.SoGraphicConfigTemplate.Preferences)pref, (int)minFloatRedBits, (int)minFloatGreenBits, (int)minFloatBlueBits, (int)minFloatAlphaBits, (int)maxFloatRedBits, (int)maxFloatGreenBits, (int)maxFloatBlueBits, 16);
        }

        /// <summary>
        /// Six-argument form: the given red maximum is kept, and the green, blue and alpha maximums
        /// default to 16.
        /// </summary>
        public void SetFloatRGBAColor(IXLAVIK.Inventor.Components.SoGraphicConfigTemplate.Preferences pref, int minFloatRedBits, int minFloatGreenBits, int minFloatBlueBits, int minFloatAlphaBits, int maxFloatRedBits)
        {
            this.SetFloatRGBAColor((IXLAVIK.Inventor.Components.SoGraphicConfigTemplate.Preferences)pref, (int)minFloatRedBits, (int)minFloatGreenBits, (int)minFloatBlueBits, (int)minFloatAlphaBits, (int)maxFloatRedBits, 16, 16, 16);
        }

        /// <summary>
        /// Three-argument form: the blue and alpha minimums default to 15 and all four maximums to
        /// 16. For example, (pref, 10, 12) becomes minimums 10, 12, 15, 15 with maximums 16, 16,
        /// 16, 16.
        /// </summary>
        public void SetFloatRGBAColor(IXLAVIK.Inventor.Components.SoGraphicConfigTemplate.Preferences pref, int minFloatRedBits, int minFloatGreenBits)
        {
            this.SetFloatRGBAColor((IXLAVIK.Inventor.Components.SoGraphicConfigTemplate.Preferences)pref, (int)minFloatRedBits, (int)minFloatGreenBits, 15, 15, 16, 16, 16, 16);
        }

        /// <summary>
        /// Four-argument form: the alpha minimum defaults to 15 and every maximum to 16.
        /// </summary>
        public void SetFloatRGBAColor(IXLAVIK.Inventor.Components.SoGraphicConfigTemplate.Preferences pref, int minFloatRedBits, int minFloatGreenBits, int minFloatBlueBits)
        {
            this.SetFloatRGBAColor((IXLAVIK.Inventor.Components.SoGraphicConfigTemplate.Preferences)pref, (int)minFloatRedBits, (int)minFloatGreenBits, (int)minFloatBlueBits, 15, 16, 16, 16, 16);
        }

        /// <summary>
        /// Five-argument form: all four minimums are supplied, and each maximum defaults to 16.
        /// </summary>
        public void SetFloatRGBAColor(IXLAVIK.Inventor.Components.SoGraphicConfigTemplate.Preferences pref, int minFloatRedBits, int minFloatGreenBits, int minFloatBlueBits, int minFloatAlphaBits)
        {
            this.SetFloatRGBAColor((IXLAVIK.Inventor.Components.SoGraphicConfigTemplate.Preferences)pref, (int)minFloatRedBits, (int)minFloatGreenBits, (int)minFloatBlueBits, (int)minFloatAlphaBits, 16, 16, 16, 16);
        }

        /// <summary>
        /// Preference-only form: every channel gets minimum 15 and maximum 16, the same values the
        /// other shorter overloads use. These defaults differ from those of SetRGBAColor and
        /// SetAccum, which use 0 and int.MaxValue.
        /// </summary>
        public void SetFloatRGBAColor(IXLAVIK.Inventor.Components.SoGraphicConfigTemplate.Preferences pref)
        {
            this.SetFloatRGBAColor((IXLAVIK.Inventor.Components.SoGraphicConfigTemplate.Preferences)pref, (int)15, (int)15, (int)15, (int)15, (int)16, (int)16, (int)16, (int)16);
        }

        /// <summary>
        /// Two-argument form: the green, blue and alpha minimums default to 15 and every maximum to
        /// 16. For example, (pref, 12) sends 12, 15, 15, 15 then 16, 16, 16, 16.
        /// </summary>
        public void SetFloatRGBAColor(IXLAVIK.Inventor.Components.SoGraphicConfigTemplate.Preferences pref, int minFloatRedBits)
        {
            this.SetFloatRGBAColor((IXLAVIK.Inventor.Components.SoGraphicConfigTemplate.Preferences)pref, (int)minFloatRedBits, (int)15, (int)15, (int)15, (int)16, (int)16, (int)16, (int)16);
        }

        /// <summary>
        /// Preference-only form: every minimum is 0 and every maximum int.MaxValue, so each
        /// channel's range spans all non-negative int values.
        /// </summary>
        public void SetRGBAColor(IXLAVIK.Inventor.Components.SoGraphicConfigTemplate.Preferences pref)
        {
            this.SetRGBAColor((IXLAVIK.Inventor.Components.SoGraphicConfigTemplate.Preferences)pref, 0, 0, 0, 0, int.MaxValue, int.MaxValue, int.MaxValue, int.MaxValue);
        }

        /// <summary>
        /// Full SetRGBAColor overload. It sends the minimum red, green, blue and alpha values, then
        /// the maximums in the same order, to Module1.cwzy, with pref cast by value to the native
        /// Preference. Unlike SetFloatRGBAColor, its shorter overloads default an omitted minimum
        /// to 0 and an omitted maximum to int.MaxValue.
        /// </summary>
        public void SetRGBAColor(IXLAVIK.Inventor.Components.SoGraphicConfigTemplate.Preferences pref, int minRedBits, int minGreenBits, int minBlueBits, int minAlphaBits, int maxRedBits, int maxGreenBits, int maxBlueBits, int maxAlphaBits)
        {
            unsafe {
                System.IntPtr tempUnmanagedHandle = this.UnmanagedHandle;

                global::Module1.cwzy((global::SoGLGraphicConfigTemplate*)tempUnmanagedHandle.ToPointer(), (global::SoGraphicConfigTemplate.Preference)pref, (int)minRedBits, (int)minGreenBits, (int)minBlueBits, (int)minAlphaBits, (int)maxRedBits, (int)maxGreenBits, (int)maxBlueBits, (int)maxAlphaBits);
                // Holds the wrapper alive until cwzy returns, as in the other native calls in this
                // class.
                System.GC.KeepAlive((object)this);


            }
        }

        /// <summary>
        /// Only the red minimum is supplied. For example, (pref, 8) sends minimums 8, 0, 0, 0 and
        /// four int.MaxValue maximums.
        /// </summary>
        public void SetRGBAColor(IXLAVIK.Inventor.Components.SoGraphicConfigTemplate.Preferences pref, int minRedBits)
        {
            this.SetRGBAColor((IXLAVIK.Inventor.Components.SoGraphicConfigTemplate.Preferences)pref, (int)minRedBits, 0, 0, 0, int.MaxValue, int.MaxValue, int.MaxValue, int.MaxValue);
        }

        /// <summary>
        /// Red and green minimums are supplied; the blue and alpha minimums become 0 and every
        /// maximum int.MaxValue.
        /// </summary>
        public void SetRGBAColor(IXLAVIK.Inventor.Components.SoGraphicConfigTemplate.Preferences pref, int minRedBits, int minGreenBits)
        {
            this.SetRGBAColor((IXLAVIK.Inventor.Components.SoGraphicConfigTemplate.Preferences)pref, (int)minRedBits, (int)minGreenBits, 0, 0, int.MaxValue, int.MaxValue, int.MaxValue, int.MaxValue);
        }

        /// <summary>
        /// All minimums plus the red and green maximums are supplied; the blue and alpha maximums
        /// become int.MaxValue.
        /// </summary>
        public void SetRGBAColor(IXLAVIK.Inventor.Components.SoGraphicConfigTemplate.Preferences pref, int minRedBits, int minGreenBits, int minBlueBits, int minAlphaBits, int maxRedBits, int maxGreenBits)
        {
            this.SetRGBAColor((IXLAVIK.Inventor.Components.SoGraphicConfigTemplate.Preferences)pref, (int)minRedBits, (int)minGreenBits, (int)minBlueBits, (int)minAlphaBits, (int)maxRedBits, (int)maxGreenBits, int.MaxValue, int.MaxValue);
        }

        /// <summary>
        /// The alpha minimum becomes 0 and all four maximums int.MaxValue.
        /// </summary>
        public void SetRGBAColor(IXLAVIK.Inventor.Components.SoGraphicConfigTemplate.Preferences pref, int minRedBits, int minGreenBits, int minBlueBits)
        {
            this.SetRGBAColor((IXLAVIK.Inventor.Components.SoGraphicConfigTemplate.Preferences)pref, (int)minRedBits, (int)minGreenBits, (int)minBlueBits, 0, int.MaxValue, int.MaxValue, int.MaxValue, int.MaxValue);
        }

        /// <summary>
        /// All four minimums are supplied; all four maximums become int.MaxValue.
        /// </summary>
        public void SetRGBAColor(IXLAVIK.Inventor.Components.SoGraphicConfigTemplate.Preferences pref, int minRedBits, int minGreenBits, int minBlueBits, int minAlphaBits)
        {
            this.SetRGBAColor((IXLAVIK.Inventor.Components.SoGraphicConfigTemplate.Preferences)pref, (int)minRedBits, (int)minGreenBits, (int)minBlueBits, (int)minAlphaBits, int.MaxValue, int.MaxValue, int.MaxValue, int.MaxValue);
        }

        /// <summary>
        /// The red maximum is kept; the green, blue and alpha maximums become int.MaxValue.
        /// </summary>
        public void SetRGBAColor(IXLAVIK.Inventor.Components.SoGraphicConfigTemplate.Preferences pref, int minRedBits, int minGreenBits, int minBlueBits, int minAlphaBits, int maxRedBits)
        {
            this.SetRGBAColor((IXLAVIK.Inventor.Components.SoGraphicConfigTemplate.Preferences)pref, (int)minRedBits, (int)minGreenBits, (int)minBlueBits, (int)minAlphaBits, (int)maxRedBits, int.MaxValue, int.MaxValue, int.MaxValue);
        }

        /// <summary>
        /// Only the alpha maximum is filled in, with int.MaxValue.
        /// </summary>
        public void SetRGBAColor(IXLAVIK.Inventor.Components.SoGraphicConfigTemplate.Preferences pref, int minRedBits, int minGreenBits, int minBlueBits, int minAlphaBits, int maxRedBits, int maxGreenBits, int maxBlueBits)
        {
            this.SetRGBAColor((IXLAVIK.Inventor.Components.SoGraphicConfigTemplate.Preferences)pref, (int)minRedBits, (int)minGreenBits, (int)minBlueBits, (int)minAlphaBits, (int)maxRedBits, (int)maxGreenBits, (int)maxBlueBits, int.MaxValue);
        }

        /// <summary>
        /// Full SetAccum overload. It forwards to Module1.cxac with the same argument order and
        /// enum cast as SetRGBAColor. Its shorter overloads also send 0 for an omitted minimum and
        /// int.MaxValue for an omitted maximum.
        /// </summary>
        public void SetAccum(IXLAVIK.Inventor.Components.SoGraphicConfigTemplate.Preferences pref, int minRedBits, int minGreenBits, int minBlueBits, int minAlphaBits, int maxRedBits, int maxGreenBits, int maxBlueBits, int maxAlphaBits)
        {
            unsafe {
                System.IntPtr tempUnmanagedHandle = this.UnmanagedHandle;

                global::Module1.cxac((global::SoGLGraphicConfigTemplate*)tempUnmanagedHandle.ToPointer(), (global::SoGraphicConfigTemplate.Preference)pref, (int)minRedBits, (int)minGreenBits, (int)minBlueBits, (int)minAlphaBits, (int)maxRedBits, (int)maxGreenBits, (int)maxBlueBits, (int)maxAlphaBits);
                System.GC.KeepAlive((object)this);


            }
        }

        /// <summary>
        /// For example, (pref, 16, 16) sends minimums 16, 16, 0, 0 and four int.MaxValue maximums.
        /// </summary>
        public void SetAccum(IXLAVIK.Inventor.Components.SoGraphicConfigTemplate.Preferences pref, int minRedBits, int minGreenBits)
        {
            this.SetAccum((IXLAVIK.Inventor.Components.SoGraphicConfigTemplate.Preferences)pref, (int)minRedBits, (int)minGreenBits, 0, 0, int.MaxValue, int.MaxValue, int.MaxValue, int.MaxValue);
        }

        /// <summary>
        /// The alpha minimum becomes 0, and every maximum int.MaxValue.
        /// </summary>
        public void SetAccum(IXLAVIK.Inventor.Components.SoGraphicConfigTemplate.Preferences pref, int minRedBits, int minGreenBits, int minBlueBits)
        {
            this.SetAccum((IXLAVIK.Inventor.Components.SoGraphicConfigTemplate.Preferences)pref, (int)minRedBits, (int)minGreenBits, (int)minBlueBits, 0, int.MaxValue, int.MaxValue, int.MaxValue, int.MaxValue);
        }

        /// <summary>
        /// All minimums are supplied; every maximum becomes int.MaxValue.
        /// </summary>
        public void SetAccum(IXLAVIK.Inventor.Components.SoGraphicConfigTemplate.Preferences pref, int minRedBits, int minGreenBits, int minBlueBits, int minAlphaBits)
        {
            this.SetAccum((IXLAVIK.Inventor.Components.SoGraphicConfigTemplate.Preferences)pref, (int)minRedBits, (int)minGreenBits, (int)minBlueBits, (int)minAlphaBits, int.MaxValue, int.MaxValue, int.MaxValue, int.MaxValue);
        }

        /// <summary>
        /// Green, blue and alpha minimums become 0, and every maximum int.MaxValue.
        /// </summary>
        public void SetAccum(IXLAVIK.Inventor.Components.SoGraphicConfigTemplate.Preferences pref, int minRedBits)
        {
            this.SetAccum((IXLAVIK.Inventor.Components.SoGraphicConfigTemplate.Preferences)pref, (int)minRedBits, 0, 0, 0, int.MaxValue, int.MaxValue, int.MaxValue, int.MaxValue);
        }

        /// <summary>
        /// Range 0 to int.MaxValue on each of the four channels.
        /// </summary>
        public void SetAccum(IXLAVIK.Inventor.Components.SoGraphicConfigTemplate.Preferences pref)
        {
            this.SetAccum((IXLAVIK.Inventor.Components.SoGraphicConfigTemplate.Preferences)pref, 0, 0, 0, 0, int.MaxValue, int.MaxValue, int.MaxValue, int.MaxValue);
        }

        /// <summary>
        /// The red maximum is kept; the other three maximums become int.MaxValue.
        /// </summary>
        public void SetAccum(IXLAVIK.Inventor.Components.SoGraphicConfigTemplate.Preferences pref, int minRedBits, int minGreenBits, int minBlueBits, int minAlphaBits, int maxRedBits)
        {
            this.SetAccum((IXLAVIK.Inventor.Components.SoGraphicConfigTemplate.Preferences)pref, (int)minRedBits, (int)minGreenBits, (int)minBlueBits, (int)minAlphaBits, (int)maxRedBits, int.MaxValue, int.MaxValue, int.MaxValue);
        }

        /// <summary>
        /// The blue and alpha maximums become int.MaxValue.
        /// </summary>
        public void SetAccum(IXLAVIK.Inventor.Components.SoGraphicConfigTemplate.Preferences pref, int minRedBits, int minGreenBits, int minBlueBits, int minAlphaBits, int maxRedBits, int maxGreenBits)
        {
            this.SetAccum((IXLAVIK.Inventor.Components.SoGraphicConfigTemplate.Preferences)pref, (int)minRedBits, (int)minGreenBits, (int)minBlueBits, (int)minAlphaBits, (int)maxRedBits, (int)maxGreenBits, int.MaxValue, int.MaxValue);
        }

        /// <summary>
        /// Only the alpha maximum is filled in, with int.MaxValue.
        /// </summary>
        public void SetAccum(IXLAVIK.Inventor.Components.SoGraphicConfigTemplate.Preferences pref, int minRedBits, int minGreenBits, int minBlueBits, int minAlphaBits, int maxRedBits, int maxGreenBits, int maxBlueBits)
        {
            this.SetAccum((IXLAVIK.Inventor.Components.SoGraphicConfigTemplate.Preferences)pref, (int)minRedBits, (int)minGreenBits, (int)minBlueBits, (int)minAlphaBits, (int)maxRedBits, (int)maxGreenBits, (int)maxBlueBits, int.MaxValue);
        }

        /// <summary>
        /// Takes a single minimum/maximum pair instead of per-channel values and forwards both,
        /// with pref cast by value, to Module1.cxae.
        /// </summary>
        public void SetStencil(IXLAVIK.Inventor.Components.SoGraphicConfigTemplate.Preferences pref, int minBits, int maxBits)
        {
            unsafe {
                System.IntPtr tempUnmanagedHandle = this.UnmanagedHandle;

                global::Module1.cxae((global::SoGLGraphicConfigTemplate*)tempUnmanagedHandle.ToPointer(), (global::SoGraphicConfigTemplate.Preference)pref, (int)minBits, (int)maxBits);
                System.GC.KeepAlive((object)this);


            }
        }

        /// <summary>
        /// An omitted maximum becomes int.MaxValue.
        /// </summary>
        public void SetStencil(IXLAVIK.Inventor.Components.SoGraphicConfigTemplate.Preferences pref, int minBits)
        {
            this.SetStencil((IXLAVIK.Inventor.Components.SoGraphicConfigTemplate.Preferences)pref, (int)minBits, int.MaxValue);
        }

        /// <summary>
        /// Range 0 to int.MaxValue.
        /// </summary>
        public void SetStencil(IXLAVIK.Inventor.Components.SoGraphicConfigTemplate.Preferences pref)
        {
            this.SetStencil((IXLAVIK.Inventor.Components.SoGraphicConfigTemplate.Preferences)pref, 0, int.MaxValue);
        }

        /// <summary>
        /// Sends the single minimum/maximum pair and pref, cast by value, to Module1.cxag.
        /// </summary>
        public void SetFullSceneAntialiasing(IXLAVIK.Inventor.Components.SoGraphicConfigTemplate.Preferences pref, int minFsaaBits, int maxFsaaBits)
        {
            unsafe {
                System.IntPtr tempUnmanagedHandle = this.UnmanagedHandle;

                global::Module1.cxag((global::SoGLGraphicConfigTemplate*)tempUnmanagedHandle.ToPointer(), (global::SoGraphicConfigTemplate.Preference)pref, (int)minFsaaBits, (int)maxFsaaBits);
                System.GC.KeepAlive((object)this);


            }
        }

        /// <summary>
        /// Range 0 to int.MaxValue.
        /// </summary>
        public void SetFullSceneAntialiasing(IXLAVIK.Inventor.Components.SoGraphicConfigTemplate.Preferences pref)
        {
            this.SetFullSceneAntialiasing((IXLAVIK.Inventor.Components.SoGraphicConfigTemplate.Preferences)pref, 0, int.MaxValue);
        }

        /// <summary>
        /// An omitted maximum becomes int.MaxValue.
        /// </summary>
        public void SetFullSceneAntialiasing(IXLAVIK.Inventor.Components.SoGraphicConfigTemplate.Preferences pref, int minFsaaBits)
        {
            this.SetFullSceneAntialiasing((IXLAVIK.Inventor.Components.SoGraphicConfigTemplate.Preferences)pref, (int)minFsaaBits, int.MaxValue);
        }

        /// <summary>
        /// These short depth overloads come before the full form they call and use the same
        /// defaults as SetStencil: 0 and int.MaxValue.
        /// </summary>
        public void SetDepth(IXLAVIK.Inventor.Components.SoGraphicConfigTemplate.Preferences pref)
        {
            this.SetDepth((IXLAVIK.Inventor.Components.SoGraphicConfigTemplate.Preferences)pref, 0, int.MaxValue);
        }

        /// <summary>
        /// An omitted maximum becomes int.MaxValue.
        /// </summary>
        public void SetDepth(IXLAVIK.Inventor.Components.SoGraphicConfigTemplate.Preferences pref, int minBits)
        {
            this.SetDepth((IXLAVIK.Inventor.Components.SoGraphicConfigTemplate.Preferences)pref, (int)minBits, int.MaxValue);
        }

        /// <summary>
        /// Full depth overload that sends pref and the pair to Module1.cwzv.
        /// </summary>
        public void SetDepth(IXLAVIK.Inventor.Components.SoGraphicConfigTemplate.Preferences pref, int minBits, int maxBits)
        {
            unsafe {
                System.IntPtr tempUnmanagedHandle = this.UnmanagedHandle;

                global::Module1.cwzv((global::SoGLGraphicConfigTemplate*)tempUnmanagedHandle.ToPointer(), (global::SoGraphicConfigTemplate.Preference)pref, (int)minBits, (int)maxBits);
                System.GC.KeepAlive((object)this);


            }
        }

        /// <summary>
        /// Reads the native preference from Module1.cwzu and casts it back by value. A native value
        /// with no matching Preferences member still converts, and the result is an unnamed
        /// Preferences value instead of an exception.
        /// </summary>
        public IXLAVIK.Inventor.Components.SoGraphicConfigTemplate.Preferences GetAccelerated()
        {
            global::SoGraphicConfigTemplate.Preference ret;

            unsafe {
                System.IntPtr tempUnmanagedHandle = this.UnmanagedHandle;

                ret = global::Module1.cwzu((global::SoGLGraphicConfigTemplate*)tempUnmanagedHandle.ToPointer());
                System.GC.KeepAlive((object)this);

            }
            return (IXLAVIK.Inventor.Components.SoGraphicConfigTemplate.Preferences)ret;
        }

        /// <summary>
        /// Passes pref to Module1.cwzt. Nothing is cached on the managed side, so GetAccelerated
        /// asks the native object again.
        /// </summary>
        public void SetAccelerated(IXLAVIK.Inventor.Components.SoGraphicConfigTemplate.Preferences pref)
        {
            unsafe {
                System.IntPtr tempUnmanagedHandle = this.UnmanagedHandle;

                global::Module1.cwzt((global::SoGLGraphicConfigTemplate*)tempUnmanagedHandle.ToPointer(), (global::SoGraphicConfigTemplate.Preference)pref);
                System.GC.KeepAlive((object)this);


            }
        }

        /// <summary>
        /// Method to determine the possibility to use float RGB color buffers.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsFloatRGBAColor()
        {
            bool ret;

            unsafe {
                System.IntPtr tempUnmanagedHandle = this.UnmanagedHandle;

                // Any nonzero result from cwzx becomes true; only 0 gives false.
                ret = (global::Module1.cwzx((global::SoGLGraphicConfigTemplate*)tempUnmanagedHandle.ToPointer()) == 0) ? false : true;
                System.GC.KeepAlive((object)this);

            }
            return ret;
        }

        /// <summary>
        /// Uses the same by-value conversion as GetAccelerated, reading through Module1.cwzs.
        /// </summary>
        public IXLAVIK.Inventor.Components.SoGraphicConfigTemplate.Preferences GetStereoBuffer()
        {
            global::SoGraphicConfigTemplate.Preference ret;

            unsafe {
                System.IntPtr tempUnmanagedHandle = this.UnmanagedHandle;

                ret = global::Module1.cwzs((global::SoGLGraphicConfigTemplate*)tempUnmanagedHandle.ToPointer());
                System.GC.KeepAlive((object)this);

            }
            return (IXLAVIK.Inventor.Components.SoGraphicConfigTemplate.Preferences)ret;
        }

        /// <summary>
        /// Sends pref, cast by value, to Module1.cwzr; no managed copy is kept.
        /// </summary>
        public void SetStereoBuffer(IXLAVIK.Inventor.Components.SoGraphicConfigTemplate.Preferences pref)
        {
            unsafe {
                System.IntPtr tempUnmanagedHandle = this.UnmanagedHandle;

                global::Module1.cwzr((global::SoGLGraphicConfigTemplate*)tempUnmanagedHandle.ToPointer(), (global::SoGraphicConfigTemplate.Preference)pref);
                System.GC.KeepAlive((object)this);


            }
        }

        /// <summary>
        /// Uses the same by-value conversion as GetAccelerated, reading through Module1.cwzq.
        /// </summary>
        public IXLAVIK.Inventor.Components.SoGraphicConfigTemplate.Preferences GetDoubleBuffer()
        {
            global::SoGraphicConfigTemplate.Preference ret;

            unsafe {
                System.IntPtr tempUnmanagedHandle = this.UnmanagedHandle;

                ret = global::Module1.cwzq((global::SoGLGraphicConfigTemplate*)tempUnmanagedHandle.ToPointer());
                System.GC.KeepAlive((object)this);

            }
            return (IXLAVIK.Inventor.Components.SoGraphicConfigTemplate.Preferences)ret;
        }

        /// <summary>
        /// Sends pref, cast by value, to Module1.cwzp.
        /// </summary>
        public void SetDoubleBuffer(IXLAVIK.Inventor.Components.SoGraphicConfigTemplate.Preferences pref)
        {
            unsafe {
                System.IntPtr tempUnmanagedHandle = this.UnmanagedHandle;

                global::Module1.cwzp((global::SoGLGraphicConfigTemplate*)tempUnmanagedHandle.ToPointer(), (global::SoGraphicConfigTemplate.Preference)pref);
                System.GC.KeepAlive((object)this);


            }
        }
    }
}
