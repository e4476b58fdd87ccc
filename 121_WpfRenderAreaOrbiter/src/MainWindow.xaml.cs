/*
 * Builds a scene of two cubes side by side and shows it in RenderAreaOrbiter. Each cube has a
 * switch that picks a grey or a green base color. A release of the first mouse button over a cube
 * toggles that cube's switch. The cube and switch fields are static and are set by CreateScene,
 * which runs when the window loads. The mouse callback compares the picked node with those fields,
 * so it depends on CreateScene having run first.
 */
using System.Windows;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Events;
using IXLAVIK.Inventor.Nodes;
namespace WpfRenderAreaOrbiter
{
    public partial class MainWindow : Window
    {
        private static short HEIGHT = 614;
        private static short WIDTH = 949;
        private static SbVec3f COLOR_OFF = new SbVec3f(0.647f, 0.647f, 0.647f);
        private static SbVec3f COLOR_ON = new SbVec3f(0.2f, 0.843f, 0.211f);
        private static int COLOR_OFF_INDEX = 0;
        private static int COLOR_ON_INDEX = 1;
        private static SoCube cube2;
        private static SoCube cube1;
        private static SoSwitch switch1;
        private static SoSwitch switch2;
        /// <summary>
        /// Any value other than the off index becomes the off index, so an unexpected value such as
        /// -1 resets to grey.
        /// </summary>
        private static void SwapColor(SoSwitch s)
        {
            if (s.whichChild.Value == COLOR_OFF_INDEX)
            {
                s.whichChild.Value = COLOR_ON_INDEX;
            }
            else
            {
                s.whichChild.Value = COLOR_OFF_INDEX;
            }
        }
        private static void MouseEventCallback(SoEventCallback node)
        {
            node.GetEvent();
            // Only a release of button 1 acts; presses and other buttons are left unhandled.
            if (SoMouseButtonEvent.IsButtonReleaseEvent(node.GetEvent(), SoMouseButtonEvent.Buttons.BUTTON1))
            {
                SoPickedPoint point = node.GetPickedPoint();
                // A click on empty background picks nothing.
                if (point == null)
                    return;
                // The tail of the pick path is the shape that was hit, so a reference comparison
                // tells which cube it is.
                SoNode tailNode = point.GetPath().GetTail();
                if (tailNode == cube1)
                {
                    SwapColor(switch1);
                }
                else if (tailNode == cube2)
                {
                    SwapColor(switch2);
                }
                node.SetHandled();
            }
        }
        public MainWindow()
        {
            this.InitializeComponent();
            // The scene is built on Loaded rather than in the constructor.
            Loaded += (sender, args) => 
            { 
                this.CreateScene();
            };
            this.Width = WIDTH;
            this.Height = HEIGHT;
        }
        protected void CreateScene()
        {
            SoSeparator root = new SoSeparator();
            SoEventCallback eventCB = new SoEventCallback();
            root.AddChild(eventCB);
            SoBaseColor colorOff = new SoBaseColor();
            colorOff.rgb.SetValue(COLOR_OFF);
            SoBaseColor colorOn = new SoBaseColor();
            colorOn.rgb.SetValue(COLOR_ON);
            // Both switches share the same two color nodes, with off at child 0 and on at child 1,
            // matching the index constants.
            switch1 = new SoSwitch(2);
            switch1.AddChild(colorOff);
            switch1.AddChild(colorOn);
            switch1.whichChild.Value = COLOR_OFF_INDEX;
            cube1 = new SoCube();
            SoSeparator separator1 = new SoSeparator();
            separator1.AddChild(switch1);
            separator1.AddChild(cube1);
            root.AddChild(separator1);
            switch2 = new SoSwitch(2);
            switch2.AddChild(colorOff);
            switch2.AddChild(colorOn);
            switch2.whichChild.Value = COLOR_OFF_INDEX;
            // The translation sits inside separator2, so it moves only cube2, by 3 units along x.
            SoTranslation separation = new SoTranslation();
            separation.translation.Value = new SbVec3f(3.0f, 0.0f, 0.0f);
            cube2 = new SoCube();
            SoSeparator separator2 = new SoSeparator();
            separator2.AddChild(switch2);
            separator2.AddChild(separation);
            separator2.AddChild(cube2);
            root.AddChild(separator2);
            RenderAreaOrbiter.SetSceneGraph(root);
            // ViewAll uses the fixed 949 by 614 size.
            RenderAreaOrbiter.ViewAll(new SbViewportRegion(WIDTH, HEIGHT));
            eventCB.AddEventCallback(typeof(SoMouseButtonEvent), MouseEventCallback);
        }
    }
}
