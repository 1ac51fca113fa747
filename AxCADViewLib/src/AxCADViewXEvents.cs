/*
 * Carries the viewer's events out to .NET handlers. The viewer calls the ICADViewXEvents methods
 * on AxCADViewXEventMulticaster, and each call packs its arguments into the matching event class
 * and passes them to the wrapper's Raise method. Events that carry data get a class holding the
 * viewer's values in public fields, filled once by the constructor. Events that carry nothing get
 * a new System.EventArgs. The only state kept is the wrapper reference held by the multicaster.
 */
namespace AxCADViewLib
{
	/// <summary>
	/// Handlers for this event get the x and y exactly as the viewer reports them: nothing is
	/// converted to drawing units here, so a handler that wants drawing coordinates must convert
	/// them itself, for example with CADCoords.
	/// </summary>
	public delegate void ICADViewXEvents_OnMouseMoveEventHandler(object sender, ICADViewXEvents_OnMouseMoveEvent e);
	public class ICADViewXEvents_OnMouseMoveEvent
	{
		public double x;
		public double y;
		public ICADViewXEvents_OnMouseMoveEvent(double x, double y)
		{
			this.x = x;
			this.y = y;
		}
	}
	public delegate void ICADViewXEvents_OnMouseUpEventHandler(object sender, ICADViewXEvents_OnMouseUpEvent e);
	public class ICADViewXEvents_OnMouseUpEvent
	{
		/// <summary>
		/// The button is an int passed through unchanged; no mapping onto MouseButtons is done
		/// here.
		/// </summary>
		public int button;
		public double x;
		public double y;
		public ICADViewXEvents_OnMouseUpEvent(int button, double x, double y)
		{
			this.button = button;
			this.x = x;
			this.y = y;
		}
	}
	public delegate void ICADViewXEvents_OnMouseDownEventHandler(object sender, ICADViewXEvents_OnMouseDownEvent e);
	public class ICADViewXEvents_OnMouseDownEvent
	{
		public int button;
		public double x;
		public double y;
		public ICADViewXEvents_OnMouseDownEvent(int button, double x, double y)
		{
			this.button = button;
			this.x = x;
			this.y = y;
		}
	}
	public delegate void ICADViewXEvents_OnProgressEventHandler(object sender, ICADViewXEvents_OnProgressEvent e);
	public class ICADViewXEvents_OnProgressEvent
	{
		/// <summary>
		/// The message may be an empty string and is passed on as it is, so any fallback text is
		/// chosen by whoever handles the event.
		/// </summary>
		public int percentDone;
		public string msg;
		public ICADViewXEvents_OnProgressEvent(int percentDone, string msg)
		{
			this.percentDone = percentDone;
			this.msg = msg;
		}
	}
	public delegate void ICADViewXEvents_OnToolButtonClickEventHandler(object sender, ICADViewXEvents_OnToolButtonClickEvent e);
	public class ICADViewXEvents_OnToolButtonClickEvent
	{
		/// <summary>
		/// Handlers read toolButton to tell which of the TxToolButton commands was used.
		/// </summary>
		public CADViewLib.TxToolButton toolButton;
		public ICADViewXEvents_OnToolButtonClickEvent(CADViewLib.TxToolButton toolButton)
		{
			this.toolButton = toolButton;
		}
	}
	public delegate void ICADViewXEvents_OnMouseWheelUpEventHandler(object sender, ICADViewXEvents_OnMouseWheelUpEvent e);
	public class ICADViewXEvents_OnMouseWheelUpEvent
	{
		public double x;
		public double y;
		public ICADViewXEvents_OnMouseWheelUpEvent(double x, double y)
		{
			this.x = x;
			this.y = y;
		}
	}
	public delegate void ICADViewXEvents_OnMouseWheelDownEventHandler(object sender, ICADViewXEvents_OnMouseWheelDownEvent e);
	public class ICADViewXEvents_OnMouseWheelDownEvent
	{
		public double x;
		public double y;
		public ICADViewXEvents_OnMouseWheelDownEvent(double x, double y)
		{
			this.x = x;
			this.y = y;
		}
	}
	public delegate void ICADViewXEvents_OnKeyPressEventHandler(object sender, ICADViewXEvents_OnKeyPressEvent e);
	public class ICADViewXEvents_OnKeyPressEvent
	{
		/// <summary>
		/// The key arrives as a short, so a character code above 32767 cast to short comes through
		/// negative; for example 65535 becomes -1.
		/// </summary>
		public short key;
		public ICADViewXEvents_OnKeyPressEvent(short key)
		{
			this.key = key;
		}
	}
	/// <summary>
	/// The sink that AxCADViewX.CreateSink joins to the viewer: each viewer event is handed on to
	/// the wrapper's matching Raise method, with the wrapper as sender.
	/// </summary>
	public class AxCADViewXEventMulticaster : CADViewLib.ICADViewXEvents
	{
		/// <summary>
		/// The wrapper that owns this sink. Every event is raised through it, and it is also passed
		/// as the sender, so handlers see the wrapper rather than the inner viewer control.
		/// </summary>
		private AxCADViewX parent;
		/// <summary>
		/// Nothing here ties the sink to a live viewer. Any caller can build one around a wrapper
		/// and call its methods to raise that wrapper's events, as the progress test does.
		/// </summary>
		public AxCADViewXEventMulticaster(AxCADViewX parent)
		{
			this.parent = parent;
		}
		public virtual void OnAfterLoad()
		{
			parent.RaiseOnOnAfterLoad(parent, new System.EventArgs());
		}
		public virtual void OnBeforeLoad()
		{
			parent.RaiseOnOnBeforeLoad(parent, new System.EventArgs());
		}
		public virtual void OnMouseMove(double x, double y)
		{
			parent.RaiseOnOnMouseMove(parent, new ICADViewXEvents_OnMouseMoveEvent(x, y));
		}
		public virtual void OnMouseUp(int button, double x, double y)
		{
			parent.RaiseOnOnMouseUp(parent, new ICADViewXEvents_OnMouseUpEvent(button, x, y));
		}
		public virtual void OnMouseDown(int button, double x, double y)
		{
			parent.RaiseOnOnMouseDown(parent, new ICADViewXEvents_OnMouseDownEvent(button, x, y));
		}
		public virtual void OnProgress(int percentDone, string msg)
		{
			parent.RaiseOnOnProgress(parent, new ICADViewXEvents_OnProgressEvent(percentDone, msg));
		}
		public virtual void OnToolButtonClick(CADViewLib.TxToolButton toolButton)
		{
			parent.RaiseOnOnToolButtonClick(parent, new ICADViewXEvents_OnToolButtonClickEvent(toolButton));
		}
		public virtual void OnMouseWheelUp(double x, double y)
		{
			parent.RaiseOnOnMouseWheelUp(parent, new ICADViewXEvents_OnMouseWheelUpEvent(x, y));
		}
		public virtual void OnMouseWheelDown(double x, double y)
		{
			parent.RaiseOnOnMouseWheelDown(parent, new ICADViewXEvents_OnMouseWheelDownEvent(x, y));
		}
		/// <summary>
		/// Paint is raised after the viewer has drawn, so a handler's own drawing can rely on the
		/// viewer's picture already being in place.
		/// </summary>
		public virtual void OnPaint()
		{
			parent.RaiseOnOnPaint(parent, new System.EventArgs());
		}
		public virtual void OnKeyPress(short key)
		{
			parent.RaiseOnOnKeyPress(parent, new ICADViewXEvents_OnKeyPressEvent(key));
		}
		public virtual void OnDeactivate()
		{
			parent.RaiseOnOnDeactivate(parent, new System.EventArgs());
		}
		/// <summary>
		/// Destroy is relayed like any other event. The viewer may still raise events after this
		/// call unless the wrapper disconnects the sink.
		/// </summary>
		public virtual void OnDestroy()
		{
			parent.RaiseOnOnDestroy(parent, new System.EventArgs());
		}
		public virtual void OnDblClick()
		{
			parent.RaiseOnOnDblClick(parent, new System.EventArgs());
		}
		public virtual void OnCreate()
		{
			parent.RaiseOnOnCreate(parent, new System.EventArgs());
		}
		public virtual void OnClick()
		{
			parent.RaiseOnOnClick(parent, new System.EventArgs());
		}
		public virtual void OnActivate()
		{
			parent.RaiseOnOnActivate(parent, new System.EventArgs());
		}
	}
}
