/*
 * Extends the examiner viewer so that its constructor registers every custom control. Function
 * keys F2 to F7 and F9 each select one viewing mode, and three combinations of modifier keys and a
 * mouse button each start a viewing action. Each binding is followed by a console hint. Keys and
 * buttons are passed as arrays, so one binding can require several keys held at once. Viewing is
 * switched off as the final step.
 */
using IXLAVIK.Inventor.Win.Viewers;

namespace SetKeyBinding
{
    internal class ViewerKeyBinding : SoWinExaminerViewer
    {
        /// <summary>
        /// The base constructor runs first with the parent control, so the bindings below are added
        /// to a viewer that already exists inside that control.
        /// </summary>
        public ViewerKeyBinding(System.Windows.Forms.Control parentControl) : base(parentControl)
        {
            // ** Viewing Key Binding
            this.AddFunctionKeyBinding(IXLAVIK.Inventor.Events.SoKeyboardEvent.Keys.F2,
                                                     new SoViewingReverseDolly());
            System.Console.WriteLine("Press F2 for Reverse Dolly viewing");

            // F2 and F3 select reverse dolly and dolly. Both modes are also bound to mouse
            // combinations further down.
            this.AddFunctionKeyBinding(IXLAVIK.Inventor.Events.SoKeyboardEvent.Keys.F3,
                                                     new SoViewingDolly());
            System.Console.WriteLine("Press F3 for Dolly viewing");

            this.AddFunctionKeyBinding(IXLAVIK.Inventor.Events.SoKeyboardEvent.Keys.F4,
                                                     new SoViewingTranslation());
            System.Console.WriteLine("Press F4 for Translation viewing");

            this.AddFunctionKeyBinding(IXLAVIK.Inventor.Events.SoKeyboardEvent.Keys.F5,
                                                     new SoViewingRotationX());
            System.Console.WriteLine("Press F5 for RotationX viewing");

            this.AddFunctionKeyBinding(IXLAVIK.Inventor.Events.SoKeyboardEvent.Keys.F6,
                                                     new SoViewingRotationY());
            System.Console.WriteLine("Press F6 for RotationY viewing");

            this.AddFunctionKeyBinding(IXLAVIK.Inventor.Events.SoKeyboardEvent.Keys.F7,
                                                     new SoViewingRotationZ());
            System.Console.WriteLine("Press F7 for RotationZ viewing");

            this.AddFunctionKeyBinding(IXLAVIK.Inventor.Events.SoKeyboardEvent.Keys.F9,
                                                new SoViewingSphericalRotation());
            System.Console.WriteLine("Press F9 for Spherical Rotation viewing");

            // This array lists every modifier this binding uses: left Control and left Shift
            // together.
            IXLAVIK.Inventor.Events.SoKeyboardEvent.Keys[] keys = new IXLAVIK.Inventor.Events.SoKeyboardEvent.Keys[2]
            { IXLAVIK.Inventor.Events.SoKeyboardEvent.Keys.LEFT_CONTROL, IXLAVIK.Inventor.Events.SoKeyboardEvent.Keys.LEFT_SHIFT };
            // Each button array here has one entry, so each mouse binding responds to a single
            // button.
            IXLAVIK.Inventor.Events.SoMouseButtonEvent.Buttons[] buttons2 = new IXLAVIK.Inventor.Events.SoMouseButtonEvent.Buttons[1]
            { IXLAVIK.Inventor.Events.SoMouseButtonEvent.Buttons.BUTTON2 };
            this.AddViewingMouseBinding(keys,
                                                       buttons2,
                                                       new SoViewingDolly());

            System.Console.WriteLine("Press LEFT_CONTROL + LEFT_SHIFT + Btn1 for Dolly viewing");

            // Left Shift alone with button 1 selects translation, the same mode that F4 selects.
            IXLAVIK.Inventor.Events.SoKeyboardEvent.Keys[] keys2 = new IXLAVIK.Inventor.Events.SoKeyboardEvent.Keys[1]
            { IXLAVIK.Inventor.Events.SoKeyboardEvent.Keys.LEFT_SHIFT };
            IXLAVIK.Inventor.Events.SoMouseButtonEvent.Buttons[] buttons3 = new IXLAVIK.Inventor.Events.SoMouseButtonEvent.Buttons[1]
            { IXLAVIK.Inventor.Events.SoMouseButtonEvent.Buttons.BUTTON1 };
            this.AddViewingMouseBinding(keys2,
                                                       buttons3,
                                                       new SoViewingTranslation());
            System.Console.WriteLine("Press LEFT_SHIFT + Btn1 for Translation viewing");

            // Left Shift is used again but with button 2, so the button decides between reverse
            // dolly and the translation binding above. C# allows the trailing comma, and the array
            // still has one element.
            IXLAVIK.Inventor.Events.SoKeyboardEvent.Keys[] keys3 = new IXLAVIK.Inventor.Events.SoKeyboardEvent.Keys[1]
            { IXLAVIK.Inventor.Events.SoKeyboardEvent.Keys.LEFT_SHIFT, };
            IXLAVIK.Inventor.Events.SoMouseButtonEvent.Buttons[] buttons4 = new IXLAVIK.Inventor.Events.SoMouseButtonEvent.Buttons[1]
            { IXLAVIK.Inventor.Events.SoMouseButtonEvent.Buttons.BUTTON2 };
            this.AddViewingMouseBinding(keys3,
                                                       buttons4,
                                                       new SoViewingReverseDolly());
            System.Console.WriteLine("Press LEFT_SHIFT + Btn2 for reverse Dolly viewing");

            // This runs last, after every binding is registered, and passes false so the viewer
            // starts with viewing switched off.
            this.SetViewing(false);
        }
    }
}
