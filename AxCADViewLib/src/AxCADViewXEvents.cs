namespace AxCADViewLib
{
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
		private AxCADViewX parent;
		public AxCADViewXEventMulticaster(AxCADViewX parent)
		{
			this.parent = parent;
		}
		public virtual void OnAfterLoad()
		{
			System.EventArgs oneventargs = new System.EventArgs();
			parent.RaiseOnOnAfterLoad(parent, oneventargs);
		}
		public virtual void OnBeforeLoad()
		{
			System.EventArgs oneventargs = new System.EventArgs();
			parent.RaiseOnOnBeforeLoad(parent, oneventargs);
		}
		public virtual void OnMouseMove(double x, double y)
		{
			ICADViewXEvents_OnMouseMoveEvent oneventargs = new ICADViewXEvents_OnMouseMoveEvent(x, y);
			parent.RaiseOnOnMouseMove(parent, oneventargs);
		}
		public virtual void OnMouseUp(int button, double x, double y)
		{
			ICADViewXEvents_OnMouseUpEvent oneventargs = new ICADViewXEvents_OnMouseUpEvent(button, x, y);
			parent.RaiseOnOnMouseUp(parent, oneventargs);
		}
		public virtual void OnMouseDown(int button, double x, double y)
		{
			ICADViewXEvents_OnMouseDownEvent oneventargs = new ICADViewXEvents_OnMouseDownEvent(button, x, y);
			parent.RaiseOnOnMouseDown(parent, oneventargs);
		}
		public virtual void OnProgress(int percentDone, string msg)
		{
			ICADViewXEvents_OnProgressEvent oneventargs = new ICADViewXEvents_OnProgressEvent(percentDone, msg);
			parent.RaiseOnOnProgress(parent, oneventargs);
		}
		public virtual void OnToolButtonClick(CADViewLib.TxToolButton toolButton)
		{
			ICADViewXEvents_OnToolButtonClickEvent oneventargs = new ICADViewXEvents_OnToolButtonClickEvent(toolButton);
			parent.RaiseOnOnToolButtonClick(parent, oneventargs);
		}
		public virtual void OnMouseWheelUp(double x, double y)
		{
			ICADViewXEvents_OnMouseWheelUpEvent oneventargs = new ICADViewXEvents_OnMouseWheelUpEvent(x, y);
			parent.RaiseOnOnMouseWheelUp(parent, oneventargs);
		}
		public virtual void OnMouseWheelDown(double x, double y)
		{
			ICADViewXEvents_OnMouseWheelDownEvent oneventargs = new ICADViewXEvents_OnMouseWheelDownEvent(x, y);
			parent.RaiseOnOnMouseWheelDown(parent, oneventargs);
		}
		public virtual void OnPaint()
		{
			System.EventArgs oneventargs = new System.EventArgs();
			parent.RaiseOnOnPaint(parent, oneventargs);
		}
		public virtual void OnKeyPress(short key)
		{
			ICADViewXEvents_OnKeyPressEvent oneventargs = new ICADViewXEvents_OnKeyPressEvent(key);
			parent.RaiseOnOnKeyPress(parent, oneventargs);
		}
		public virtual void OnDeactivate()
		{
			System.EventArgs oneventargs = new System.EventArgs();
			parent.RaiseOnOnDeactivate(parent, oneventargs);
		}
		public virtual void OnDestroy()
		{
			System.EventArgs oneventargs = new System.EventArgs();
			parent.RaiseOnOnDestroy(parent, oneventargs);
		}
		public virtual void OnDblClick()
		{
			System.EventArgs oneventargs = new System.EventArgs();
			parent.RaiseOnOnDblClick(parent, oneventargs);
		}
		public virtual void OnCreate()
		{
			System.EventArgs oneventargs = new System.EventArgs();
			parent.RaiseOnOnCreate(parent, oneventargs);
		}
		public virtual void OnClick()
		{
			System.EventArgs oneventargs = new System.EventArgs();
			parent.RaiseOnOnClick(parent, oneventargs);
		}
		public virtual void OnActivate()
		{
			System.EventArgs oneventargs = new System.EventArgs();
			parent.RaiseOnOnActivate(parent, oneventargs);
		}
	}
}
