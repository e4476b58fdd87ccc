/*
 * Shows an Open Inventor model in a WPF render area under a selection root and lets the user
 * choose how selected parts are highlighted. The constructor builds the scene graph, installs a
 * highlight render action and redraws after every selection. When the style combo box changes,
 * UpdateHighlightAction swaps m_renderAction, enables the controls that style uses and reapplies
 * the stored width, halo options and color through the Set* helpers. Each helper acts only on the
 * render action types that support its setting. A file dialog can replace the loaded model and
 * restart IvTune on the scene graph.
 */
using Microsoft.Win32;

using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Helpers;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.ViewerComponents.Nodes;
using IXLAVIK.Inventor.ViewerComponents.Wpf.RenderAreas;
using IXLAVIK.IvTune;

using System.Windows;
using System.Windows.Controls;

using Path = System.IO.Path;


namespace HighlightingStyles
{
   /// <summary>
   /// Interaction logic for MainWindow.xaml
   /// </summary>
   public partial class MainWindow : Window
   {
      /// <summary>
      /// Set inside BuildSceneGraph, so that method must run before the constructor subscribes to
      /// FinishSelection.
      /// </summary>
      SoSelection m_selectionNode;
      /// <summary>
      /// Its name field is replaced when a new file is opened, and it is touched after the
      /// highlight action changes.
      /// </summary>
      SoFile m_modelFile;
      /// <summary>
      /// Null until UpdateHighlightAction installs a style; its concrete type decides which Set*
      /// helpers have any effect.
      /// </summary>
      SoGLRenderAction m_renderAction;
      /// <summary>
      /// Kept here so the chosen color survives a style switch: SetupHighlight reapplies it to each
      /// new action.
      /// </summary>
      SbColor m_highlightColor;

      public MainWindow()
      {
         InitializeComponent();

         // Red by default, the same value the R button sets.
         m_highlightColor = new SbColor(1, 0, 0);

         SoNode sceneGraph = BuildSceneGraph();

         // Needs m_modelFile from BuildSceneGraph, because it touches the file after installing an
         // action. If the combo box's current item matches no style, nothing is installed here.
         UpdateHighlightAction();

         // Redraws once a selection finishes so the highlight follows the new selection.
         m_selectionNode.FinishSelection += (SoSelection selectionNode) =>
         {
            RenderAreaOrbiter.Render();
         };

         // A light gray clear color, with 0.92 for each of red, green and blue and alpha 1.
         float backgroundClearColor = 0.92f;

         RenderAreaOrbiter.SetClearColor(new SbColorRGBA(backgroundClearColor, backgroundClearColor, backgroundClearColor, 1));
         RenderAreaOrbiter.SetAntialiasingMode(SoSceneManager.AntialiasingModes.AUTO);
         RenderAreaOrbiter.SetAntialiasingQuality(1);

         // When this differs from the current index, SelectionChanged fires and its handler runs
         // UpdateHighlightAction. Which style index 3 selects depends on the item order in the
         // XAML.
         highlightStyleComboBox.SelectedIndex = 3;

         // Each path has $OIVNETHOME expanded before it is assigned to a cube face.
         RenderAreaOrbiter.SceneInteractor.ViewingCube.facePosX.Value = SbFileHelper.ExpandString("$OIVNETHOME/examples/data/Inventor/ViewingCube/Faces/xyz/xpos.png");
         RenderAreaOrbiter.SceneInteractor.ViewingCube.faceNegX.Value = SbFileHelper.ExpandString("$OIVNETHOME/examples/data/Inventor/ViewingCube/Faces/xyz/xneg.png");
         RenderAreaOrbiter.SceneInteractor.ViewingCube.facePosY.Value = SbFileHelper.ExpandString("$OIVNETHOME/examples/data/Inventor/ViewingCube/Faces/xyz/ypos.png");
         RenderAreaOrbiter.SceneInteractor.ViewingCube.faceNegY.Value = SbFileHelper.ExpandString("$OIVNETHOME/examples/data/Inventor/ViewingCube/Faces/xyz/yneg.png");
         RenderAreaOrbiter.SceneInteractor.ViewingCube.facePosZ.Value = SbFileHelper.ExpandString("$OIVNETHOME/examples/data/Inventor/ViewingCube/Faces/xyz/zpos.png");
         RenderAreaOrbiter.SceneInteractor.ViewingCube.faceNegZ.Value = SbFileHelper.ExpandString("$OIVNETHOME/examples/data/Inventor/ViewingCube/Faces/xyz/zneg.png");

         RenderAreaOrbiter.SceneInteractor.ViewingCube.edgeSize.Value = 0.3f;
         RenderAreaOrbiter.SceneInteractor.ViewingCube.edgeStyle.Value = SoViewingCube.EdgeStyles.FLAT;

         // The scene is attached after the render area is configured. ViewAll then frames the
         // loaded model.
         RenderAreaOrbiter.SetSceneGraph(sceneGraph);
         RenderAreaOrbiter.ViewAll();
      }

      private SoNode BuildSceneGraph()
      {
         // A selection node as root lets picks on shapes inside the file node be tracked and
         // highlighted.
         SoSelection root = new SoSelection();

         m_modelFile = new SoFile();
         m_modelFile.name.Value = SbFileHelper.ExpandString("$OIVNETHOME/examples/data/Inventor/models/harley_y_vertical.iv");
         root.AddChild(m_modelFile);

         m_selectionNode = root;

         return root;
      }

      private void OpenFileClick(object sender, RoutedEventArgs e)
      {
         var dlg = new OpenFileDialog();
         dlg.Filter = "Inventor files (*.iv)|*.iv";
         // Starts browsing in the models folder under the OIVNETHOME preference.
         dlg.InitialDirectory = Path.Combine(SoPreferences.GetValue("OIVNETHOME"), "data", "models");

         // ShowDialog returns bool?, so cancel and null both skip loading.
         if (dlg.ShowDialog() == true)
         {
            // Changing the name field makes the SoFile node read the new file. ViewAll then
            // reframes the camera on it.
            m_modelFile.name.Value = dlg.FileName;
            RenderAreaOrbiter.ViewAll();

            // A running IvTune session is stopped and started again on the current scene graph.
            if (SoIvTune.IsRunning())
            {
               SoIvTune.Stop();
               RunOIVS();
            }
         }
      }

      private void RunOIVSClick(object sender, RoutedEventArgs e)
      {
         RunOIVS();
      }

      private void ExitClick(object sender, RoutedEventArgs e)
      {
         this.Close();
      }

      private void RunOIVS()
      {
         // Uses whatever scene graph the render area holds at the moment of the call.
         SoIvTune.Start(RenderAreaOrbiter.GetSceneGraph());
      }

      /// <summary>
      /// Dispatches on the concrete action type; the halo action takes its color through
      /// SetHaloColor. A null m_renderAction matches no branch and is ignored.
      /// </summary>
      private void SetHighlightColor(SbColor color)
      {
         if (m_renderAction is SoLineHighlightRenderAction)
         {
            SoLineHighlightRenderAction lineAction = m_renderAction as SoLineHighlightRenderAction;
            lineAction.SetColor(color);
         }
         else if (m_renderAction is SoBoxHighlightRenderAction)
         {
            SoBoxHighlightRenderAction boxAction = m_renderAction as SoBoxHighlightRenderAction;
            boxAction.SetColor(color);
         }
         else if (m_renderAction is SoColorHighlightRenderAction)
         {
            SoColorHighlightRenderAction colorAction = m_renderAction as SoColorHighlightRenderAction;
            colorAction.SetColor(color);
         }
         else if (m_renderAction is SoHaloHighlightRenderAction)
         {
            SoHaloHighlightRenderAction haloAction = m_renderAction as SoHaloHighlightRenderAction;
            haloAction.SetHaloColor(color);
         }
      }

      /// <summary>
      /// The color highlight action has no width, so it falls through unchanged.
      /// </summary>
      private void SetHighlightWidth(int width)
      {
         if (m_renderAction is SoLineHighlightRenderAction)
         {
            SoLineHighlightRenderAction lineAction = m_renderAction as SoLineHighlightRenderAction;
            lineAction.SetLineWidth(width);
         }
         else if (m_renderAction is SoBoxHighlightRenderAction)
         {
            SoBoxHighlightRenderAction boxAction = m_renderAction as SoBoxHighlightRenderAction;
            boxAction.SetLineWidth(width);
         }
         else if (m_renderAction is SoHaloHighlightRenderAction)
         {
            SoHaloHighlightRenderAction haloAction = m_renderAction as SoHaloHighlightRenderAction;
            haloAction.SetHaloWidth(width);
         }
      }

      /// <summary>
      /// Only the halo style has a smooth factor. For other styles the slider is disabled and this
      /// does nothing.
      /// </summary>
      private void SetHighlightSmooth(float smooth)
      {
         if (m_renderAction is SoHaloHighlightRenderAction)
         {
            SoHaloHighlightRenderAction haloAction = m_renderAction as SoHaloHighlightRenderAction;
            haloAction.SetHaloSmoothFactor(smooth);
         }
      }

      private void SetHighlightAlwaysVisible(bool alwaysVisible)
      {
         if (m_renderAction is SoHaloHighlightRenderAction)
         {
            SoHaloHighlightRenderAction haloAction = m_renderAction as SoHaloHighlightRenderAction;
            haloAction.SetHaloAlwaysVisible(alwaysVisible);
         }
      }

      /// <summary>
      /// Copies the current UI state onto a freshly created action. The width is cast to int, so a
      /// slider value of 2.7 becomes 2.
      /// </summary>
      private void SetupHighlight()
      {
         SetHighlightWidth((int)highlightWidthSlider.Value);
         SetHighlightAlwaysVisible((bool)haloAlwaysVisibleCheckBox.IsChecked);
         SetHighlightSmooth((float)haloSmoothSlider.Value);
         SetHighlightColor(m_highlightColor);
      }

      /// <summary>
      /// A branch runs only when its style is selected and the current action is not already that
      /// type. Reselecting the active style therefore keeps the existing action and its settings.
      /// </summary>
      private void UpdateHighlightAction()
      {
         SoGLRenderAction action = m_renderAction;

         if (highlightStyleComboBox.SelectedItem == highlightStyleLine && (action as SoLineHighlightRenderAction) == null)
         {
            action = new SoLineHighlightRenderAction();

            highlightWidthSlider.IsEnabled = true;
            haloAlwaysVisibleCheckBox.IsEnabled = false;
            haloSmoothSlider.IsEnabled = false;
         }
         else if (highlightStyleComboBox.SelectedItem == highlightStyleBox && (action as SoBoxHighlightRenderAction) == null)
         {
            action = new SoBoxHighlightRenderAction();

            highlightWidthSlider.IsEnabled = true;
            haloAlwaysVisibleCheckBox.IsEnabled = false;
            haloSmoothSlider.IsEnabled = false;
         }
         else if (highlightStyleComboBox.SelectedItem == highlightStyleColor && (action as SoColorHighlightRenderAction) == null)
         {
            action = new SoColorHighlightRenderAction();

            highlightWidthSlider.IsEnabled = false;
            haloAlwaysVisibleCheckBox.IsEnabled = false;
            haloSmoothSlider.IsEnabled = false;
         }
         else if (highlightStyleComboBox.SelectedItem == highlightStyleHalo && (action as SoHaloHighlightRenderAction) == null)
         {
            action = new SoHaloHighlightRenderAction();

            highlightWidthSlider.IsEnabled = true;
            haloAlwaysVisibleCheckBox.IsEnabled = true;
            haloSmoothSlider.IsEnabled = true;
         }

         // Order matters: store the action first so the Set* helpers target it, configure it,
         // install it in the render area, then touch the model so the view redraws with it.
         if (action != m_renderAction)
         {
            m_renderAction = action;
            SetupHighlight();
            RenderAreaOrbiter.SetGLRenderAction(m_renderAction);
            m_modelFile.Touch();
         }
      }

      private void HighlightStyle_SelectionChanged(object sender, SelectionChangedEventArgs e)
      {
         // SelectionChanged can fire while InitializeComponent is still assigning control fields.
         // The slider being null means the UI is not ready yet.
         if (highlightWidthSlider == null)
         {
            return;
         }

         UpdateHighlightAction();
      }

      private void HighlightWidthSlider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
      {
         // The label may not exist yet during loading, but the width is still applied.
         if (highlightWidthText != null)
         {
            highlightWidthText.Text = highlightWidthSlider.Value.ToString();
         }
         SetHighlightWidth((int)highlightWidthSlider.Value);
      }

      private void HaloSmoothSlider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
      {
         if (haloSmoothText != null)
         {
            haloSmoothText.Text = haloSmoothSlider.Value.ToString();
         }
         SetHighlightSmooth((float)haloSmoothSlider.Value);
      }

      /// <summary>
      /// Both the Checked and Unchecked handlers read IsChecked back rather than assuming the new
      /// state.
      /// </summary>
      private void HaloAlwaysVisibleCheckBox_Checked(object sender, RoutedEventArgs e)
      {
         haloAlwaysVisibleCheckBox.Content = "Halo Always Visible: ON";
         SetHighlightAlwaysVisible((bool)haloAlwaysVisibleCheckBox.IsChecked);
      }

      private void HaloAlwaysVisibleCheckBox_Unchecked(object sender, RoutedEventArgs e)
      {
         haloAlwaysVisibleCheckBox.Content = "Halo Always Visible: OFF";
         SetHighlightAlwaysVisible((bool)haloAlwaysVisibleCheckBox.IsChecked);
      }

      private void HighlightColorButtonR_Click(object sender, RoutedEventArgs e)
      {
         // Each color button stores an RGB value with components from 0 to 1, here red (1, 0, 0),
         // and applies it to the current action at once.
         m_highlightColor = new SbColor(1, 0, 0);
         SetHighlightColor(m_highlightColor);
      }

      private void HighlightColorButtonY_Click(object sender, RoutedEventArgs e)
      {
         m_highlightColor = new SbColor(1, 1, 0);
         SetHighlightColor(m_highlightColor);
      }

      private void HighlightColorButtonG_Click(object sender, RoutedEventArgs e)
      {
         m_highlightColor = new SbColor(0, 1, 0);
         SetHighlightColor(m_highlightColor);
      }

      private void HighlightColorButtonC_Click(object sender, RoutedEventArgs e)
      {
         m_highlightColor = new SbColor(0, 1, 1);
         SetHighlightColor(m_highlightColor);
      }

      private void HighlightColorButtonB_Click(object sender, RoutedEventArgs e)
      {
         m_highlightColor = new SbColor(0, 0, 1);
         SetHighlightColor(m_highlightColor);
      }

      private void HighlightColorButtonM_Click(object sender, RoutedEventArgs e)
      {
         m_highlightColor = new SbColor(1, 0, 1);
         SetHighlightColor(m_highlightColor);
      }

      private void HighlightColorButtonW_Click(object sender, RoutedEventArgs e)
      {
         m_highlightColor = new SbColor(1, 1, 1);
         SetHighlightColor(m_highlightColor);
      }
   }
}
