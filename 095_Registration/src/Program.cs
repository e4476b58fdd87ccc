/*
 * Builds a viewer scene that overlays two volumes, a fixed image and a moving image, each shown
 * through a Z ortho slice with its own slice dragger, above a text HUD, and drives an image
 * registration engine from the keyboard. Key presses choose the metric and transform type, start
 * or abort the engine, or swap the moving image's SoTransform for an interactive manipulator. The
 * engine's begin, progress and end events report through SetInfoValueAsync and
 * SetTransformValueAsync. These queue one-shot sensors instead of writing the HUD text or the
 * transform directly. Everything is shared through static fields, and GetTransform finds the
 * transform to edit by searching m_root.
 */
using IXLAVIK.ImageViz.Engines;
using IXLAVIK.ImageViz.Engines.GeometryAndMatching.Registration;
using IXLAVIK.ImageViz.Nodes.Images;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Events;
using IXLAVIK.Inventor.Manips;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Sensors;
using IXLAVIK.Inventor.Win;
using IXLAVIK.LDM.Nodes;
using IXLAVIK.VolumeViz.Draggers;
using IXLAVIK.VolumeViz.Nodes;
using System;
using System.Windows.Forms;

namespace Registration
{
    class Program
    {
        /// <summary>
        /// The moving image is the one whose placement the registration changes; the fixed image
        /// stays where its adapter puts it.
        /// </summary>
        const string MovingImage = @"$OIVNETHOME/examples/data/ImageViz/Registration/CT-data.am";
        const string FixedImage  = @"$OIVNETHOME/examples/data/ImageViz/Registration/MRT-data.am";
        /// <summary>
        /// Assigned to the maxMemory field of both adapters in Main, so the two images share the
        /// same limit.
        /// </summary>
        const uint MaxMemInMemory = 10000;
        
        /// <summary>
        /// Value ranges read back from each SoVolumeData after its reader is set, then copied into
        /// that volume's SoDataRange.
        /// </summary>
        static double m_fixedImageMin;
        static double m_fixedImageMax;
        static double m_movingMin;
        static double m_movingMax;
        
        /// <summary>
        /// Root of the whole scene; GetTransform and the P-key searches walk it depth first, so the
        /// order of its children decides which node they find.
        /// </summary>
        static SoSeparator m_root = new SoSeparator();
        /// <summary>
        /// Event handlers are attached in Main, but the input images and the initial transform are
        /// only set when R is pressed.
        /// </summary>
        static SoImageRegistrationTransform m_registration = new SoImageRegistrationTransform();
        static SoText2 m_infoText = new SoText2();
        static string m_infoMessage = "Press R to start the registration, P to edit the transformation";
        /// <summary>
        /// Placed only in the moving-image branch, so changing it moves the moving volume relative
        /// to the fixed one; both the R key and the progress events read or write it through
        /// GetTransform.
        /// </summary>
        static SoTransform m_currTransform = new SoTransform();
        /// <summary>
        /// Reused for every P-key toggle: ReplaceNode puts it in place of the transform, and
        /// ReplaceManip puts m_currTransform back.
        /// </summary>
        static SoTransformerManip m_manipulator = new SoTransformerManip();

        static SoFileDataAdapter m_fixedImageAdapter = new SoFileDataAdapter();
        static SoFileDataAdapter m_movingImageAdapter = new SoFileDataAdapter();
        static SoOrthoSlice m_fixedImageOrthoSlice = new SoOrthoSlice();
        static SoOrthoSlice m_movingImageOrthoSlice = new SoOrthoSlice();
        /// <summary>
        /// whichChild 0 shows the slice dragger and SO_SWITCH_NONE hides it; the fixed-image
        /// switch's value also acts as the P-key mode flag.
        /// </summary>
        static SoSwitch m_swithDraggerMovingImage = new SoSwitch();
        static SoSwitch m_swithDraggerFixedImage = new SoSwitch();

        /// <summary>
        /// Priority counters for the one-shot sensors, one for HUD text and one for transform
        /// updates; they grow with each queued update and are reset to 0 when a registration ends.
        /// </summary>
        static uint m_tmpInfoPriority = 0;
        static uint m_tmpTrmPriority = 0;
        
        [STAThread]
        public static void Main()
        {
            // Set before any volume node is built, so both volume data nodes are created under
            // these settings.
            SoPreferences.SetString("LDM_USE_IN_MEM_COMPRESSION", "0");
            SoPreferences.SetString("LDM_USE_BUILDTILE_BY_SLICE", "1");

            // These three handlers feed the HUD and the moving transform while the engine runs;
            // none of them touches the scene directly.
            m_registration.OnBegin += RegistrationStart;
            m_registration.OnEnd += RegistrationEnd;
            m_registration.OnProgressRegistration += RegistrationEventNext;

            SoEventCallback eventCB = new SoEventCallback();
            // Added as the first child of m_root, so keyboard events reaching the scene go to
            // KbdEventCallback.
            eventCB.AddEventCallback(typeof(SoKeyboardEvent), KbdEventCallback);
            m_root.AddChild(eventCB);

            SoGradientBackground gradientBackground = new SoGradientBackground();
            gradientBackground.color0.SetValue(0.0f, 0.1f, 0.3f);
            gradientBackground.color1.SetValue(0.7f, 0.7f, 0.8f);
            m_root.AddChild(gradientBackground);

            SoPerspectiveCamera camera = new SoPerspectiveCamera();
            m_root.AddChild(camera);

            m_movingImageAdapter.maxMemory.Value = MaxMemInMemory;
            m_movingImageAdapter.fileName.Value = MovingImage;
            
            m_fixedImageAdapter.maxMemory.Value = MaxMemInMemory;
            m_fixedImageAdapter.fileName.Value = FixedImage;

            // The two boxes differ, so before registration the volumes cover different regions of
            // scene space.
            m_fixedImageAdapter.extent.Value = new SbBox3f(-19.08320f, -13.43400f, -5.96366f, 18.41520f, 24.06440f, 6.55764f);
            m_movingImageAdapter.extent.Value = new SbBox3f(-21.24800f, -21.24800f, - 16.75000f, 21.24800f, 21.24800f, 28.25000f);
            
            // Parent of both image branches; each branch is its own separator, so the rotation and
            // transform set inside one do not leak into the other.
            SoSeparator fixedRoot = new SoSeparator();
            m_root.AddChild(fixedRoot);

            {
                SoSeparator toto = new SoSeparator();
                fixedRoot.AddChild(toto);
                // Comes first in this branch, so the adapter's orientation applies to the volume,
                // slice and dragger added after it.
                toto.AddChild(CreateRotation(m_fixedImageAdapter));

                SoVRImageDataReader fixedReader = new SoVRImageDataReader(m_fixedImageAdapter);
                SoVolumeData fixedVolumeData = new SoVolumeData();
                fixedVolumeData.Reader = fixedReader;
                fixedVolumeData.SetName("OrthoSliceInput");
                fixedVolumeData.ldmResourceParameters.ValueAsResParam.tileDimension.SetValue(128, 128, 128);
                fixedVolumeData.ldmResourceParameters.ValueAsResParam.fixedResolution.Value = true;
                fixedVolumeData.ldmResourceParameters.ValueAsResParam.resolution.Value = 0;
                fixedVolumeData.texturePrecision.Value = 16;
                toto.AddChild(fixedVolumeData);
                // Read only after the reader is attached, because the range comes from the data
                // that reader supplies.
                fixedVolumeData.GetMinMax(out m_fixedImageMin, out m_fixedImageMax);

                SoDataRange fixedDataRange = new SoDataRange();
                fixedDataRange.min.Value = m_fixedImageMin;
                fixedDataRange.max.Value = m_fixedImageMax;
                toto.AddChild(fixedDataRange);

                SoTransferFunction fixedTransferFunction = new SoTransferFunction();
                // The transfer function spans entries 0 to 255, while the SoDataRange above maps
                // the volume's full min..max onto that span.
                fixedTransferFunction.predefColorMap.Value = SoTransferFunction.PredefColorMaps.INTENSITY;
                fixedTransferFunction.minValue.Value = 0;
                fixedTransferFunction.maxValue.Value = 255;
                toto.AddChild(fixedTransferFunction);

                // Affects only volume shapes; lighting is off and boundary opacity uses the
                // intensity and threshold values set below.
                SoVolumeRenderingQuality fixedVolumeRenderingQuality = new SoVolumeRenderingQuality();
                fixedVolumeRenderingQuality.forVolumeOnly.Value = true;
                fixedVolumeRenderingQuality.lighting.Value = false;
                fixedVolumeRenderingQuality.boundaryOpacity.Value = true;
                fixedVolumeRenderingQuality.boundaryOpacityIntensity.Value = 3.9f;
                fixedVolumeRenderingQuality.boundaryOpacityThreshold.Value = 2.1f;
                fixedVolumeRenderingQuality.edgeDetect2DMethod.Value = SoVolumeRenderingQuality.EdgeDetect2DMethods.DEPTH;
                fixedVolumeRenderingQuality.surfaceScalarExponent.Value = 8;
                toto.AddChild(fixedVolumeRenderingQuality);

                SoMaterial fixedMaterial = new SoMaterial();
                // The half-transparent material sits before the fixed slice, so that slice blends
                // with what lies behind it.
                fixedMaterial.transparency.SetValue(0.5f);
                toto.AddChild(fixedMaterial);

                // Starts on the middle Z slice: for a depth of 45 voxels the integer division
                // gives 22.
                m_fixedImageOrthoSlice.sliceNumber.Value = (uint)m_fixedImageAdapter.GetSize()[2] / 2;
                m_fixedImageOrthoSlice.axis.Value = SoOrthoSlice.AxisType.Z;
                // With clipping on, the fixed slice also clips the volume rendering in this
                // branch.
                m_fixedImageOrthoSlice.clipping.Value = true;
                toto.AddChild(m_fixedImageOrthoSlice);

                // The dragger moves the slice through this one-node path, so it drives the shared
                // m_fixedImageOrthoSlice field directly.
                SoPath fixedOrthoSlicePath = new SoPath();
                fixedOrthoSlicePath.Append(m_fixedImageOrthoSlice);

                m_swithDraggerFixedImage.whichChild.Value = 0;
                SoOrthoSliceDragger toto3 = new SoOrthoSliceDragger();
                toto3.orthoSlicePath.Value = fixedOrthoSlicePath;
                // The dragger takes dimension and extent from the volume so a drag maps to valid
                // slice numbers inside its box.
                toto3.volumeDimension.Value = fixedVolumeData.data.GetSize();
                toto3.volumeExtent.Value = fixedVolumeData.extent.Value;
                m_swithDraggerFixedImage.AddChild(toto3);
                toto.AddChild(m_swithDraggerFixedImage);
            }

            {
               SoSeparator titi = new SoSeparator();
               fixedRoot.AddChild(titi);
               titi.AddChild(CreateRotation(m_movingImageAdapter));

               SoVRImageDataReader reader = new SoVRImageDataReader();
               reader.imageData.Value = m_movingImageAdapter;
               
               // Placed after the orientation matrix and before the volume, so registration
               // changes apply on top of the image's own orientation.
               m_currTransform.SetName("currTransformation");
               titi.AddChild(m_currTransform);

               SoVolumeData movingVolumeData = new SoVolumeData();
               movingVolumeData.SetName("OrthoSliceInput");
               movingVolumeData.ldmResourceParameters.ValueAsResParam.tileDimension.Value = new SbVec3i32(128, 128, 128);
               movingVolumeData.ldmResourceParameters.ValueAsResParam.fixedResolution.Value = true;
               movingVolumeData.ldmResourceParameters.ValueAsResParam.resolution.Value = 0;
               movingVolumeData.texturePrecision.Value = 16;
               movingVolumeData.Reader = reader;
               titi.AddChild(movingVolumeData);
               movingVolumeData.GetMinMax(out m_movingMin, out m_movingMax);

               SoDataRange movingDataRange = new SoDataRange();
               movingDataRange.min.Value = m_movingMin;
               movingDataRange.max.Value = m_movingMax;
               titi.AddChild(movingDataRange);

               SoTransferFunction movingTransferFunction = new SoTransferFunction();
               movingTransferFunction.predefColorMap.Value = SoTransferFunction.PredefColorMaps.INTENSITY;
               movingTransferFunction.minValue.Value = 0;
               movingTransferFunction.maxValue.Value = 255;
               titi.AddChild(movingTransferFunction);

               // Same middle-slice rule as the fixed image; unlike the fixed slice, this slice
               // does not set clipping.
               m_movingImageOrthoSlice.sliceNumber.Value = (uint)m_movingImageAdapter.GetSize()[2] / 2;
               m_movingImageOrthoSlice.axis.Value = SoOrthoSlice.AxisType.Z;
               titi.AddChild(m_movingImageOrthoSlice);

               SoPath movingOrthoSlicePath = new SoPath();
               movingOrthoSlicePath.Append(m_movingImageOrthoSlice);

               SoOrthoSliceDragger toto4 = new SoOrthoSliceDragger();
               toto4.orthoSlicePath.Value = movingOrthoSlicePath;
               toto4.volumeDimension.Value = movingVolumeData.data.GetSize();
                toto4.volumeExtent.Value = movingVolumeData.extent.Value;
               m_swithDraggerMovingImage.AddChild(toto4);
               m_swithDraggerMovingImage.whichChild.Value = 0;
                titi.AddChild(m_swithDraggerMovingImage);
           }

            // Separate HUD branch with its own camera, so the info text stays fixed on screen
            // while the 3D view moves.
            SoSeparator hudRoot = new SoSeparator();
            m_root.AddChild(hudRoot);

            SoOrthographicCamera hudCamera = new SoOrthographicCamera();
            // LEAVE_ALONE keeps the viewport from adjusting this camera; with height 0.01 centred
            // at (0.005, 0.005), the visible square runs from 0 to 0.01 on both axes.
            hudCamera.viewportMapping.Value = SoCamera.ViewportMappings.LEAVE_ALONE;
            hudCamera.position.Value = new SbVec3f(0.005f, 0.005f, 1);            
            hudCamera.height.Value = 0.01f;
            hudRoot.AddChild(hudCamera);

            // Makes the HUD unpickable so clicks go through to the volumes and draggers.
            SoPickStyle pickStyle = new SoPickStyle();
            pickStyle.style.Value = SoPickStyle.Styles.UNPICKABLE;
            hudRoot.AddChild(pickStyle);

            SoLightModel eclairage = new SoLightModel();
            eclairage.model.Value = SoLightModel.Models.BASE_COLOR;
            hudRoot.AddChild(eclairage);

            SoFontStyle police2 = new SoFontStyle();
            police2.name.Value = "Courier New";
            police2.size.Value = 20;
            police2.style.Value = SoFontStyle.Styles.BOLD;
            police2.renderStyle.Value = SoFont.RenderStyles.TEXTURE;
            hudRoot.AddChild(police2);

            //couleur du texte
            SoBaseColor couleur2 = new SoBaseColor();
            couleur2.rgb.SetValue(new SbColor(1.0f, 1.0f, 1.0f));
            hudRoot.AddChild(couleur2);
            
            SoTranslation translation2 = new SoTranslation();
            // Puts the text's first line near the top-left of that 0 to 0.01 square.
            translation2.translation.SetValue(0.00025f, 0.00975f, 0.0f);
            hudRoot.AddChild(translation2);

            m_infoText.stringField[0] = m_infoMessage;

            m_infoText.stringField[0] = m_infoMessage;
            hudRoot.AddChild(m_infoText);
            
            m_infoText.stringField[3] = @"E:Euclidean | C:Correlation: M:Mutual Information | SPACE BAR:Cancel execution";
            m_infoText.stringField[6] = @"0:Rigid | 1:Rigid + Iso-Scale | 2:Rigid + Aniso-Scale | 3:Affine";

            DisplayMetric();

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            ViewerForm viewerForm = new ViewerForm();
            viewerForm.Viewer.SetSceneGraph(m_root);
            viewerForm.Viewer.ViewAll();
            Application.Run(viewerForm);
        }

        /// <summary>
        /// Splits an engine matrix into translation, rotation, scale, scale orientation and a zero
        /// center, the same fields GetCurrMatrix combines, so values round-trip between the matrix
        /// and the SoTransform.
        /// </summary>
        static void UpdateTransformation(SbMatrix matrix)
        {
            SbVec3f translation = new SbVec3f();
            SbRotation rotation = new SbRotation();
            SbVec3f scaleFactor = new SbVec3f();
            SbRotation scaleOrientation = new SbRotation();
            SbVec3f center = new SbVec3f(0, 0, 0);

            matrix.GetTransform(out translation, out rotation, out scaleFactor, out scaleOrientation, out center);

            SetTransformValueAsync(translation, rotation, scaleFactor, scaleOrientation, center);
        }

        /// <summary>
        /// Builds the matrix passed to the engine as its initial transform, so a run starts from
        /// wherever the user or an earlier run left the moving image.
        /// </summary>
        private static SbMatrix GetCurrMatrix()
        {
            SoTransform transform = GetTransform();
            SbMatrix transformM = new SbMatrix();
            transformM.SetTransform(transform.translation.Value, transform.rotation.Value,
                transform.scaleFactor.Value, transform.scaleOrientation.Value, transform.center.Value);
            return transformM;
        }
        
        /// <summary>
        /// Returns the first SoTransform the search reaches; in the graph Main builds, that is
        /// m_currTransform, or the manipulator while P has it swapped in, since a transform
        /// manipulator is itself an SoTransform.
        /// </summary>
        private static SoTransform GetTransform()
        {
            SoTransform result = null;
            SoSearchAction searchAction = new SoSearchAction();
            searchAction.SetType(typeof(SoTransform));
            searchAction.SetInterest(SoSearchAction.Interests.FIRST);
            searchAction.Apply(m_root);
            // With no match the method returns null; callers use the result without checking.
            if (searchAction.GetPath() != null)
            {
                result = (SoTransform)searchAction.GetPath().GetTail();
            }
            return result;
        }

        static void RegistrationEventNext(object sender, SoImageRegistrationTransform.RegistrationEvent arg)
        {
            SetInfoValueAsync("Progression " + arg.GetProgress() + "%", 0);
            SetInfoValueAsync("Metric " + arg.GetSimilarity() + "%", 1);
            UpdateTransformation(arg.GetTransform());
        }

        static void RegistrationStart(object sender, SoImageVizEngine.EventArg arg)
        {
            SetInfoValueAsync("Registration starts", 0);
        }

        /// <summary>
        /// Applies the final output matrix, clears the metric line and restores the help text; the
        /// counters reset only after these three updates are queued.
        /// </summary>
        static void RegistrationEnd(object sender, SoImageVizEngine.EventArg arg)
        {
            UpdateTransformation(m_registration.GetOutputTransformation());
            SetInfoValueAsync("", 1);

            SetInfoValueAsync(m_infoMessage, 0);

            m_tmpInfoPriority = 0;
            m_tmpTrmPriority = 0;
        }

        /// <summary>
        /// Each key press touches only engine fields or the transform; DisplayMetric runs after
        /// every event so the HUD matches the current settings.
        /// </summary>
        static void KbdEventCallback(SoEventCallback eventCB)
        {
            if (SoKeyboardEvent.IsKeyPressEvent(eventCB.GetEvent(), SoKeyboardEvent.Keys.R))
            {
                // A second R while a run is in progress is ignored rather than restarting the
                // engine.
                if (!m_registration.IsEvaluating())
                {
                    m_registration.inMovingImage.Value = m_movingImageAdapter;
                    m_registration.inFixedImage.Value = m_fixedImageAdapter;
                    // Captured at the moment R is pressed, so any manipulator edits made before
                    // then become the starting point.
                    m_registration.initialTransform.Value = GetCurrMatrix();
                    m_registration.ignoreFinestLevel.Value = true;
                    m_registration.StartEvaluate();
                }
            }
            else if (SoKeyboardEvent.IsKeyPressEvent(eventCB.GetEvent(), SoKeyboardEvent.Keys.P))
            {
                // 0 means the plain transform is in place with the slice draggers shown; the
                // branch swaps in the manipulator and hides both draggers, and the else branch
                // undoes both.
                if (m_swithDraggerFixedImage.whichChild.Value == 0)
                {     
                    SoSearchAction searchAction = new SoSearchAction();
                    searchAction.SetType(typeof(SoTransform));
                    searchAction.SetInterest(SoSearchAction.Interests.FIRST);
                    searchAction.Apply(m_root);
                    m_manipulator.ReplaceNode(searchAction.GetPath());
                    m_swithDraggerMovingImage.whichChild.Value = SoSwitch.SO_SWITCH_NONE;
                    m_swithDraggerFixedImage.whichChild.Value = SoSwitch.SO_SWITCH_NONE;
                }
                else
                {
                    SoSearchAction searchAction = new SoSearchAction();
                    searchAction.SetType(typeof(SoTransformerManip));
                    searchAction.SetInterest(SoSearchAction.Interests.FIRST);
                    searchAction.Apply(m_root);
                    m_swithDraggerMovingImage.whichChild.Value = 0;
                    m_swithDraggerFixedImage.whichChild.Value = 0;
                    // Draggers are shown again before m_currTransform replaces the manipulator
                    // found by the search.
                    m_manipulator.ReplaceManip(searchAction.GetPath(), m_currTransform);
                }
            }
            else if (SoKeyboardEvent.IsKeyPressEvent(eventCB.GetEvent(), SoKeyboardEvent.Keys.C))
            {
                m_registration.metricType.Value = SoImageRegistrationTransform.MetricTypes.CORRELATION;
            }
            else if (SoKeyboardEvent.IsKeyPressEvent(eventCB.GetEvent(), SoKeyboardEvent.Keys.M))
            {
                m_registration.metricType.Value = SoImageRegistrationTransform.MetricTypes.NMI;
            }
            else if (SoKeyboardEvent.IsKeyPressEvent(eventCB.GetEvent(), SoKeyboardEvent.Keys.E))
            {
                m_registration.metricType.Value = SoImageRegistrationTransform.MetricTypes.EUCLIDEAN;
            }
            else if (SoKeyboardEvent.IsKeyPressEvent(eventCB.GetEvent(), SoKeyboardEvent.Keys.SPACE))
            {
                // Space cancels a running registration.
                m_registration.AbortEvaluate();
            }
            else if (SoKeyboardEvent.IsKeyPressEvent(eventCB.GetEvent(), SoKeyboardEvent.Keys.PAD_0) || SoKeyboardEvent.IsKeyPressEvent(eventCB.GetEvent(), SoKeyboardEvent.Keys.NUMBER_0))
            {
                // Digit keys on the keypad or the main row select the same four transform types.
                m_registration.transformType.Value = SoImageRegistrationTransform.TransformationTypes.RIGID;
            }
            else if (SoKeyboardEvent.IsKeyPressEvent(eventCB.GetEvent(), SoKeyboardEvent.Keys.PAD_1) || SoKeyboardEvent.IsKeyPressEvent(eventCB.GetEvent(), SoKeyboardEvent.Keys.NUMBER_1))
            {
                m_registration.transformType.Value = SoImageRegistrationTransform.TransformationTypes.RIGID_ISO_SCALE;
            }
            else if (SoKeyboardEvent.IsKeyPressEvent(eventCB.GetEvent(), SoKeyboardEvent.Keys.PAD_2) || SoKeyboardEvent.IsKeyPressEvent(eventCB.GetEvent(), SoKeyboardEvent.Keys.NUMBER_2))
            {
                m_registration.transformType.Value = SoImageRegistrationTransform.TransformationTypes.RIGID_ANISO_SCALE;
            }
            else if (SoKeyboardEvent.IsKeyPressEvent(eventCB.GetEvent(), SoKeyboardEvent.Keys.PAD_3) || SoKeyboardEvent.IsKeyPressEvent(eventCB.GetEvent(), SoKeyboardEvent.Keys.NUMBER_3))
            {
                m_registration.transformType.Value = SoImageRegistrationTransform.TransformationTypes.AFFINE;
            }

            DisplayMetric();
        }

        /// <summary>
        /// Returns the checkbox prefix for one HUD line: "[.]" for the engine's current transform
        /// type, "[ ]" otherwise.
        /// </summary>
        static string Active(SoImageRegistrationTransform.TransformationTypes type)
        {
            if (m_registration.transformType.Value != type)
            {
                return "[ ]";
            }
            else
            {
                return "[.]";
            }
        }

        /// <summary>
        /// Any metric other than EUCLIDEAN or CORRELATION is labelled Normalized Mutual
        /// Information.
        /// </summary>
        static void DisplayMetric()
        {
            string name = "";

            if (m_registration.metricType.Value == SoImageRegistrationTransform.MetricTypes.EUCLIDEAN)
            {
                name = "Euclidean";
            }
            else if (m_registration.metricType.Value == SoImageRegistrationTransform.MetricTypes.CORRELATION)
            {
                name = "Correlation";
            }
            else
            {
                name = "Normalized Mutual Information";
            }

            m_infoText.stringField[4] = "metric is : " + name;

            m_infoText.stringField[7] = Active(SoImageRegistrationTransform.TransformationTypes.RIGID) + "Rigid";
            m_infoText.stringField[8] = Active(SoImageRegistrationTransform.TransformationTypes.RIGID_ISO_SCALE) + "Rigid + Iso-Scale";
            m_infoText.stringField[9] = Active(SoImageRegistrationTransform.TransformationTypes.RIGID_ANISO_SCALE) + "Rigid + Aniso-Scale";
            m_infoText.stringField[10] = Active(SoImageRegistrationTransform.TransformationTypes.AFFINE) + "Affine";
        }

        /// <summary>
        /// Queues the text change in a one-shot sensor; the lambda captures value and index, so
        /// each call writes its own line even when several are queued together.
        /// </summary>
        private static void SetInfoValueAsync(string value, int index)
        {
            SoOneShotSensor oneShotSensor = new SoOneShotSensor();
            oneShotSensor.Action = (SoSensor soSensor) =>
            {
                m_infoText.stringField[index] = value;
            };
            // Incremented before use, so the first sensor gets priority 1; in the delay queue
            // smaller values run first, so updates apply in the order they were queued.
            m_tmpInfoPriority++;
            oneShotSensor.SetPriority(m_tmpInfoPriority);
            oneShotSensor.Schedule();
        }

        /// <summary>
        /// Same queueing as SetInfoValueAsync, with its own counter, so transform updates keep
        /// their order independently of text updates.
        /// </summary>
        private static void SetTransformValueAsync(SbVec3f translation, SbRotation rotation,
            SbVec3f scaleFactor, SbRotation scaleOrientation, SbVec3f center)
        {
            SoOneShotSensor oneShotSensor = new SoOneShotSensor();
            oneShotSensor.Action = (SoSensor soSensor) =>
            {
                // The target is looked up when the sensor fires, not when it is queued, so if P
                // has swapped in the manipulator the values go to it.
                SoTransform target = GetTransform();
                target.translation.Value = translation;
                target.rotation.Value = rotation;
                target.scaleFactor.Value = scaleFactor;
                target.scaleOrientation.Value = scaleOrientation;
                target.center.Value = center;
            };
            m_tmpTrmPriority++;
            oneShotSensor.SetPriority(m_tmpTrmPriority);
            oneShotSensor.Schedule();
        }

        /// <summary>
        /// Returns a matrix that rotates by the adapter's orientation around the image origin.
        /// </summary>
        static SoMatrixTransform CreateRotation(SoImageDataAdapter image)
        {
            SbMatrix mat1 = SbMatrix.Identity();
            SbMatrix mat2 = SbMatrix.Identity();
            SbMatrix mat3 = SbMatrix.Identity();
            mat1.SetTranslate(image.GetOrigin());
            mat2.SetRotate(image.orientation.Value);
            mat3.SetTranslate(-image.GetOrigin());
            SoMatrixTransform transform = new SoMatrixTransform();
            // Row-vector order applies mat3 first: the origin moves to zero, the rotation leaves
            // it there, and mat1 moves it back, so for origin (1, 2, 3) that point stays fixed.
            transform.matrix.Value = (mat3 * mat2 * mat1);
            return transform;
        }
    }
}
