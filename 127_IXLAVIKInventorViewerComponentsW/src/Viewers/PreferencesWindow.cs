/*
 * Gives one shared preferences window for a RenderAreaExaminer's navigation and clipping modes. On
 * load it copies the current modes from Viewer into its radio buttons and combo box, so Viewer
 * should be assigned before the window is shown. The change handlers write the user's choices
 * straight back to Viewer. Closing only hides the window, so it can be shown again.
 */
namespace IXLAVIK.Inventor.ViewerComponents.Wpf.Viewers
{
using System;
using System.ComponentModel;
using System.Windows;
using IXLAVIK.Inventor.ViewerComponents.Nodes;
using IXLAVIK.Inventor.ViewerComponents.Wpf.RenderAreas;

    public partial class PreferencesWindow
    {
        private static PreferencesWindow _instance;

        public static PreferencesWindow Instance
        {
            get
            {
                // Created on first access; later calls return the same window.
                return _instance ?? (_instance = new PreferencesWindow());
            }
        }

        private PreferencesWindow()
        {
            InitializeComponent();

            Loaded +=
                (sender, args) => InitPreferences();
        }

        private void InitPreferences()
        {
            // With no viewer set, the controls keep their designer defaults.
            if (Viewer == null)
                return;

            // navigation mode
            switch (Viewer.SceneInteractor.NavigationMode)
            {
                case SceneExaminer.NavigationModes.Orbit:
                    OrbitNavigationMode.IsChecked = true;
                    break;
                case SceneExaminer.NavigationModes.Plane:
                    PlaneNavigationMode.IsChecked = true;
                    break;
            }

            // clipping mode
            foreach (var mode in Enum.GetValues(typeof(RenderAreaInteractive.ClippingPlanesAdjustMode)))
            {
                // The items are the enum values themselves, so the selection can be set to
                // Viewer.ClippingMode directly.
                ClippingMode.Items.Add(mode);
            }
            ClippingMode.SelectedItem = Viewer.ClippingMode;
        }

        public RenderAreaExaminer Viewer { get; set; }

        protected override void OnClosing(CancelEventArgs e)
        {
            // Cancelling the close keeps the window alive so Instance can show it again.
            e.Cancel = true;
            Hide();
        }

        private void NavigationModeChecked(object sender, RoutedEventArgs e)
        {
            var SceneInt = Viewer.SceneInteractor;
            // IsChecked is nullable; only true selects Orbit, while false or null selects Plane.
            SceneInt.NavigationMode = OrbitNavigationMode.IsChecked.HasValue && OrbitNavigationMode.IsChecked.Value
                                          ? SceneExaminer.NavigationModes.Orbit
                                          : SceneExaminer.NavigationModes.Plane;
        }

        private void ClippingModeChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // The selected item's text is its enum name, so parsing it gives back the same value.
            var Mode = (RenderAreaInteractive.ClippingPlanesAdjustMode)Enum.Parse(typeof(RenderAreaInteractive.ClippingPlanesAdjustMode), ClippingMode.SelectedValue.ToString());
            Viewer.ClippingMode = Mode;
        }
    }
}
