/*
 * TrackBar that adds ScrollStart and ScrollFinish events, raised from two specific window
 * messages. It also allows a transparent background colour. Handlers are kept in the control's
 * Events list under private static keys, so unsubscribed events cost no field per instance.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace AdvancedControls
{
     [DesignerCategory("code")]
     public class CustomTrackBar : TrackBar
     {
          public CustomTrackBar()
          {
               // Without this style, setting a transparent BackColor on the trackbar is rejected.
               SetStyle(ControlStyles.SupportsTransparentBackColor, true);
          }

          /// <summary>
          /// Identity-only keys: each instance shares these objects, while its handlers live in its
          /// own Events list.
          /// </summary>
          static readonly object EVENT_SCROLLSTART = new object();
          static readonly object EVENT_SCROLLFINISH = new object();

          protected void OnScrollStart(EventArgs e)
          {
               EventHandler handler = (EventHandler)Events[EVENT_SCROLLSTART];
               if (handler != null)
                    handler(this, e);
          }

          protected void OnScrollFinish(EventArgs e)
          {
               EventHandler handler = (EventHandler)Events[EVENT_SCROLLFINISH];
               if (handler != null)
                    handler(this, e);
          }

          public event EventHandler ScrollStart
          {
               add { Events.AddHandler(EVENT_SCROLLSTART, value); }
               remove { Events.RemoveHandler(EVENT_SCROLLSTART, value); }
          }

          public event EventHandler ScrollFinish
          {
               add { Events.AddHandler(EVENT_SCROLLFINISH, value); }
               remove { Events.RemoveHandler(EVENT_SCROLLFINISH, value); }
          }

          /// <summary>
          /// One message raises ScrollStart and another raises ScrollFinish before the base handler
          /// runs. Every message, including these two, is still passed to base.WndProc, so normal
          /// trackbar behaviour is kept.
          /// </summary>
          protected override void WndProc(ref Message m)
          {
               switch (m.Msg)
               {
                    case 0x201:
                         OnScrollStart(EventArgs.Empty);
                         break;
                    case 0x202:
                         OnScrollFinish(EventArgs.Empty);
                         break;
               }
               base.WndProc(ref m);
          }
      }
}
