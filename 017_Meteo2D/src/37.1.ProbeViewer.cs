using System;
using System.Collections.Generic;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.MeshViz.Data;
using IXLAVIK.MeshViz.Nodes;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor;

namespace Meteo2D
{
    /// <summary>
    /// Builds the probe part of the scene: cell facets, edges and indices for the cell under the
    /// probe, a marker at the picked point, and the cell index and value texts placed in the
    /// caller's text group.
    /// </summary>
    public  class ProbeViewer
    {
        private IXLAVIK.MeshViz.Data.PoMeshProbePoint _MeshProbePoint;
        private IXLAVIK.MeshViz.Data.PoCellFacets _CellFacets;
        private IXLAVIK.MeshViz.Data.PoCellIndices _CellIndices;
        private IXLAVIK.MeshViz.Data.PoCellEdges _CellEdges;
        private IXLAVIK.Inventor.Nodes.SoMarkerSet _PickedPoint;
        private IXLAVIK.Inventor.Nodes.SoCoordinate3 _PickedPointCoord;
        private IXLAVIK.MeshViz.Data.PbMesh _Mesh;
        private IXLAVIK.Inventor.Nodes.SoSwitch _CellFacetsSwitch;
        private IXLAVIK.Inventor.Nodes.SoSwitch _CellEdgesSwitch;
        private IXLAVIK.Inventor.Nodes.SoSwitch _CellIndicesSwitch;
        private IXLAVIK.Inventor.Nodes.SoSwitch _PickedPointSwitch;
        private IXLAVIK.Inventor.Nodes.SoEventCallback _EventCallback;
        private IXLAVIK.Inventor.Nodes.SoText2 l_CellIndexText;
        private IXLAVIK.Inventor.Nodes.SoText2 l_ProbeValueText;
        private IXLAVIK.Inventor.Nodes.SoSwitch l_textSwitch;

        private IXLAVIK.Inventor.Nodes.SoSeparator l_sceneProbe;
        private IXLAVIK.Inventor.Nodes.SoGroup l_probeTextInfoGroup;

        public ProbeViewer()
        {
        }
        /// <summary>
        /// which_dataSet drives both the facets and the probe, so changing it switches the shown
        /// values and the probed values together. The text nodes go into probe_text_info_group, not
        /// into the returned separator.
        /// </summary>
        public SoSeparator BuildSceneGraph(PoMeshProperty mesh_node,
                                                    PoDomain domain,
                                                    SoSFInt32 which_dataSet,
                                                    SoGroup probe_text_info_group)
        {
            l_sceneProbe = new SoSeparator();
            l_probeTextInfoGroup = probe_text_info_group;

            //recuperation du maillage a partir du noeud de propriete
            _Mesh = mesh_node.GetMesh();

            //construction des parties visibles de la scene
            //partie visible t.q facets presentes
            //formee dun noeud de proprietes de maillage, dun shape
            //d'affichage de cellule et dun shape de parcours du maillage

            _CellFacets = new PoCellFacets();
            _CellFacets.valuesIndex.ConnectFrom(which_dataSet);

            //on a besoin de cellIndices : un shape de type snode
            _CellIndices = new PoCellIndices();
            // Indices and edges follow the facets' cellIndex, so setting that one field in
            // Change_cell_probeCB updates all three shapes.
            _CellIndices.cellIndex.ConnectFrom(_CellFacets.cellIndex);

            SoGroup meshScene = new SoGroup();
            meshScene.AddChild(mesh_node);
            meshScene.AddChild(_CellIndices);

            SoAnnotation marqueur = new SoAnnotation();
            SoBaseColor bcMarker = new SoBaseColor();
            bcMarker.rgb.SetValue(1, 1, 1);
            _PickedPoint = new SoMarkerSet();
            _PickedPointCoord = new SoCoordinate3();
            marqueur.AddChild(bcMarker);
            marqueur.AddChild(_PickedPointCoord);
            marqueur.AddChild(_PickedPoint);

            SoLevelOfDetail lod;
            lod = new SoLevelOfDetail();
            // The mesh with its cell indices is drawn only while its projected area is above 2000
            // pixels; below that the empty group is drawn, which keeps the labels from crowding a
            // small view.
            lod.screenArea.SetValue((float)2000);
            SoGroup groupLoD = new SoGroup();
            lod.AddChild(meshScene);
            lod.AddChild(groupLoD);

            _CellEdges = new PoCellEdges();
            _CellEdges.cellIndex.ConnectFrom(_CellFacets.cellIndex);

            //cette partie permet de faire un suivi de sonde pendant la scene
            //les params sont l'indice de jeu de valeurs (aussi utilise pour les facets)
            //le maillage,la position de la sonde derniere fois est memorisee
            _MeshProbePoint = new PoMeshProbePoint();
            _MeshProbePoint.valuesIndex.ConnectFrom(which_dataSet);

            //on informe la sonde des evenements : pour ley mouvement sonder mesureCB
            //comme ceux concernant le changemnet de cellule
            _MeshProbePoint.ChangeCellCallback = Change_cell_probeCB;
            _MeshProbePoint.MotionCallback = Motion_probeCB;
            _MeshProbePoint.EnterMeshCallback = Enter_probeCB;
            _MeshProbePoint.LeaveMeshCallback = Leave_probeCB;

            //switch d'affichage de la sonde
            //-permet d'afficher le point d'entree dans la dernier cellule visitee de la sonde
            _CellFacetsSwitch = new SoSwitch();
            _CellFacetsSwitch.AddChild(_CellFacets);
            // All probe displays start hidden and are turned on by the SetView... methods or by
            // the first mouse pick.
            _CellFacetsSwitch.whichChild.Value = MeshViewer.NONE;


            //-permet d'afficher puisqu'on veut les cellul visites celles traversees par la sonde
            _CellEdgesSwitch = new SoSwitch();
            SoDrawStyle drawStyle = new SoDrawStyle();
            drawStyle.lineWidth.Value =3;
            _CellEdgesSwitch.AddChild(drawStyle);
            _CellEdgesSwitch.AddChild(_CellEdges);
            _CellEdgesSwitch.whichChild.Value = MeshViewer.NONE;
            

            //switch d'affichage de l'indice de la cellule courante
            //(cell index shape) voir "cell index value visible ")
            _CellIndicesSwitch = new SoSwitch();
            _CellIndicesSwitch.AddChild(lod);
            _CellIndicesSwitch.whichChild.Value = MeshViewer.NONE;

            //switch d'affichage du marqueur (marqueur au point d'intersection de la sonde
            //et du maillage
            _PickedPointSwitch = new SoSwitch();
            _PickedPointSwitch.AddChild(marqueur);
            _PickedPointSwitch.whichChild.Value = MeshViewer.NONE;

            //un noeud evenement pour creer un Pickstyle
            SoPickStyle pickStyle = new SoPickStyle();
            // Shapes after this node cannot be picked, so the marker and cell highlights never
            // hide the mesh from the pick done in MouseMoved.
            pickStyle.style.Value = SoPickStyle.Styles.UNPICKABLE;

            _EventCallback = new SoEventCallback();



            // The event callback must come first so it gets mouse events before the nodes that
            // follow it.
            l_sceneProbe.AddChild(_EventCallback);
            l_sceneProbe.AddChild(pickStyle);
            l_sceneProbe.AddChild(_MeshProbePoint);
            l_sceneProbe.AddChild(_CellFacetsSwitch);
            l_sceneProbe.AddChild(_CellEdgesSwitch);
            l_sceneProbe.AddChild(_CellIndicesSwitch);
            l_sceneProbe.AddChild(_PickedPointSwitch);

            //construction du texte qui sera rajoute a l'interface graphique
            l_CellIndexText=new SoText2();
            l_CellIndexText.justification.Value=SoText2.Justifications.LEFT;
            SoTranslation translation=new SoTranslation();
			// Moves the value line 0.05 below the cell index line.
			translation.translation.SetValue(0.0f, -0.05f, 0.0f);
            l_ProbeValueText=new SoText2();
			l_ProbeValueText.justification.Value=SoText2.Justifications.LEFT;
            
            SoGroup probeValueGroup = new SoGroup();
            probeValueGroup.AddChild(l_CellIndexText);
            probeValueGroup.AddChild(translation);
            probeValueGroup.AddChild(l_ProbeValueText);
            SoText2 outsideMeshText = new SoText2();
            outsideMeshText.stringField.SetValue("probe out of mesh !");
            l_textSwitch=new SoSwitch();
            l_textSwitch.AddChild(probeValueGroup);
            l_textSwitch.AddChild(outsideMeshText);
            // Child 0 is the index and value text, child 1 the out of mesh notice; the enter and
            // leave callbacks switch between them.
            l_textSwitch.whichChild.Value = 0;

            SoTranslation trans=new SoTranslation();
            // Puts the text near the top left corner of the text group's space.
            trans.translation.SetValue(-1.9f,1.9f,0.0f);
            probe_text_info_group.AddChild(trans);
            probe_text_info_group.AddChild(l_textSwitch);

            return l_sceneProbe;
        }
        public void ConnectProbeToMouseMotion(Boolean connect)
        {
            if (connect)
            {
                // Adding twice with true would register MouseMoved twice, so calls should
                // alternate true and false.
                _EventCallback.AddEventCallback(typeof(IXLAVIK.Inventor.Events.SoLocation2Event), MouseMoved);
                return;
            }
            _EventCallback.RemoveEventCallback(typeof(IXLAVIK.Inventor.Events.SoLocation2Event), MouseMoved);
        }
        public void ConnectProbeToDraggerMotion(Boolean connect)
        {
            // Turns the probe position's connection on or off without removing it.
            _MeshProbePoint.position.EnableConnection(connect);
        }
        /// <summary>
        /// A move that hits nothing leaves the marker and probe where they last were.
        /// </summary>
        public void MouseMoved(SoEventCallback cb_node)
        {
            //recupere le picked point avec l'evnement souris
            SoPickedPoint point = cb_node.GetPickedPoint();
            if (null != point)
            {
                _PickedPointSwitch.whichChild.Value = MeshViewer.ALL;
                _PickedPointCoord.point.SetValue(point.GetPoint());
                _MeshProbePoint.position.Value = point.GetPoint();
                // Tolerance used when the probe looks for the cell that holds the position.
                _MeshProbePoint.tolerance.Value = 0.02f;
            }
        }
        /// <summary>
        /// Pauses every connected field of the probe shapes and restores them in PostWriteAction;
        /// the two must be called as a pair.
        /// </summary>
        private void PreWriteAction()
        {
            EnableConnection(_CellFacets, false);
            EnableConnection(_CellIndices, false);
            EnableConnection(_CellEdges, false);
        }
        private void PostWriteAction()
        {
            EnableConnection(_CellFacets, true);
            EnableConnection(_CellIndices, true);
            EnableConnection(_CellEdges, true);
        }
        private void EnableConnection(SoNode node, Boolean flag)
        {
            SoFieldList fieldList = new SoFieldList();
            int numFields = node.GetFields(fieldList);
            for (int fieldIndex = 0; fieldIndex < numFields; fieldIndex++)
            {
                SoField field = fieldList[fieldIndex];
                if (field.IsConnected())
                {
                    field.EnableConnection(flag);
                }
            }
        }
        void Change_cell_probeCB(PoMeshProbePoint probe, PbCell cell)
        {
            // Notification is turned off while several fields change so the scene is not redrawn
            // in between.
            l_sceneProbe.EnableNotify(false);
            _CellFacets.EnableNotify(false);

            if (null == cell)
            {
                // -1 means no cell, which clears the facets and the edges and indices connected to
                // them.
                _CellFacets.cellIndex.Value = -1;
            }
            else
            {
                _CellFacets.cellIndex.Value= cell.GetIndex();

                //indice de cellule a afficher
                String s="cell index : "+cell.GetIndex().ToString();

                // Notification on the index text is turned off while its string is set and turned
                // back on after.
                l_CellIndexText.EnableNotify(false);
                l_CellIndexText.stringField.SetValue(s);
                l_CellIndexText.EnableNotify(true);
            }
            _CellFacets.EnableNotify(true);
            l_sceneProbe.EnableNotify(true);
        }


        void Motion_probeCB(PoMeshProbePoint probe, PbCell cell)
        {
            if (null == cell)
            {
                return;
            }
            PbMesh mesh = probe.GetMesh();// //recuperation du maillage a partir de la sonde
			int index = probe.valuesIndex.Value;//le champ d'indice de jeu de valeurs
			// -1 means no value set is mapped, so the value text is left as it is.
			if(index != -1)
			{
               
				IXLAVIK.Inventor.Generic.SbNativeArray<float>  nativeValues = mesh.GetValuesSet(index);//on prend le jeu d'indice designe par la sonde
				string texte = "";
				float[] values = new float[nativeValues.Length];
				// Copies every value into a managed array so the cell can interpolate at the probe
				// position.
				nativeValues.ReadBlock(values, 0, values.Length);
				if (nativeValues.Length > 0)
				{
					// locate the point in the cell and get the value
					SbVec3f probefLocation;
					// The point is located in the cell's own local coordinates, which GetValue
					// needs.
					cell.LocatePoint(probe.position.Value, 0.0f, out probefLocation);
					float value = cell.GetValue(probefLocation, values);
					texte = "value at probe : + " + value;
				}
				else
				{
					// An empty value set shows this message in place of a number.
					texte = "no value mapped";
				} 

                l_probeTextInfoGroup.EnableNotify(false);
                l_ProbeValueText.stringField.SetValue(texte);
                l_probeTextInfoGroup.EnableNotify(true);
				
			}
        }


        public void SetViewCellIndicesEnabled(Boolean enabled)
        {
            if (enabled)
            {
                _CellIndicesSwitch.whichChild.Value = MeshViewer.ALL;
            }
            else
            {
                _CellIndicesSwitch.whichChild.Value = MeshViewer.NONE;
            }
        }

        public void SetViewCellEdgesEnabled(Boolean enabled)
        {
            if (enabled)
            {
                _CellEdgesSwitch.whichChild.Value = MeshViewer.ALL;
            }
            else
            {
                _CellEdgesSwitch.whichChild.Value = MeshViewer.NONE;
            }
        }

        public void SetViewCellFacesetEnabled(Boolean enabled)
        {
            if (enabled)
            {
                _CellFacetsSwitch.whichChild.Value = MeshViewer.ALL;
            }
            else
            {
                _CellFacetsSwitch.whichChild.Value = MeshViewer.NONE;
            }
        }

        void Enter_probeCB(PoMeshProbePoint probe, PbCell cell)
        {
            l_probeTextInfoGroup.EnableNotify(false);
            l_textSwitch.whichChild.Value = 0;
            l_probeTextInfoGroup.EnableNotify(true);
        }


        void Leave_probeCB(PoMeshProbePoint probe, PbCell cell)
        {
            l_probeTextInfoGroup.EnableNotify(false);
            l_textSwitch.whichChild.Value = 1;
            l_probeTextInfoGroup.EnableNotify(true);
        }
    }
}
