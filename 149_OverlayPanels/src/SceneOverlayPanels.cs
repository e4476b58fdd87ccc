/*
 * Builds a repeatable random scene of three vertical fence panels standing on a polyline profile
 * in the XZ plane, each panel held in its own SoOverlayGroup. GetSceneGraph builds the graph once
 * and caches it. GetMultiPanelScene first generates the profile, then adds layers in passes. Each
 * pass appends a material, an optional draw style and one shape to all three overlay groups, so
 * every group receives its children in the same order. All randomness comes from one Random seeded
 * with 4, so geometry and colors repeat across runs only while the order of calls to rand stays
 * the same.
 */
using System;
using System.Collections.Generic;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Manips;
using IXLAVIK.Inventor.Misc;
using IXLAVIK.Inventor.Nodes;
using System.Windows;

namespace OverlayPanels
{
    public class SceneOverlayPanels
    {
        /// <summary>
        /// The profile needs numPanels + 1 points, because panel j spans profile[j] to profile[j +
        /// 1].
        /// </summary>
        const int numPtsProfile = 4;
        const int numPanels = 3;
        const int numPolylines = 4;
        private SoSelection scene;
        private List<SbVec3f> profile = new List<SbVec3f>();
        /// <summary>
        /// The fixed seed yields the same profile, line heights and colors on every run; adding or
        /// reordering any rand call shifts every later value.
        /// </summary>
        private Random rand = new Random(4);

        /// <summary>
        /// Generates the root node with a multi-line highlight task.
        /// </summary>
        public SoSelection GetSceneGraph()
        {
            // The graph is built lazily on the first call, and later calls return the same root.
            if (this.scene == null)
            {
                this.scene = GetMultiPanelScene();
            }

            return this.scene;
        }


        /// <summary>
        /// Appends numPtsProfile points at x = -2, -1, 0 and 1, with y = 0 and z drawn from [-0.5,
        /// 0.5).
        /// </summary>
        private void GeneratedProfile()
        {
            float x = -2;
            for (int i = 0; i < numPtsProfile; i++)
            {
                float x1 = x + i;
                float z1 = -0.5f + (float)rand.NextDouble();
                profile.Add(new SbVec3f(x1, 0, z1));
            }
        }

        private SoMaterial GetRandomMat()
        {
            // Each channel lies in [0.4, 1.0), which keeps random colors away from black.
            float r = (float)rand.NextDouble() * 0.6f + 0.4f;
            float g = (float)rand.NextDouble() * 0.6f + 0.4f;
            float b = (float)rand.NextDouble() * 0.6f + 0.4f;
            SoMaterial color = new SoMaterial();
            color.diffuseColor.SetValue(new SbVec3f(r, g, b));
            color.transparency.SetValue(0.0f);
            return color;
        }

        /// <summary>
        /// Builds one vertical quad from profile[panelIndex] to profile[panelIndex + 1] that spans
        /// y from bottom to bottom + range. For example, bottom -1 and range 2 give y from -1 to 1.
        /// A panelIndex of numPanels or more returns an empty face set with no vertices and no
        /// name.
        /// </summary>
        private SoFaceSet GetFence(int overlayIndex, int panelIndex, float bottom, float range )
        {
            SoFaceSet retObj = new SoFaceSet();
            if (panelIndex < numPanels)
            {
                SoVertexProperty vertproperty = new SoVertexProperty();

                retObj.vertexProperty.Value = vertproperty;
                SbVec3f profile1 = profile[panelIndex];
                SbVec3f profile2 = profile[panelIndex + 1];
                SbVec3f normalDir = profile2 - profile1;
                vertproperty.vertex.Set1Value(0, profile1[0], bottom, profile1[2]);
                vertproperty.vertex.Set1Value(1, profile2[0], bottom, profile2[2]);
                vertproperty.vertex.Set1Value(2, profile2[0], bottom + range, profile2[2]);
                vertproperty.vertex.Set1Value(3, profile1[0], bottom + range, profile1[2]);
                // The single per-face normal (-dz, 0, dx) is the segment direction turned a
                // quarter turn about y, so it is perpendicular to the panel in the XZ plane.
                vertproperty.normal.Set1Value(0, -normalDir[2], 0, normalDir[0]);
                retObj.numVertices.Set1Value(0, 4);
                vertproperty.normalBinding.Value = SoVertexProperty.Bindings.PER_FACE;
                //base class sets name for identification in highlight
                string name = "Panel_" + overlayIndex.ToString() + "_" + panelIndex.ToString();
                // For example, layer 2 and panel 1 give the name Panel_2_1.
                retObj.SetName(name);
            }

            return retObj;
        }

        /// <summary>
        /// Builds a 10-point polyline across the same panel. It starts at mid-height over
        /// profile[panelIndex], has eight points along the segment at random heights in [bottom,
        /// bottom + range), and ends at mid-height over profile[panelIndex + 1]. Each call uses
        /// eight rand values.
        /// </summary>
        private SoLineSet GetFenceLine(int overlayIndex, int panelIndex, float bottom, float range)
        {
            SoLineSet retObj = new SoLineSet();
            if (panelIndex < numPanels)
            {
                SoVertexProperty vertproperty = new SoVertexProperty();
                int lineIndex = 0;
                SbVec3f profile1 = profile[panelIndex];
                SbVec3f profile2 = profile[panelIndex + 1];

                //First point is between two profile points to offset the flat face
                vertproperty.vertex.Set1Value(lineIndex++, profile1[0], bottom + range / 2, profile1[2]);

                //add points to create zigzag pattern
                for (int i = 0; i < numPolylines * 2; i++)
                {
                    float height = (bottom + range * (float)rand.NextDouble());
                    // For i = 0 this is 1/9 and for i = 7 it is 8/9, so the interior points never
                    // land on the panel edges.
                    float param = 1.0f / (numPolylines * 2 + 1) * (i + 1);
                    SbVec3f pntLine = profile1 + (profile2 - profile1) * param;
                    vertproperty.vertex.Set1Value(lineIndex++, pntLine[0], height, pntLine[2]);
                }

                vertproperty.vertex.Set1Value(lineIndex++, profile2[0], bottom + range / 2, profile2[2]);
                retObj.vertexProperty.Value = vertproperty;
                string name = "Line_" + overlayIndex.ToString() + "_" + panelIndex.ToString();
                retObj.SetName(name);
            }

            return retObj;
        }

        /// <summary>
        /// Places the label 10% of the way along the panel at 90% of its height; with bottom -1 and
        /// range 2 that is y = 0.8. The rotation turns the +x axis onto the segment direction, so
        /// the text runs along the panel.
        /// </summary>
        private SoTransform GetPanelNamePosition(int panelIndex, float bottom, float range)
        {
            SoTransform position = new SoTransform();
            if (panelIndex < numPanels)
            {
                SoVertexProperty vertproperty = new SoVertexProperty();
                SbVec3f profile1 = profile[panelIndex];
                SbVec3f profile2 = profile[panelIndex + 1];
                SbVec3f startPosition = profile1 + (profile2 - profile1) * 0.1f;
                position.translation.Value = new SbVec3f(startPosition[0], bottom + range * 0.9f, startPosition[2]);
                position.rotation.Value = new SbRotation(new SbVec3f(1, 0, 0), profile2 - profile1);
            }

            return position;
        }

        /// <summary>
        /// Generates a random highlight graph.
        /// </summary>
        private SoSelection GetMultiPanelScene()
        {
            GeneratedProfile();
            // Shape hints and the font are added at the root ahead of the panels, so they are in
            // effect when every overlay group below is traversed.
            SoSelection scene = new SoSelection();
            SoShapeHints shapeHints = new SoShapeHints();
            scene.AddChild(shapeHints);
            shapeHints.vertexOrdering.Value = SoShapeHints.VertexOrderings.COUNTERCLOCKWISE;

            SoFont font = new SoFont();
            font.size.Value=0.1f;
            scene.AddChild(font);

            SoSeparator panels = new SoSeparator();
            scene.AddChild(panels);

            // Overlay planes for each panel
            for (int j = 0; j < numPanels; j++)
            {
                // All three overlay groups are created first, and later passes fetch them with
                // GetChild(j), which relies on panels holding only these children.
                SoOverlayGroup overlay = new SoOverlayGroup();
                panels.AddChild(overlay);
            }

            // overlayIndex counts layers, not panels, and goes into shape names: 0 is the face, 1
            // the outlines, 2 the red face, 3–4 random lines, 5 the transparent face and 6–7 more
            // lines.
            int overlayIndex = 0;
            // panels solid upper section fence face
            SoMaterial panelMat = new SoMaterial();
            panelMat.diffuseColor.SetValue(new SbVec3f(0.8f, 0.7f, 0.1f));
            for (int j = 0; j < numPanels; j++)
            {
                SoOverlayGroup overlay = (SoOverlayGroup)panels.GetChild(j);
                // A single material node is added to all three groups rather than one per group.
                overlay.AddChild(panelMat);
                overlay.AddChild(GetFence(overlayIndex, j, -1, 2));
            }

            overlayIndex++;
            // panels solid upper section fence outline lines
            panelMat = new SoMaterial();
            panelMat.diffuseColor.SetValue(new SbVec3f(0.0f, 0.3f, 0.9f));
            SoDrawStyle drawStyle = new SoDrawStyle();
            drawStyle.lineWidth.Value = 3;
            for (int j = 0; j < numPanels; j++)
            {
                SoOverlayGroup overlay = (SoOverlayGroup)panels.GetChild(j);
                // Lines may go above or below panel direct on face coordinates
                float bottom = -0.9f;
                // The band from -0.9 to 0.9 keeps these lines inside the first face's -1 to 1
                // span.
                float range = 1.8f;
                overlay.AddChild(drawStyle);
                overlay.AddChild(panelMat);
                overlay.AddChild(GetFenceLine(overlayIndex, j, bottom, range));
            }

            overlayIndex++;
            // Highlight selected fence to demonstrate opaque
            panelMat = new SoMaterial();
            panelMat.diffuseColor.SetValue(new SbVec3f(0.9f, 0.0f, 0.2f));
            panelMat.transparency.SetValue(0.0f);
            for (int j = 0; j < numPanels; j++)
            {
                SoOverlayGroup overlay = (SoOverlayGroup)panels.GetChild(j);
                overlay.AddChild(panelMat);
                // The red face covers y from -0.1 to 0.6, inside the first face.
                overlay.AddChild(GetFence(overlayIndex, j, -0.1f, 0.7f));
            }

            overlayIndex++;
            int numDups = 2;
            // Outline lines along bottom of fences
            for (int i = 0; i < numDups; i++)
            {
                drawStyle = new SoDrawStyle();
                // i = 0 gives width 2 and the solid 0xffff pattern; i = 1 gives width 3 and the
                // 0xf00f pattern.
                drawStyle.lineWidth.Value = i % 3 > 0 ? 3 : 2;
                drawStyle.linePattern.Value = i % 2 > 0 ? (ushort)0xf00f : (ushort)0xffff;
                // Each pass draws one random material that all three panels share, so matching
                // lines have the same color.
                SoMaterial color = GetRandomMat();
                for (int j = 0; j < numPanels; j++)
                {
                    SoOverlayGroup overlay = (SoOverlayGroup)panels.GetChild(j);
                    // Lines may go above or below panel direct on face coordinates
                    float bottom = -0.9f + 0.1f * i;
                    // With bottom at -0.9 and -0.8 for the two passes, line heights fall in [-0.9,
                    // 0.3) and [-0.8, 0.4).
                    float range = 1.2f;
                    overlay.AddChild(color);
                    overlay.AddChild(drawStyle);
                    overlay.AddChild(GetFenceLine(overlayIndex, j, bottom, range));
                }
                overlayIndex++;
            }

            // transparent plane behind overlay
            panelMat = new SoMaterial();
            panelMat.diffuseColor.SetValue(new SbVec3f(0.0f, 0.7f, 0.2f));
            // This face is half transparent and covers y from -0.6 to 0.1.
            panelMat.transparency.SetValue(0.5f);
            for (int j = 0; j < numPanels; j++)
            {
                SoOverlayGroup overlay = (SoOverlayGroup)panels.GetChild(j);
                overlay.AddChild(panelMat);
                overlay.AddChild(GetFence(overlayIndex, j, -0.6f, 0.7f));
            }
            overlayIndex++;

            // Outline lines along bottom of fences
            for (int i = 0; i < numDups; i++)
            {
                drawStyle = new SoDrawStyle();
                drawStyle.lineWidth.Value = i % 3 > 0 ? 3 : 2;
                drawStyle.linePattern.Value = i % 2 > 0 ? (ushort)0xf00f : (ushort)0xffff;
                SoMaterial color = GetRandomMat();
                for (int j = 0; j < numPanels; j++)
                {
                    SoOverlayGroup overlay = (SoOverlayGroup)panels.GetChild(j);
                    // Lines may go above or below panel direct on face coordinates
                    float bottom = -0.6f + 0.1f * i;
                    // These passes start at -0.6 and -0.5, giving heights in [-0.6, 0.6) and
                    // [-0.5, 0.7).
                    float range = 1.2f;
                    overlay.AddChild(color);
                    overlay.AddChild(drawStyle);
                    overlay.AddChild(GetFenceLine(overlayIndex, j, bottom, range));
                }
                overlayIndex++;
            }

            // Panel names near the top of each panel
            SoMaterial material = new SoMaterial();
            // Emissive white keeps the labels at full brightness independent of the lights.
            material.emissiveColor.SetValue(new SbVec3f(1.0f, 1.0f, 1.0f));
            for (int i = 0; i < numPanels; i++)
            {
                SoOverlayGroup overlay = (SoOverlayGroup)panels.GetChild(i);
                float bottom = -1.0f;
                float range = 2.0f;
                // Each label sits in its own separator, so its transform does not move anything
                // that follows it in the group.
                SoSeparator nodeTrans = new SoSeparator();
                overlay.AddChild(nodeTrans);
                nodeTrans.AddChild(material);
                nodeTrans.AddChild(GetPanelNamePosition(i, bottom, range));
                SoText3 pName = new SoText3();
                nodeTrans.AddChild(pName);
                string panelNbr = "Panel " + i.ToString();
                // The labels read Panel 0 to Panel 2 and use the 0.1 font size set at the root.
                pName.stringField.SetValue(panelNbr);
            }

            return scene;
        }

    }
}
