/*
 * Holds the timing settings for an orthoslice animation and drives it with a timer sensor. On each
 * tick the sensor's callback raises TimeChanged, and subscribers do the actual stepping. Dir and
 * AnimEnabled are stored here for those subscribers and are not read by this class.
 */
using System;

using IXLAVIK;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Errors;
using IXLAVIK.Inventor.Sensors;

namespace VolRend
{
	class OrthoSliceData
	{
		private IXLAVIK.Inventor.Sensors.SoTimerSensor timerSensor = new IXLAVIK.Inventor.Sensors.SoTimerSensor();
		public IXLAVIK.Inventor.Sensors.SoTimerSensor TimerSensor { get { return timerSensor; } }

		public event EventHandler TimeChanged;

		private bool animEnabled = false;
		public bool AnimEnabled { get { return animEnabled; } set { this.animEnabled = value; } }

		private int dir = 1;
		public int Dir { get { return this.dir; } set { this.dir = value; } }

		public static readonly float defaultFPS = 10;
		private float fps;
		public float Fps
		{
			get { return this.fps; }
			set
			{
				this.fps = value;
				// The interval is 1/fps seconds, so 10 fps gives 0.1 s; an fps of zero makes the
				// division infinite.
				this.timerSensor.SetInterval(new SbTime(1.0 / this.fps));
			}
		}

		public OrthoSliceData() 
		{
			// Each tick of the sensor calls OrthoSliceAnimCB.
			this.timerSensor.Action = new SoSensor.SensorCB(OrthoSliceAnimCB);
			this.timerSensor.SetBaseTime(new SbTime(0));
			this.Dir = 1;
			this.Fps = OrthoSliceData.defaultFPS;
		}


		private void OrthoSliceAnimCB(SoSensor sensor)
		{
			// The event is raised only when a handler is subscribed, and it passes null as its
			// event arguments.
			if (TimeChanged != null)
				TimeChanged(this, null);
		}


	}
}
