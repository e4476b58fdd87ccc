/*
 * Builds two scene graphs once the window has loaded: a red cone for the main render area and a
 * green cylinder for the second one. Both are kept in a list, and ButtonDoubleClick swaps them
 * between the two viewers. CreateScenes must have run first, because the handler reads list
 * entries 0 and 1.
 */
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.ViewerComponents.Wpf.RenderAreas;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace WpfContextMenu
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Index 0 holds the main area's scene and index 1 the other area's scene; the swap relies
        /// on this order.
        /// </summary>
        private readonly IList<SoSeparator> _scenes = new List<SoSeparator>();

        public MainWindow()
        {
            InitializeComponent();
            // Scenes are built on Loaded, so the list stays empty until then.
            Loaded += (sender, args) => CreateScenes();
        }

        protected void CreateScenes()
        {
            var material = new SoMaterial();
            material.diffuseColor.SetValue(1.0f, 0.0f, 0.0f);

            var sceneRoot = new SoSeparator();
            sceneRoot.AddChild(material);
            sceneRoot.AddChild(new SoCone());

            MainRenderAreaExaminer.SetSceneGraph(sceneRoot);
            // Fits the camera to the new scene just set.
            MainRenderAreaExaminer.ViewAll();

            _scenes.Add(sceneRoot);

            material = new SoMaterial();
            material.diffuseColor.SetValue(0.0f, 1.0f, 0.0f);

            sceneRoot = new SoSeparator();
            sceneRoot.AddChild(material);
            sceneRoot.AddChild(new SoCylinder());

            CtRenderAreaExaminer.SetSceneGraph(sceneRoot);
            CtRenderAreaExaminer.ViewAll();

            _scenes.Add(sceneRoot);
        }

        private void ButtonDoubleClick(object sender, RoutedEventArgs e)
        {
            // Exchanges the two scenes, so the old scene at index 1 moves to index 0; no ViewAll
            // follows.
            Swap(_scenes, 0, 1);

            MainRenderAreaExaminer.SetSceneGraph(_scenes[0]);
            CtRenderAreaExaminer.SetSceneGraph(_scenes[1]);
        }

        private static void Swap<T>(IList<T> list, int indexA, int indexB)
        {
            T tmp = list[indexA];
            list[indexA] = list[indexB];
            list[indexB] = tmp;
        }
    }
}
