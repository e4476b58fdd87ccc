using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Elements;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.ViewerComponents.Nodes;
using IXLAVIK.RemoteViz.Rendering;
using System;

namespace FrontBackSyncRenderingService
{
    class FrontBackSyncServiceListener : IXLAVIK.RemoteViz.Rendering.ServiceListener
    {
        private FrontBackSyncRenderAreaListener renderAreaListener;
        private readonly object mvpLock = new object();

        private void ComputeBoxMVP(SoAction _pAction)
        {
            // The callback runs for every action that traverses the scene, but the matrix is only
            // taken during the bounding box action applied in OnPreRender.
            if (_pAction.GetType().Equals(typeof(SoGetBoundingBoxAction)))
            {
                IXLAVIK.Inventor.Misc.SoState state = _pAction.GetState();

                if (state == null)
                    return;

                // Calculate the composed MVP matrix
                SbMatrix mvp = SoModelMatrixElement.Get(state);
                // Row-vector convention: model, then viewing, then projection, so a point times
                // mvp lands in clip space.
                mvp.MultRight(SoViewingMatrixElement.Get(state));
                mvp.MultRight(SoProjectionMatrixElement.Get(state));

                // The matrix computed in the back-end is sent to the front-end
                renderAreaListener.mvp = mvp;
            }
        }

        public override void OnInstantiatedRenderArea(RenderArea renderArea)
        {
            // To synchronize the matrices (MVP, window size) sent to the front-end
            var areaListener = new FrontBackSyncRenderAreaListener();
            // The listener must exist before the callback fires, because ComputeBoxMVP writes into
            // it.
            renderArea.AddListener(areaListener);

            // To interact with the cone from the client
            renderArea.TouchManager.AddDefaultRecognizers();

            // A SceneExaminer node whose NavigationMode is EXAMINER and CameraMode is ORTHOGRAPHIC
            var sceneInteractor = new SceneExaminer();
            sceneInteractor.NavigationMode = SceneExaminer.NavigationModes.Orbit;
            sceneInteractor.CameraMode = SceneExaminer.CameraModes.Orthographic;

            var cone = new SoAlgebraicCone();
            sceneInteractor.AddChild(cone);

            // A text drawn in the back-end is added to the scene graph
            var transform = new SoTransform();
            transform.translation.SetValue(-0.5f, -1.3f, 0);

            var propertyText = new SoAnnoText3Property();
            propertyText.renderPrintType.Value = SoAnnoText3Property.RenderPrintTypes.RENDER2D_PRINT_RASTER;

            var materialText = new SoMaterial();
            materialText.diffuseColor.SetValue(0.98f, 0.68f, 0.27f); // Orange

            // And to synchronize the MVP in the front-end, a callback is created at the first level of the scene graph

            var clbk = new SoCallback();
            // Placed right after the cone and before the text transform, so the model matrix it
            // reads does not include the text offset.
            clbk.CallbackHandler = action =>
            {
                lock (mvpLock)
                {
                    renderAreaListener = areaListener;
                    ComputeBoxMVP(action);
                }
            };

            // Then the callback is triggered from OnPreRender user-defined callback

            sceneInteractor.AddChild(clbk);

            // The text to display
            var fontText = new SoFont();
            fontText.size.Value = 0.2F;
            fontText.name.Value = "Arial";

            var annotationText = new SoAnnoText3();
            // Index 0 and index 1 give the two lines of the label.
            annotationText.stringField.SetValues(0, new[] { "Cone drawn" });
            annotationText.stringField.SetValues(1, new[] { "on backend" });

            // The texts are in an SoAnnotation node so they are rendered above the other 3D objects
            var annotation = new SoAnnotation();

            // The transform comes before the annotation group, so it moves the text only and not
            // the callback or the cone.
            sceneInteractor.AddChild(transform);
            sceneInteractor.AddChild(annotation);
            annotation.AddChild(propertyText);
            annotation.AddChild(materialText);
            annotation.AddChild(fontText);
            annotation.AddChild(annotationText);

            // The RenderArea is notified of the Scene to be drawn 
            // (which will then be sent to the front-end)
            renderArea.SceneManager.SetSceneGraph(sceneInteractor);

            // Fits the scene to the viewport
            sceneInteractor.ViewAll(renderArea.SceneManager.GetViewportRegion());
        }
    }
}
