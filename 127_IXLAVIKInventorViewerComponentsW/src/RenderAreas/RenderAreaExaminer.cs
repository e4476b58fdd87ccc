namespace IXLAVIK.Inventor.ViewerComponents.Wpf.RenderAreas
{
using System;
using System.Windows;
using System.Windows.Input;
using IXLAVIK.Inventor.ViewerComponents.Nodes;


    /// <summary>
    /// Control for Examiner viewer
    /// </summary>
	public class RenderAreaExaminer : RenderAreaInteractive
    {
        /// <summary>
        /// Read-only dependency property: only this class can write it through the key, while
        /// bindings can read it.
        /// </summary>
        private static readonly DependencyPropertyKey InteractionModePropertyKey =
            DependencyProperty.RegisterReadOnly(nameof(InteractionMode), typeof(SceneExaminer.InteractionModes), typeof(RenderAreaExaminer), new FrameworkPropertyMetadata(SceneExaminer.InteractionModes.Navigation));
        public static readonly DependencyProperty InteractionModeProperty = InteractionModePropertyKey.DependencyProperty;

        private static readonly DependencyPropertyKey SeekAnimationStatePropertyKey =
            DependencyProperty.RegisterReadOnly(nameof(SeekAnimationActive), typeof(bool), typeof(RenderAreaExaminer), new FrameworkPropertyMetadata(false));
        public static readonly DependencyProperty SeekAnimationStateProperty = SeekAnimationStatePropertyKey.DependencyProperty;

        /// <summary>
        /// Get Scene Examiner
        /// </summary>
        public SceneExaminer SceneExaminer { get; private set; } = null!;

        /// <summary>
        /// Get and Set Scene Interactor
        /// </summary>
        public new SceneExaminer? SceneInteractor
        {
            get => base.SceneInteractor as SceneExaminer;
            protected set => base.SceneInteractor = value;
        }

        
        public SceneExaminer.InteractionModes InteractionMode
        {
            get => (SceneExaminer.InteractionModes) GetValue(InteractionModeProperty);
            private set => SetValue(InteractionModePropertyKey, value);
        }

        /// <summary>
        /// SeekAnimationActive property
        /// </summary>
        public bool SeekAnimationActive
        {
            get => (bool) GetValue(SeekAnimationStateProperty);
            private set => SetValue(SeekAnimationStatePropertyKey, value);
        }

        /// <summary>
        /// Static field, shared by all examiners and reloaded each time one is constructed.
        /// </summary>
        private static System.Windows.Input.Cursor s_seekCursor = null!;

        /// <summary>
        /// Hand cursor in navigation mode, arrow in any other mode. The seek cursor is set
        /// separately while a seek animation runs.
        /// </summary>
        private void UpdateInteractionCursor()
        {
            if (InteractionMode == SceneExaminer.InteractionModes.Navigation)
            {
                Cursor = Cursors.Hand;
            }
            else
            {
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public RenderAreaExaminer() : base(false)
        {
            // Disable auto clipping plane on scene manager

            SoPreferences.SetBool("IXLAVIK_SCENE_EXAMINER_AUTO_CLIPPING_PLANES", false);
            // Source is normally assigned after the constructor runs, so the scene manager is only
            // reached once the control is loaded.
            Loaded += (_, _) => Source!.GetSceneManager().SetAutoInteractiveMode(false);

            // Create scene examiner and set it as the interactor for this viewer

            SceneInteractor = SceneExaminer = new SceneExaminer();

            // Set the seek mode cursor

            var uri = new Uri("/IXLAVIK.Inventor.ViewerComponents.Wpf;component/Viewers/icons/CursorSeek.cur", UriKind.Relative);
            // Pack URI into this assembly's component resources; the cursor file has to be built
            // as a resource.
            var resources = System.Windows.Application.GetResourceStream(uri);
            s_seekCursor = new Cursor(resources.Stream);

            // InteractionMode still holds its NAVIGATION default here, so the initial cursor is
            // the hand. BuildSceneGraph below must follow the interactor assignment because it
            // adds the application group under it.
            UpdateInteractionCursor();

            // Build/Append the scene graph in the viewer.
            // It will create an SoGroup to handle app scene graph and
            // insert it into the current scene graph (the scene examiner
            // for examiner viewer...)

            BuildSceneGraph();

            // Register handler to be notified of interaction mode changes. Keep
            // the field always up to date.
            
            SceneExaminer.InteractionModeChanged += (_, args) =>
            {
                // Only InteractionEventArgs carry the new mode; other argument types are ignored.
                if (args is SceneExaminer.InteractionEventArgs interaction)
                {
                    InteractionMode = interaction.Current;
                    UpdateInteractionCursor();
                }
            };
            
            // Register seek mode changes to display/reset the custom cursor
            
            SceneExaminer.SeekAnimationChanged += (_, args) =>
            {
                if (args is SceneExaminer.SeekModeEventArgs seek)
                {
                    // When a seek ends, the cursor goes back to the one for the current
                    // interaction mode, not to a saved cursor.
                    SeekAnimationActive = seek.Active;
                    if (seek.Active)
                    {
                        Cursor = s_seekCursor;
                    }
                    else
                    {
                        UpdateInteractionCursor();
                    }
                }
            };
        }
    }
}
