/*
 * Shows a window where a 2D curve grows by one random point on each timer tick. The constructor
 * builds a scene holding a domain, a pair of axes and a curve, fills the point array with zeros,
 * and schedules a timer sensor. The sensor's callback, sensorCB, writes the next point and moves
 * every later point onto the newest value. It then resizes the domain and the axis height to the
 * largest y so far. After the last slot is written, the curve is emptied and the cycle starts
 * again at index zero.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using IXLAVIK;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Win;

using IXLAVIK.Inventor.Sensors;
using IXLAVIK.MeshViz;
using IXLAVIK.MeshViz.Graph;
using IXLAVIK.MeshViz.Nodes;

using IXLAVIK.Inventor.Win.Viewers;

namespace AnimatedData{
    public class AnimatedData : System.Windows.Forms.Form{
        private System.ComponentModel.IContainer components;

        private SoWinExaminerViewer viewer;
        /// <summary>
        /// The curve's field gets a copy of this array only through SetValues, so changes to the
        /// array show up only after that call.
        /// </summary>
        private SbVec2f[] points;
        private PoCurve myCurve;
        private PoDomain myDom;
        private PoGroup2Axis my2Axis;
        private int NUM_POINTS = 50;
        /// <summary>
        /// Index of the slot that sensorCB writes next, from 0 to NUM_POINTS - 1.
        /// </summary>
        private int currentPointIndex;
        private Random rand;
        private SoTimerSensor schedulingSensor;

        protected override void Dispose(bool disposing){
            if( disposing && (components != null) ){
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        private void InitializeComponent(){
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "Form1";
        }
        #endregion

        public AnimatedData(){
            InitializeComponent();

            viewer = new SoWinExaminerViewer( this, "", true,
                                              SoWinFullViewer.BuildFlags.BUILD_ALL,
                                              SoWinViewer.Types.BROWSER );

            viewer.SetAntialiasing(3, SoSceneManager.AntialiasingModes.AUTO);
            viewer.SetTitle( "AnimatedData" );

            SoAnnotation myRoot = new SoAnnotation();

            // Create the curve's points.
            myCurve = new PoCurve();
            points = new SbVec2f[NUM_POINTS];
            for ( int i = 0; i < NUM_POINTS; i++ )
                points[i] = new SbVec2f( 0.0f, 0.0f );
            myCurve.point.SetValues( 0, points );
            myCurve.Set("curvePointApp.material", "diffuseColor [0 1 0]");

            my2Axis = new PoGroup2Axis();
            my2Axis.end.Value = new SbVec2f( NUM_POINTS, NUM_POINTS );
            my2Axis.xTitle.Value = "Randomize";
            my2Axis.Set("appearance.material", "diffuseColor 0 0 0");

            // Create the autoscaling domain to fit the curve.
            myDom = new PoDomain();
            myDom.min.Value = new SbVec3f( 0.0f, 0.0f, 0.0f );
            myDom.max.Value = new SbVec3f( NUM_POINTS, NUM_POINTS, 0.0f );
            myRoot.AddChild( myDom);
            myRoot.AddChild(my2Axis);
            myRoot.AddChild( myCurve );

            currentPointIndex = 0;
            // The fixed seed 0 gives the same series of y values on every run.
            rand = new Random(0);

            schedulingSensor = new SoTimerSensor();
            schedulingSensor.Action = new SoSensor.SensorCB(sensorCB);
            // Each tick is 0.005 seconds apart.
            schedulingSensor.SetInterval(new SbTime(0.005F));

            schedulingSensor.Schedule();

            viewer.SetBackgroundColor(new SbColor(1.0f, 1.0f, 1.0f));
            viewer.SetSceneGraph( myRoot );
            viewer.ViewAll();
        }

        public void sensorCB(SoSensor sender){
            float r;
            // r is in the range [0, 50), which matches the starting axis height of NUM_POINTS.
            r = (float)(50 * rand.NextDouble());

            // Update the next point in the list.
            points[currentPointIndex].SetValue((float)currentPointIndex, r);

            // If the curve has reached its end,
            // clear everything and go back to the beginning.
            if ( currentPointIndex == NUM_POINTS - 1 ){
                currentPointIndex = 0;
                // This empties the curve's field but keeps the array's values. The next tick
                // rewrites slot 0 and, through the fill loop, every later slot before pushing the
                // array back.
                myCurve.point.Count = 0;
                return;
            }
            currentPointIndex++;

            // Adjust max y. The x is always the number of points.
            float maxY = r;
            int i;
            // Looks at every point written in this cycle, including the one just set, for the
            // largest y.
            for ( i = 0; i < currentPointIndex; i++ ){
                float[] curYValues = { points[i].X, points[i].Y };
                maxY = Math.Max( maxY, curYValues[1] );
            }

            // Set the remaining points to the current value.
            for ( i = currentPointIndex; i < NUM_POINTS; i++ ){
                points[i].SetValue((float) currentPointIndex, r);
            }
            // Only the height follows the data, so the vertical scale shrinks or grows each tick
            // while the width stays at NUM_POINTS.
            myDom.max.Value = new SbVec3f( NUM_POINTS, maxY, 0 );
            my2Axis.end.Value = new SbVec2f(NUM_POINTS, maxY);

            // Update the curve.
            myCurve.point.SetValues( 0, points );
        }
    }
}
