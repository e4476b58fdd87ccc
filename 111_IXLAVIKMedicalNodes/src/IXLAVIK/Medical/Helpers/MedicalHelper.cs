namespace IXLAVIK.Medical.Helpers
{
using System;
using System.Collections.Generic;
using System.IO;
using IXLAVIK.LDM.Nodes;
using IXLAVIK.LDM.Readers;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.ViewerComponents;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Errors;
using IXLAVIK.Inventor.Events;
using IXLAVIK.Inventor.Helpers;
using IXLAVIK.Inventor.Interfaces;
using IXLAVIK.Inventor.Sensors;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Paths;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.LDM;
using IXLAVIK.LDM.Utilities;
using IXLAVIK.VolumeViz;
using IXLAVIK.VolumeViz.Nodes;
using IXLAVIK.VolumeViz.Readers;
using IXLAVIK.VolumeViz.Readers.Dicom;
using IXLAVIK.Medical;
using IXLAVIK.Medical.Nodes;
	public partial class MedicalHelper
	{
		// Example window size: 1024x633
		private static SbVec2s MedicalWindowSize = new SbVec2s(1024, 633);

		//! Example logo image file path: "$OIVNETHOME/examples/data/Medical/resources/ixlavik_logo_white_test.png"
		public const string LogoImageFile = "$OIVNETHOME/examples/data/Medical/resources/ixlavik_logo_white_test.png";

		// Enum of medical axis (SAGITTAL, CORONAL, AXIAL - TRANSVERSE)
		public enum Axis
		{
			SAGITTAL,
			CORONAL,
			AXIAL,
			TRANSVERSE = AXIAL,
			X = SAGITTAL,
			Y = CORONAL,
			Z = AXIAL,
		};

		// Static constructor. Set inventor preferences for LDM requierements
		static MedicalHelper()
		{
			// These preferences are set in the static constructor so they apply before any LDM
			// volume is created through this helper.
			SoPreferences.SetValue("LDM_USE_IN_MEM_COMPRESSION", "0");
			SoPreferences.SetValue("LDM_USE_BUILDTILE_BY_SLICE", "1");
		}

		//! Set camera for optimal volume data visualization model.
		//! \param[in] axis axial, coronal or sagittal view.
		//! \param[in] camera camera to reorientview.
		//! \param[in] volume optional scene volume used to define acquisition plane or texture size.
		//! \param[in] slack Height slack (default 1.01)
		//! \return bool orientview status (success or error).
		public static bool OrientView(Axis axis, SoCamera camera, SoVolumeData? volume = null, float slack = 1.01f)
		{
			if (camera == null)
				return false;

			// Get volume data size
			SbVec3f volumeSize = new SbVec3f(1.0f);
			SbBox3f volumeBox = new SbBox3f(-1.0f, -1.0f, -1.0f, 1.0f, 1.0f, 1.0f);
			if (volume != null)
			{
				volumeBox = volume.extent.Value;
				volumeSize = volumeBox.Size;
			}

			// Orient camera
			//Horizontal axis
			float x = 1.0f;
			//Vertical axis
			float y = 1.0f;
			SbRotation camera_rotation = new SbRotation();

			if (axis == Axis.SAGITTAL)
			{
				// For sagittal, the view shows Y horizontally and Z vertically. The two quarter
				// turns make the camera look along X with Z up.
				x = volumeSize[1];
				y = volumeSize[2];

				SbRotation myRot1 = new SbRotation(new SbVec3f(0.0f, 0.0f, 1.0f), (float)Math.PI / 2);
				SbRotation myRot2 = new SbRotation(new SbVec3f(0.0f, 1.0f, 0.0f), (float)Math.PI / 2);

				camera_rotation = myRot1 * myRot2;
			}
			else if (axis == Axis.CORONAL)
			{
				x = volumeSize[0];
				y = volumeSize[2];
				camera_rotation = new SbRotation(new SbVec3f(1.0f, 0.0f, 0.0f), (float)Math.PI / 2);
			}
			else // AXIAL
			{
				x = volumeSize[0];
				y = volumeSize[1];
				// A half turn about X looks down the Z axis with Y flipped, which gives the axial
				// convention.
				camera_rotation = new SbRotation(new SbVec3f(1.0f, 0.0f, 0.0f), (float)Math.PI);
			}

			// Get viewport ratio
			int myViewWidth = 500;
			int myViewHeight = 500;
			SbViewportRegion viewport = new SbViewportRegion((short)myViewWidth, (short)myViewHeight);

			// Orient the camera
			camera.orientation.Value = camera_rotation;
			// A type test that accepts subclasses is used, so any SoPerspectiveCamera takes the
			// perspective branch.
			if (camera is SoPerspectiveCamera)
			{
				// Set viewall & viewPing (resp. Pong) front & back plane (resp. left/right top/bottom planes)
				if (volume != null)
					camera.ViewAll(volumeBox, viewport);
			}
			else
			{
				SoOrthographicCamera orthoCam = (SoOrthographicCamera)camera;
				// Set viewall & viewPing (resp. Pong) front & back plane (resp. left/right top/bottom planes)
				if (volume != null)
				{
					orthoCam.ViewAll(volumeBox, viewport);
					// The larger of the two on-screen extents sets the height, so the whole slice
					// stays visible. Slack adds a margin; at 1.01 that is 1%.
					y = y >= x ? y : x;
					orthoCam.height.Value = y * slack;
				}
			}
			return true;
		}

		//! Zoom effect at current camera position
		//! Usefull when zoom effect is needed rather than camera position changed.
		//! \param[in] value the amount of zoom [ZOOM_IN-0.5; ZOOM_OUT-2.0]
		//! \param[in] camera the only camera to zoom.
		public static void DollyZoom(float value, SoCamera camera)
		{
			if (camera != null && value != 0.0f)
			{
				SoCameraInteractor interactor = SoCameraInteractor.GetNewInstance(camera);
				// Dolly takes the reciprocal, so values below 1 zoom out and values above 1 zoom
				// in. Zero is rejected before this to avoid dividing by it.
				interactor.Dolly(1 / value);
			}
		}

		//! 
		//!	\brief Adapt Volume Data size for visual comfort.
		//! Method for resizing volumedata (extent) for optimal camera rendering.<br>
		//! It is possible to set texture size with high value computed by mathematical formula depending on image size.<br>
		//! Ex for 512^3 image size => texture size = 512.<br>
		//! Ex for 128^3 image size => texture size = 256.<br>
		//! For precision graphic display, it would be recommanded to use SoFDVReader to read DICOM image.<br>
		//! Default behaviour defines extent to not size volume data to size 2 (i.e. a size 2 cube). Use useImagePosition in order to access an accurate volume data extent.<br>
		//! dicomAdjustVolume(SoVolumeData, SoMatrixTransform) dicomAdjustVolume(SoVolumeData, SoMatrixTransform) methods will be obsolete by dataset 10.5.<br>
		//! \param[in] volume DICOM volume data
		//! \param[in] useImagePosition Use image position property
		//! \return StatusCode Error status
		public static bool DicomAdjustVolume(SoVolumeData volume, bool useImagePosition = true)
		{
			if (volume == null)
				return false;

			SoVolumeReader myReader = volume.Reader;
			// Tile dimensions are only set for readers whose data is not already converted.
			// Converted data keeps its own tiling.
			if (myReader != null && !myReader.DataConverted)
			{
				// Try rendering volume in texture. Texture total size must be a power of 2
				SbVec3i32 aSize = volume.data.GetSize();
				// The tile is sized from the largest dimension and capped at 512 before rounding
				// up. Example: 128x128x60 gives a tile of 128 and a depth of 64.
				int aTileSize = Math.Max(aSize[0], Math.Max(aSize[1], aSize[2]));
				// Texture size does not need to be over 512. More than 512
				//	would be useless and would just waste texture memory.
				aTileSize = Math.Min(aTileSize, 512);
				// A zero dimension would give NextPowerOfTwo a tile of 1, so the method stops with
				// false instead.
				if (aTileSize == 0)
					return false;
				// Compute the texture size as the smallest power of 2 bigger than
				//	the largest volume dimension.
				aTileSize = NextPowerOfTwo(aTileSize);
				// The depth follows the slice count when there are fewer slices than the tile
				// size. This keeps thin volumes from allocating full cubic tiles.
				int aDepth = Math.Min(aTileSize, aSize[2]);
				// Texture depth also needs to be the smallest power of 2.
				aDepth = NextPowerOfTwo(aDepth);

				SoLDMResourceParameters resourceParam = volume.ldmResourceParameters.Value;
				resourceParam.tileDimension.SetValue(aTileSize, aTileSize, aDepth);
			}

			uint dataSize = volume.GetDatumSize();
			// Force 16-bit rendering if needed
			if (dataSize == 2)
				volume.texturePrecision.Value = 16;


			// Specific DICOM Data treatment.
			if (myReader != null && myReader.GetType() == typeof(SoVRDicomFileReader))
			{
				SoVRDicomFileReader myReaderDicom = (SoVRDicomFileReader)myReader;
				SoVRDicomData readerData = myReaderDicom.GetDicomData();
				float deltaX = readerData.GetXPixelSize();
				float deltaY = readerData.GetYPixelSize();
				SbVec3i32 size = volume.data.GetSize();

				SbVec3f volaxisSize = volume.extent.Value.Size;
				// Slice spacing is the extent depth divided by the slice count. Example: depth 100
				// over 100 slices gives 1.0. A single slice takes the whole depth, so there is no
				// division by zero.
				float deltaZ = size[2] <= 1 ? volaxisSize[2] : volaxisSize[2] / size[2];

				// Half a voxel on each axis. The extent is shifted by this so the image position
				// lands on the first voxel center.
				SbVec3f pixelSize = new SbVec3f(deltaX * .5f, deltaY * .5f, deltaZ * .5f);

				if (useImagePosition)
				{
					SbVec3f dim = new SbVec3f(size[0] * deltaX, size[1] * deltaY, size[2] * deltaZ);
					SbVec3f imgPos;
					DicomGetImagePosition(volume, out imgPos);

					//Shift the extent according to ImagePosition and PixelSize, to simulate ImagePosition Pt as the center of the first voxel like fiew.shift
					SbVec3f min = imgPos - pixelSize;
					// The upper corner is one full size beyond the image position, less half a
					// voxel. Example: position 0, 512 pixels at 0.5 gives an X range of -0.25 to
					// 255.75.
					SbVec3f max = imgPos + dim - pixelSize;
					SbBox3f imgExtent = new SbBox3f(min, max);
					volume.extent.Value = imgExtent;

					// Warn user if orientation matrix is not Identity & offer a solution
					SbMatrix orientation = SbMatrix.Identity();
					readerData.GetOrientation(out orientation);
					// Only a warning is posted. An oblique volume still gets the axis-aligned
					// extent set above.
					if (orientation != SbMatrix.Identity())
					{
						SoError.Post("Given DICOM volume doesn't seems to be axis aligned. You should use dicomAdjustVolume(SoVolumeData, SoMatrixTransform) method instead.");
					}
				}
			}
			return true;
		}


		//! Open inventor DICOM datasets. It could be helpfull to pass extent & image orientation to a SoMatrixTransform node.
		//! \param[in] volume DICOM volume data
		//! \param[in] imgToPatient Transform image coordinate system to patient one
		//! \return bool true if valid dicom.
		public static bool DicomAdjustVolume(SoVolumeData volume, SoMatrixTransform imgToPatient)
		{
			if (imgToPatient == null)
			{
				SoError.Post("null SoMatrixTransform specified.");
				return false;
			}

			if (volume == null)
			{
				SoError.Post("null volume specified.");
				imgToPatient.matrix.Value = SbMatrix.Identity();
				return false;
			}

			// Runs with useImagePosition false, so the extent is not moved to the image position
			// here. The position is applied through imgToPatient instead, and is not applied
			// twice.
			if (!MedicalHelper.DicomAdjustVolume(volume, false))
			{
				SoError.Post("Error while adjusting volume extent.");
				imgToPatient.matrix.Value = SbMatrix.Identity();
				return false;
			}

			SoVRDicomFileReader? reader = volume.Reader as SoVRDicomFileReader;
			if (reader == null || reader.GetType() != typeof(SoVRDicomFileReader))
			{
				SoError.Post("Cannot retrive DICOM reader.");
				imgToPatient.matrix.Value = SbMatrix.Identity();
				return false;
			}

			SbBox3f extent = volume.extent.Value;
			SbVec3i32 volSize = volume.data.GetSize();
			float deltaX = 0.0f;
			float deltaY = 0.0f;
			float deltaZ = 0.0f;
			extent.Size.GetValue(out deltaX, out deltaY, out deltaZ);

			if (deltaX == 0.0 || deltaY == 0.0)
			{
				SoError.Post("Volume extent is empty. Cannot define spaces.");
				imgToPatient.matrix.Value = SbMatrix.Identity();
				return false;
			}

			if (volSize[0] == 0 || volSize[1] == 0 || volSize[2] == 0)
			{
				SoError.Post("Image has no dimension. Cannot define spaces.");
				imgToPatient.matrix.Value = SbMatrix.Identity();
				return false;
			}

			// Half a voxel per axis, taken from the already adjusted extent divided by the voxel
			// count. Example: extent 256 wide over 512 voxels gives 0.25.
			SbVec3f pixelSize = 0.5f * new SbVec3f(deltaX / volSize[0], deltaY / volSize[1], deltaZ / volSize[2]);
			SbVec3f maxExtent = extent.Size;

			// Shift the extent according to ImagePosition and PixelSize, to simulate ImagePosition Pt as the center of the first voxel like fiew.shift
			volume.extent.SetValue(-pixelSize, maxExtent - pixelSize);

			SbVec3f imagePos = new SbVec3f();
			SoVRDicomData readerData = reader.GetDicomData();
			imagePos = readerData.GetImagePosition();
			SbMatrix imageToPatient = SbMatrix.Identity();					
			readerData.GetOrientation(out imageToPatient);
			// The image position goes into the fourth row, because SbMatrix uses the row-vector
			// convention, so that row is the translation.
			imageToPatient[3, 0] = imagePos[0];
			imageToPatient[3, 1] = imagePos[1];
			imageToPatient[3, 2] = imagePos[2];
			imgToPatient.matrix.Value = imageToPatient;

			return true;
		}

		//! Update DataRange min/max according to DICOM window center/width.
		//! \param[in] dataRange The dataRange node.
		//! \return bool Update success.
		public static bool DicomAdjustDataRange(SoDataRange rangeNode, SoVolumeData volume)
		{
			if (rangeNode == null)
				return false;

			SbVec2f winCW;
			bool ret = DicomGetWindowCenterWidth(volume, out winCW);
			// The range is center ± width/2. Example: center 40, width 400 gives -160 to 240. It
			// is written even when ret is false, using the min/max fallback.
			rangeNode.min.Value = winCW[0] - 0.5f * winCW[1];
			rangeNode.max.Value = winCW[0] + 0.5f * winCW[1];
			return ret;
		}

		//! \brief DICOM Get Files.
		//! Search files in same series of specified file.
		//! \param[in] file any file of series
		//! \param[out] files files of the series
		//! \return int Number of files
		public static int DicomFindFilesbySeries(string firstFile, out List<string> files)
		{
			files = new List<string>();

			SoVRDicomData dicomReader = new SoVRDicomData();
			bool isFirstFileReadSuccess = dicomReader.ReadDicomHeader(firstFile);
			if (!isFirstFileReadSuccess)
				return 0;

			// Files are matched by Series Instance UID. An empty UID would match unrelated files,
			// so nothing is returned.
			string seriesUID = dicomReader.GetDicomInfo(0x0020, 0x000E);
			if (seriesUID.Length <= 0)
				return 0;

			string dirPath = SbFileHelper.GetDirName(firstFile);
			// Only the directory of the given file is scanned, not its subfolders. The given file
			// itself is among the matches.
			string[] currDirFiles = Directory.GetFiles(dirPath, "*.*", SearchOption.TopDirectoryOnly);
			if (currDirFiles.Length == 0)
				return 0;

			files.Clear();
			SoVRDicomData header = new SoVRDicomData();
			foreach (var currentFile in currDirFiles)
			{
				// Files that fail header parsing are skipped silently, so non-DICOM files in the
				// folder do no harm.
				isFirstFileReadSuccess = header.ReadDicomHeader(currentFile);
				if (isFirstFileReadSuccess)
				{
					string UID = header.GetDicomInfo(0x0020, 0x000E);
					if (UID == seriesUID)
						files.Add(currentFile);
				}
			}

			return files.Count;
		}

		//! \brief DICOM SoSFVec3f Image Position
		//! Get the dicom image position of the dataset.
		//! \param[in] volume Dicom volume
		//! \param[out] imagePos SbVec3f out containing image position
		public static bool DicomGetImagePosition(SoVolumeData volume, out SbVec3f imagePos)
		{
			bool ret = false;
			SbVec3f imagePosVec3f = new SbVec3f(0.0f);
			if (volume != null)
			{
				SoVolumeReader? reader = volume.Reader;
				if (reader != null && reader.GetType() == typeof(SoVRDicomFileReader))
				{
					SoVRDicomFileReader myReaderDicom = (SoVRDicomFileReader)(reader);
					SoVRDicomData readerData = myReaderDicom.GetDicomData();
					imagePosVec3f = readerData.GetImagePosition();
					ret = true;
				}
			}
			imagePos = imagePosVec3f;
			return ret;
		}

		//! \brief DICOM SbVec2f Window Center & Width
		//! Get the dicom window center and width from a volume.<br/>
		//! If no WindowCenter & WindowWidth, initialize from min/max.
		//! \param[in] volume Dicom volume
		//! \param[out] winCW SbVec2f out containing window center (r) and width (g)
		public static bool DicomGetWindowCenterWidth(SoVolumeData volume, out SbVec2f winCW)
		{
			bool ret = false;
			float dicomWindowCenter = 0.0f;
			float dicomWindowWidth = 0.0f;
			if (volume != null)
			{
				SoVolumeReader? reader = volume.Reader;
				// Initialize DICOM window
				if (reader != null && reader.GetType() == typeof(SoVRDicomFileReader))
				{
					SoVRDicomFileReader myReaderDicom = (SoVRDicomFileReader)(reader);
					SiDicomDataSet? dataSet = myReaderDicom.GetDicomDataSet();
					// Try getting WindowCenter & WindowWidth
					if(dataSet!=null) 
					{
						SoDicomTag center_tag = new SoDicomTag(0x0028, 0x1050);
						SoDicomTag width_tag = new SoDicomTag(0x0028, 0x1051);
						SiDicomElement? element_c = dataSet.GetElement(center_tag);
						SiDicomElement? element_w = dataSet.GetElement(width_tag);
						if (element_c != null && element_w != null)
						{
							// When only one of the two tags is present, both are ignored and the
							// min/max fallback is used.
							dicomWindowCenter = (float)element_c.GetValue().GetDouble();
							dicomWindowWidth = (float)element_w.GetValue().GetDouble();
							ret = true;
						}
					}
				} 
				if (!ret)
				{
					// Ok, no WindowCenter & WindowWidth, initialize from min/max
					double min, max;
					// The fallback spans the full data range. Example: min -1024, max 3071 gives
					// width 4095 and center 1023.5.
					volume.GetMinMax(out min, out max);
					dicomWindowWidth = (float)(max - min);
					dicomWindowCenter = (float)(min + 0.5f * dicomWindowWidth);
				}
			}
			// Set window center & width into return value
			winCW = new SbVec2f(dicomWindowCenter, dicomWindowWidth);
			return ret;
		}

		//! \brief Get window center & width from datarange node.
		//! \param[in] dataRange Dicom data range node
		//! \return SbVec2f Window center (r) and width (g) in SbVec2f.
		public static SbVec2f DicomGetWindowCenterWidth(SoDataRange dataRange)
		{
			if (dataRange == null)
				return new SbVec2f(0.0f, 0.0f);

			float min_val = (float)dataRange.min.Value;
			float max_val = (float)dataRange.max.Value;
			float width = max_val - min_val;
			float center = min_val + 0.5f * width;
			return new SbVec2f(center, width);
		}

		//! \brief Set window center & width into datarange node.
		//! \param[in] dataRange Dicom data range node
		//! \param[in] winCW Window center (r) and width (g) in SbVec2f.
		public static bool DicomSetWindowCenterWidth(SoDataRange dataRange, SbVec2f winCW)
		{
			if (dataRange == null)
				return false;

			// Set window center & width into dataRange
			dataRange.min.Value = winCW[0] - 0.5f * winCW[1];
			dataRange.max.Value = winCW[0] + 0.5f * winCW[1];
			return true;
		}

		//! \brief Create orientation markers (e.g. a, p, r, l, s & i) as a separator.
		//! \param[in] orthoSlice The ortho slice who supports the markers.
		//! \return the node containing orientation markers.
		public static SoSeparator BuildSliceOrientationMarkers(SoOrthoSlice? orthoSlice)
		{
			SoSeparator separator = new SoSeparator();

			// Material
			SoMaterial material = new SoMaterial();
			material.diffuseColor.SetValue(1.0f, 1.0f, 0.25f);
			separator.AddChild(material);

			// Text property
			SoTextProperty textProperty = new SoTextProperty();
			textProperty.margin.Value = 0.1f;
			textProperty.style.Value = SoTextProperty.Styles.BACK_FRAME;
			textProperty.styleColors[3] = new SbColorRGBA(0f, 0.1f, 0.1f, 0.25f);
			separator.AddChild(textProperty);

			// Markers
			SliceOrientationMarkers markers = new SliceOrientationMarkers();
			if (orthoSlice != null)
				markers.axis.ConnectFrom(orthoSlice.axis);
			separator.AddChild(markers);

			return separator;
		}

		//! \brief Create slice scale bars (horizontal & vertical) as a separator.
		//! \param[in] camera The slice camera.
		//! \return the node containing slice scale bars (horizontal & vertical)
		public static SoSeparator BuildSliceScaleBars(SoCamera camera)
		{
			SoSeparator separator = new SoSeparator();

			// Material
			SoMaterial material = new SoMaterial();
			material.diffuseColor.SetValue(1.0f, 0.25f, 0.25f);
			separator.AddChild(material);

			// Draw style
			SoDrawStyle drawStyle = new SoDrawStyle();
			drawStyle.lineWidth.Value = 2;
			separator.AddChild(drawStyle);

			// Scale bar (horizontal)
			SliceScaleBar scaleBarH = new SliceScaleBar();
			scaleBarH.position.SetValue(0.0f, -0.99f);
			// Length 100 in scene units goes with the "10cm" label, which assumes millimetre
			// units.
			scaleBarH.length.Value = 100.0f;
			if(camera != null) 
				scaleBarH.trackedCamera.Value = camera;
			scaleBarH.label.Value = "10cm";
			separator.AddChild(scaleBarH);

			// Scale bar (vertical)
			SliceScaleBar scaleBarV = new SliceScaleBar();
			scaleBarV.position.SetValue(-0.99f, 0.0f);
			scaleBarV.length.Value = 100.0f;
			scaleBarV.orientation.Value = SliceScaleBar.Orientation.VERTICAL;
			if (camera != null) 
				scaleBarV.trackedCamera.Value = camera;
			scaleBarV.label.Value = "10cm";
			separator.AddChild(scaleBarV);

			return separator;
		}

		//! \brief Build annotation of a standard medical image view (orientation markers, scale bars & DICOM info).
		//! \param[in] camera The camera to optimize precision display
		//! \param[in] sliceNode The slice node
		//! \param[in] filename The source filename to display in top right header
		//! \return a node containing slice annotation
		public static SoSeparator BuildSliceAnnotation(SoCamera camera, SoOrthoSlice sliceNode, string filename)
		{
			SoSeparator separator = new SoSeparator();

			if (camera == null || sliceNode == null)
				return separator;

			// Markers
			separator.AddChild(BuildSliceOrientationMarkers(sliceNode));

			// Scale bars
			separator.AddChild(BuildSliceScaleBars(camera));

			// Text
			if (!string.IsNullOrEmpty(filename))
			{
				SoMaterial material = new SoMaterial();
				material.diffuseColor.SetValue(0.8f, 0.8f, 0.5f);
				separator.AddChild(material);

				DicomInfo dicomInfoLT = new DicomInfo();
				dicomInfoLT.fileName.Value = filename;
				dicomInfoLT.position.SetValue(-0.99f, 0.99f, 0f);
				dicomInfoLT.alignmentV.Value = TextBox.AlignmentV.TOP;
				dicomInfoLT.DisplayDicomInfo("", 0x0010, 0x0010);		//PatientName
				dicomInfoLT.DisplayDicomInfo("", 0x0010, 0x0030);		//PatientBirthDate
				dicomInfoLT.DisplayDicomInfo("", 0x0008, 0x1030);		//StudyDescription
				dicomInfoLT.DisplayDicomInfo("", 0x0008, 0x103E);		//SeriesDescription
				separator.AddChild(dicomInfoLT);

				DicomInfo dicomInfoRT = new DicomInfo();
				dicomInfoRT.fileName.Value = filename;
				dicomInfoRT.position.SetValue(0.99f, 0.99f, 0f);
				dicomInfoRT.alignmentH.Value = TextBox.AlignmentH.RIGHT;
				dicomInfoRT.alignmentV.Value = TextBox.AlignmentV.TOP;
				dicomInfoRT.textAlignH.Value = TextBox.AlignmentH.RIGHT;
				dicomInfoRT.DisplayDicomInfo("", 0x0008, 0x0080);		//InstitutionName
				dicomInfoRT.DisplayDicomInfo("", 0x0008, 0x0090);		//Referring physician name
				dicomInfoRT.DisplayDicomInfo("", 0x0008, 0x1090);		//Manufacturer model name
				separator.AddChild(dicomInfoRT);

				DicomInfo dicomInfoRB = new DicomInfo();
				dicomInfoRB.fileName.Value = filename;
				dicomInfoRB.position.SetValue(0.99f, -0.99f, 0f);
				dicomInfoRB.alignmentH.Value = TextBox.AlignmentH.RIGHT;
				dicomInfoRB.alignmentV.Value = TextBox.AlignmentV.BOTTOM;
				dicomInfoRB.textAlignH.Value = TextBox.AlignmentH.RIGHT;
				dicomInfoRB.DisplayDicomInfo("", 0x0008, 0x0060);       //Modality
                dicomInfoRB.DisplayDicomInfo("mA: ", 0x0018, 0x1151);   //X ray tube current
                dicomInfoRB.DisplayDicomInfo("kV: ", 0x0018, 0x0060);   //kVp
				dicomInfoRB.DisplayDicomInfo("", 0x0008, 0x0022);       //AquisitionDate
				separator.AddChild(dicomInfoRB);

				TextBox textBox = new TextBox();
				textBox.position.SetValue(-0.99f, -0.94f, 0f);
				textBox.alignmentV.Value = TextBox.AlignmentV.BOTTOM;
				// The slice number is read once, so this label does not follow later slice
				// changes.
				textBox.AddLine("Image: " + sliceNode.sliceNumber.Value.ToString());
				separator.AddChild(textBox);
			}

			return separator;
		}

		//! Minimal window height size used in medical examples.
		//! \return 2D size (1024x633).
		public static SbVec2s ExampleWindowSize()
		{
			return MedicalWindowSize;
		}

		//! Init example with logo image file (resource/ixlavik_logo_white.png).
		//! \return Logo background node.
		public static SoNode ExampleLogoNode()
		{
			SoAnnotation logoAnnotation = new SoAnnotation();
			SoImageBackground logo = new SoImageBackground();
			logo.filename.Value = LogoImageFile;
			logo.style.Value = SoImageBackground.Styles.LOWER_LEFT;
			logoAnnotation.AddChild(logo);
			return logoAnnotation;
		}

		public static SoNode ExampleDicomAnnotation(string filename)
		{
			SoSeparator dicomAnnotation = new SoSeparator();
			///Check out given dicom filepath
			if (!(filename.Length > 0))
				return dicomAnnotation;

			DicomInfo dicomInfoLT = new DicomInfo();
			dicomInfoLT.fileName.Value = filename;
			dicomInfoLT.position.Value = new SbVec3f(-0.99f, 0.99f, 0f);
			dicomInfoLT.DisplayDicomInfo("Patient Name : ", 0x0010, 0x0010);		//PatientName
			dicomInfoLT.DisplayDicomInfo("Patient Id : ", 0x0010, 0x0020);          //PatientId
			dicomInfoLT.DisplayDicomInfo("Institution Name : ", 0x0008, 0x0080);	//InstitutionName
			dicomInfoLT.DisplayDicomInfo("Modality : ", 0x0008, 0x0060);            //Modality
			// Tag to display acquisition axis (A28-08)
			dicomInfoLT.DisplayDicomInfo("Patient Pos : ", 0x0018, 0x5100);
			// Tag to display patient orientation
			dicomInfoLT.DisplayDicomInfo("Patient orientation : ", 0x0020, 0x0020);
			// Tag to display pixel format
			dicomInfoLT.DisplayDicomInfo("samples per pixel : ", 0x0028, 0x0002);
			dicomInfoLT.DisplayDicomInfo("Photometric interp : ", 0x0028, 0x0004);
			dicomInfoLT.DisplayDicomInfo("Image Orientation : ", 0x0020, 0x0037);
			dicomInfoLT.DisplayDicomInfo("Image rows (height) : ", 0x0028, 0x0010);
			dicomInfoLT.DisplayDicomInfo("Image columns (width) : ", 0x0028, 0x0011);

			dicomAnnotation.AddChild(dicomInfoLT);



			DicomInfo dicomInfoRB = new DicomInfo();
			dicomInfoRB.alignmentH.Value = TextBox.AlignmentH.RIGHT;
			dicomInfoRB.alignmentV.Value = TextBox.AlignmentV.BOTTOM;
			dicomInfoRB.fileName.Value = filename;
			dicomInfoRB.position.Value = new SbVec3f(0.99f, -0.99f, 0f);
			dicomInfoRB.DisplayDicomInfo("Convolution Kernel : ", 0x0018, 0x1210);	//kernel type
			dicomInfoRB.DisplayDicomInfo("Thickness : ", 0x0018, 0x0050);			//SliceThickness
			dicomInfoRB.DisplayDicomInfo("kVp : ", 0x0018, 0x0060);					//X ray kV current

			dicomAnnotation.AddChild(dicomInfoRB);



			DicomInfo dicomInfoRT = new DicomInfo();
			dicomInfoRT.alignmentH.Value = TextBox.AlignmentH.RIGHT;
			dicomInfoRT.fileName.Value = filename;
			dicomInfoRT.position.Value = new SbVec3f(0.99f, 0.99f, 0f);

			dicomInfoRT.DisplayDicomInfo("Patient Birthday : ", 0x0010, 0x0030);	//PatientBirthday
			dicomInfoRT.DisplayDicomInfo("Aquisition date : ", 0x0008, 0x0022);		//AquisitionDate
			dicomInfoRT.DisplayDicomInfo("Patient's Age : ", 0x0010, 0x1010);		//Patient's Age
			dicomInfoRT.DisplayDicomInfo("Sex : ", 0x0010, 0x0040);					//Patient Sex
			dicomAnnotation.AddChild(dicomInfoRT);

			return dicomAnnotation;
		}

		/// <summary>
		/// Signs are dropped, so an axis and its opposite give the same index. When values tie, the
		/// lower index wins.
		/// </summary>
		private static int GetIndexOfMaxVal(SbVec3f vec)
		{
			// Find index of maximum value  
			SbVec3f vecMax = new SbVec3f(Math.Abs(vec[0]), Math.Abs(vec[1]), Math.Abs(vec[2]));
			int idx = 0;

			if (vecMax[1] > vecMax[0])
			{
				if (vecMax[2] > vecMax[1])
					idx = 2;
				else
					idx = 1;
			}
			else
			{
				if (vecMax[2] > vecMax[0])
					idx = 2;
			}
			return idx;
		}

		//! \brief Return MedicalHelper.Axis Corresponding to given inventor Axis using the Dicom orientation matrix.
		//! \param[in] viewAxis axis returned by aSoView.GetOperator()
		//! \return MedicalHelper.Axis axis.
		public static Axis MedicalAxisFromViewAxis(IXLAVIK.Inventor.Axis viewAxis, SbMatrix orientationMatrix)
		{
			List<SbVec3f> vecRef = new List<SbVec3f>();
			vecRef.Add(new SbVec3f(1.0f, 0.0f, 0.0f));
			vecRef.Add(new SbVec3f(0.0f, 1.0f, 0.0f));
			vecRef.Add(new SbVec3f(0.0f, 0.0f, 1.0f));

			// The enum value is used as an index, which assumes the X, Y, Z order with values 0 to
			// 2.
			SbVec3f refVec = vecRef[(int)viewAxis];
			SbVec3f res;
			// The view axis goes through the orientation matrix, and the dominant component of the
			// result picks the medical axis.
			orientationMatrix.MultVecMatrix(ref refVec, out res);
			return (Axis)GetIndexOfMaxVal(res);
		}

		//! \brief Return MedicalHelper.Axis corresponding to given inventor Axis using the Dicom orientation matrix.
		//! \param[in] viewAxis axis returned by aSoView.GetOperator()
		//! \param[in] volData the dicom volume.
		//! \return MedicalHelper.Axis axis.
		public static Axis MedicalAxisFromViewAxis(IXLAVIK.Inventor.Axis viewAxis, SoVolumeData? volData)
		{
			// With no DICOM volume, the enum values are mapped one to one.
			if (volData == null)
				return (Axis)viewAxis;
			var reader = volData.Reader as SoVRDicomFileReader;
			if (reader == null)
				return (Axis)viewAxis;
			SbMatrix orientation;
			reader.GetDicomData().GetOrientation(out orientation);
			return (Axis)MedicalAxisFromViewAxis(viewAxis, orientation);
		}

		//! \brief Return SbViewer Axis corresponding to given MedicalHelper.Axis using the Dicom orientation matrix.
		//! \param[in] medicalAxis axis returned by MedicalHelper.Axis.
		//! \return Axis SbViewer axis.
		public static IXLAVIK.Inventor.Axis ViewAxisFromMedicalAxis(Axis medicalAxis, ref SbMatrix orientationMatrix)
		{
			List<SbVec3f> vecRef = new List<SbVec3f>();
			vecRef.Add(new SbVec3f(1.0f, 0.0f, 0.0f));
			vecRef.Add(new SbVec3f(0.0f, 1.0f, 0.0f));
			vecRef.Add(new SbVec3f(0.0f, 0.0f, 1.0f));

			SbVec3f refVec = vecRef[(int)medicalAxis];
			SbVec3f res;
			// The transpose is used as the inverse, which assumes the orientation matrix is a pure
			// rotation.
			orientationMatrix.Transpose().MultVecMatrix(ref refVec, out res);
			return (IXLAVIK.Inventor.Axis)GetIndexOfMaxVal(res);
		}

		//! \brief Return SbViewer Axis corresponding to given MedicalHelper.Axis using the Dicom orientation matrix.
		//! \param[in] viewAxis axis returned by MedicalHelper.Axis.
		//! \param[in] volData the dicom volume.
		//! \return MedicalHelper.Axis axis.
		public static IXLAVIK.Inventor.Axis ViewAxisFromMedicalAxis(Axis medicalAxis, SoVolumeData? volData)
		{
			if (volData == null)
				return (IXLAVIK.Inventor.Axis)medicalAxis;
			var reader = volData.Reader as SoVRDicomFileReader;
			if (reader == null)
				return (IXLAVIK.Inventor.Axis)medicalAxis;
			SbMatrix orientation;
			reader.GetDicomData().GetOrientation(out orientation);
			return ViewAxisFromMedicalAxis(medicalAxis, ref orientation);
		}

		public static SbBox3f GetBoundingBox(SoNode node)
		{
			// A volume's extent is taken over the geometric bounds of the scene.
			SoVolumeData volumeData = Find<SoVolumeData>(node,"",false); //SoVolumeData
			if (volumeData != null)
				return (SbBox3f)volumeData.extent.Value;

			// The bounding box does not depend on the viewport, so a 1x1 region is enough.
			SbViewportRegion region = new SbViewportRegion(1, 1);
			SoGetBoundingBoxAction boudingBoxAction = new SoGetBoundingBoxAction(region);
			boudingBoxAction.Apply(node);
			return boudingBoxAction.GetBoundingBox();
		}

		//! \brief Create a cube showing in Debug mode to easily see the crop extent of volume data.
		//! \returns the cube node for debug.
		public static SoSeparator CreateCube(SbBox3f bbox)
		{
			SoSeparator result = new SoSeparator();

			SoTransform transform = new SoTransform();
			transform.translation.Value = bbox.GetCenter();
			// SoCube spans -1 to 1, so scaling by half the size fills the box exactly.
			transform.scaleFactor.Value = bbox.Size * 0.5f;
			result.AddChild(transform);

			SoCube cube = new SoCube();
			result.AddChild(cube);

			return result;
		}

		public static SoSeparator CreateBoundingBox(SbBox3f bbox, SbColor color)
		{
			SoSeparator result = new SoSeparator();

			// Transform to location read in
			SoTransform transform = new SoTransform();
			transform.translation.Value = bbox.GetCenter();
			transform.scaleFactor.Value = bbox.Size * 0.5f;
			result.AddChild(transform);

			//pickstyle object
			SoPickStyle pickStyle = new SoPickStyle();
			// The wireframe box cannot be picked, so it does not hide picks on the volume inside
			// it.
			pickStyle.style.Value = IXLAVIK.Inventor.Nodes.SoPickStyle.Styles.UNPICKABLE;
			result.AddChild(pickStyle);

			//Finally the lightmodel object
			SoLightModel lightModel = new SoLightModel();
			lightModel.model.Value = IXLAVIK.Inventor.Nodes.SoLightModel.Models.BASE_COLOR;

			result.AddChild(lightModel);

			//create BaseColor object
			SoBaseColor basecolor = new SoBaseColor();
			basecolor.rgb.SetValue(color == null ? new SbColor(1.0f, 0.0f, 0.0f) : color);
			result.AddChild(basecolor);
			//create drawstyle object	
			SoDrawStyle drawStyle = new SoDrawStyle();
			drawStyle.lineWidth.Value = 1.0f;
			drawStyle.style.Value = IXLAVIK.Inventor.Nodes.SoDrawStyle.Styles.LINES;
			result.AddChild(drawStyle);

			// Draw box
			SoCube cube = new SoCube();
			result.AddChild(cube);

			return result;
		}

		//! \brief Returns a SoNode that contains the file read from filename.
		//! \return It returns nullptr if the file cannot be read.
		public static SoSeparator? ReadFile(string filename)
		{
			SoInput input = new SoInput();
			if (!input.OpenFile(filename))
			{
				SoError.Post("Cannot open file " + filename);
				return null;
			}


			SoSeparator? root = SoDB.ReadAll(input);
			if (root == null)
			{
				SoError.Post("Problem reading file " + filename);
				return null;
			}
			// The input is only closed on success; the early returns leave it to SoInput.
			input.CloseFile();

			return root;
		}

		//! \brief Returns the next power of two
		private static int NextPowerOfTwo(int n)
		{
			int i = 1;
			// Gives the smallest power of two that is at least n. Example: 300 gives 512, and
			// values of 1 or less give 1.
			while (i < n) 
				i <<= 1;
			return i;
		}
	};
}
