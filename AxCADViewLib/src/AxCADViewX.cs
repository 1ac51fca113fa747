/*
 * Hosts an ActiveX CAD viewing control inside Windows Forms by deriving from AxHost and forwarding
 * each property and method to the control's ICADViewX interface. The constructor gives AxHost the
 * class ID. AxHost then calls AttachInterfaces, which stores the interface in ocx, and CreateSink,
 * which connects an event multicaster through a connection point cookie. Until ocx is set, every
 * property and method that forwards to ocx throws InvalidActiveXStateException, except Enabled,
 * which falls back to the base control. The public event accessors fill private delegate fields,
 * and the internal RaiseOn methods invoke those fields, so only code within this assembly can
 * raise the events.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using CADViewLib;
namespace AxCADViewLib
{
	//  class AxCADViewX 
	[ DesignTimeVisible(true) ,
	  AxHost.Clsid("{f5f6c0a5-0d6f-41f6-932c-bb1d4f3566d5}") ]
	public class AxCADViewX : AxHost
	{
		/// <summary>
		/// Interface to the hosted control, null until AttachInterfaces succeeds. Every guarded
		/// member checks it before forwarding. If the cast in AttachInterfaces fails, it stays
		/// null, and each such call throws InvalidActiveXStateException instead of reaching the
		/// control.
		/// </summary>
		private ICADViewX ocx = null;
		/// <summary>
		/// Created in CreateSink with a reference back to this wrapper, and handed to the
		/// connection point as the sink object that receives the control's events. It is kept in a
		/// field alongside cookie rather than only as a local.
		/// </summary>
		private AxCADViewXEventMulticaster eventMulticaster = null;
		/// <summary>
		/// Handle to the event connection that CreateSink opens and DetachSink closes. If
		/// CreateSink fails before assigning it, it stays null, and the Disconnect call in
		/// DetachSink throws into that method's empty catch block.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie;
		/// <summary>
		/// Backing delegates for the public events declared further down: each add or remove
		/// accessor combines into one of these, and the matching RaiseOn method invokes it. Events
		/// without payload use System.EventHandler; the others use ICADViewXEvents_ delegate types
		/// whose argument objects carry the control's data.
		/// </summary>
		private System.EventHandler OnAfterLoadEvent;
		private System.EventHandler OnBeforeLoadEvent;
		private ICADViewXEvents_OnMouseMoveEventHandler OnMouseMoveEvent;
		private ICADViewXEvents_OnMouseUpEventHandler OnMouseUpEvent;
		private ICADViewXEvents_OnMouseDownEventHandler OnMouseDownEvent;
		private ICADViewXEvents_OnProgressEventHandler OnProgressEvent;
		private ICADViewXEvents_OnToolButtonClickEventHandler OnToolButtonClickEvent;
		private ICADViewXEvents_OnMouseWheelUpEventHandler OnMouseWheelUpEvent;
		private ICADViewXEvents_OnMouseWheelDownEventHandler OnMouseWheelDownEvent;
		private System.EventHandler OnPaintEvent;
		private ICADViewXEvents_OnKeyPressEventHandler OnKeyPressEvent;
		private System.EventHandler OnDeactivateEvent;
		private System.EventHandler OnDestroyEvent;
		private System.EventHandler OnDblClickEvent;
		private System.EventHandler OnCreateEvent;
		private System.EventHandler OnClickEvent;
		private System.EventHandler OnActivateEvent;
		/// <summary>
		/// Passes the same class ID that the Clsid attribute names to AxHost, which uses it to
		/// create the ActiveX instance. Nothing here touches ocx, so it is still null right after
		/// construction and guarded members throw until AttachInterfaces has run.
		/// </summary>
		public AxCADViewX() : base("f5f6c0a5-0d6f-41f6-932c-bb1d4f3566d5")
		{
		}
		/// <summary>
		/// Reads and writes the hosted control's own Visible property. The Ctl prefix keeps it
		/// apart from Control.Visible, which this class inherits and which acts on the Windows
		/// Forms host. Being hidden from designer serialization, it is never written into generated
		/// form code that could run before ocx exists.
		/// </summary>
		[
			DispId(201) ,
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) 
		]
		public virtual bool CtlVisible 
		{
			get
			{
				// Guard used by every forwarded member: a null ocx means the control was never
				// attached or its cast failed. The exception records the member name and whether a
				// get, set or method call was attempted, so the failing access is identifiable.
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("CtlVisible", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.Visible;
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("CtlVisible", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.Visible = value;
			}
		}
		/// <summary>
		/// Plain pass-through to the control's AutoScroll flag; the value is not cached here, so
		/// each read asks the control again.
		/// </summary>
		[
			DispId(202) ,
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) 
		]
		public virtual bool AutoScroll 
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("AutoScroll", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.AutoScroll;
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("AutoScroll", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.AutoScroll = value;
			}
		}
		/// <summary>
		/// Pass-through to the control's AutoSize flag. The wrapper does no layout of its own in
		/// response to a change.
		/// </summary>
		[
			DispId(203) ,
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) 
		]
		public virtual bool AutoSize 
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("AutoSize", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.AutoSize;
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("AutoSize", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.AutoSize = value;
			}
		}
		/// <summary>
		/// Uses the library's TxActiveFormBorderStyle enum as is. No mapping to a Windows Forms
		/// border style takes place, so the value affects only the hosted control.
		/// </summary>
		[
			DispId(204) ,
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) 
		]
		public virtual TxActiveFormBorderStyle AxBorderStyle 
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("AxBorderStyle", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.AxBorderStyle;
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("AxBorderStyle", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.AxBorderStyle = value;
			}
		}
		/// <summary>
		/// The negative dispatch ID marks an OLE stock property rather than one of the control's
		/// own IDs in the 200s. The string passes through without trimming or a null check in this
		/// wrapper.
		/// </summary>
		[
			DispId(-518) ,
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) 
		]
		public virtual string Caption 
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.Caption;
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.Caption = value;
			}
		}
		/// <summary>
		/// The control stores an OLE color, which the ComAliasName marks as an unsigned 32-bit
		/// value. AxHost's conversion helpers translate it, so callers work with
		/// System.Drawing.Color in both directions.
		/// </summary>
		[
			DispId(-501) ,
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ,
			ComAliasName("System.UInt32")
		]
		public virtual Color Color 
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("Color", AxHost.ActiveXInvokeKind.PropertyGet);
				// GetColorFromOleColor turns the raw OLE value into a Color, so a system-color
				// value and an RGB value may both come back.
				return GetColorFromOleColor(ocx.Color);
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("Color", AxHost.ActiveXInvokeKind.PropertySet);
				// GetOleColorFromColor packs the Color back into the OLE form before the control
				// sees it. Only this converted value crosses the COM boundary.
				ocx.Color = GetOleColorFromColor(value);
			}
		}
		/// <summary>
		/// Forwards the control's KeyPreview flag. This is separate from any key handling in the
		/// host form, and key presses the control reports reach subscribers through the OnKeyPress
		/// event.
		/// </summary>
		[
			DispId(205) ,
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) 
		]
		public virtual bool KeyPreview 
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("KeyPreview", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.KeyPreview;
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("KeyPreview", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.KeyPreview = value;
			}
		}
		/// <summary>
		/// Integer passed straight through. No range or zero check is made here, so the control
		/// alone decides what an unusual DPI value does.
		/// </summary>
		[
			DispId(206) ,
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) 
		]
		public virtual int PixelsPerInch 
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("PixelsPerInch", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.PixelsPerInch;
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("PixelsPerInch", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.PixelsPerInch = value;
			}
		}
		/// <summary>
		/// Takes the library's TxPrintScale enum unchanged and hands it to the control, which uses
		/// it when printing.
		/// </summary>
		[
			DispId(207) ,
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) 
		]
		public virtual TxPrintScale PrintScale 
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("PrintScale", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.PrintScale;
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("PrintScale", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.PrintScale = value;
			}
		}
		/// <summary>
		/// Pass-through for the control's Scaled flag; nothing is recalculated on the .NET side
		/// when it changes.
		/// </summary>
		[
			DispId(208) ,
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) 
		]
		public virtual bool Scaled 
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("Scaled", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.Scaled;
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("Scaled", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.Scaled = value;
			}
		}
		/// <summary>
		/// Read-only and Browsable(false), so it has no setter and does not show in the property
		/// grid. Each read asks the control afresh.
		/// </summary>
		[
			DispId(209) ,
			Browsable(false),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) 
		]
		public virtual bool Active 
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("Active", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.Active;
			}
		}
		/// <summary>
		/// Browsable(false) keeps this out of the property grid, but code can still read and write
		/// it through the same guard.
		/// </summary>
		[
			DispId(210) ,
			Browsable(false),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) 
		]
		public virtual bool DropTarget 
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("DropTarget", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.DropTarget;
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("DropTarget", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.DropTarget = value;
			}
		}
		/// <summary>
		/// Snap flag forwarded to the control. SnapBuffer below is a separate integer property that
		/// is forwarded independently, with no link enforced here.
		/// </summary>
		[
			DispId(212) ,
			Browsable(false),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) 
		]
		public virtual bool ScreenSnap 
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("ScreenSnap", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.ScreenSnap;
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("ScreenSnap", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.ScreenSnap = value;
			}
		}
		/// <summary>
		/// Integer passed through unchecked. Negative or zero values reach the control as given.
		/// </summary>
		[
			DispId(213) ,
			Browsable(false),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) 
		]
		public virtual int SnapBuffer 
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("SnapBuffer", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.SnapBuffer;
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("SnapBuffer", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.SnapBuffer = value;
			}
		}
		/// <summary>
		/// Forwards the control's own DoubleBuffered flag. It is not tied to any double-buffering
		/// setting of the Windows Forms host.
		/// </summary>
		[
			DispId(214) ,
			Browsable(false),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) 
		]
		public virtual bool DoubleBuffered 
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("DoubleBuffered", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.DoubleBuffered;
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("DoubleBuffered", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.DoubleBuffered = value;
			}
		}
		/// <summary>
		/// Read-only flag taken from the control on each access.
		/// </summary>
		[
			DispId(215) ,
			Browsable(false),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) 
		]
		public virtual bool AlignDisabled 
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("AlignDisabled", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.AlignDisabled;
			}
		}
		/// <summary>
		/// Read-only count reported by the control. It is not derived from any collection kept in
		/// this wrapper.
		/// </summary>
		[
			DispId(216) ,
			Browsable(false),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) 
		]
		public virtual int VisibleDockClientCount 
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("VisibleDockClientCount", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.VisibleDockClientCount;
			}
		}
		/// <summary>
		/// The only forwarded property that tolerates a missing control: it reads through to the
		/// base Control instead of throwing. The negative dispatch ID is the OLE stock Enabled
		/// property.
		/// </summary>
		[
			DispId(-514) ,
			Browsable(false),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) 
		]
		public override bool Enabled 
		{
			get
			{
				// Asks the control only when ocx exists and AxHost's PropsValid reports the
				// property state usable. Otherwise the base value is returned, so reading Enabled
				// during construction or before attachment does not throw.
				if (ocx != null && PropsValid()) return ocx.Enabled;
				return base.Enabled;
			}
			set
			{
				// The base value is set first and always, so the host keeps the setting even with
				// no control attached. The control is updated only if ocx exists, and it is not
				// re-synced later by this code.
				base.Enabled = value;
				if (ocx != null) ocx.Enabled = value;
			}
		}
		/// <summary>
		/// Shows or hides the control's toolbar. The wrapper keeps no copy of the value.
		/// </summary>
		[
			DispId(221),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) 
		]
		public virtual bool ToolBarVisible 
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("ToolBarVisible", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.ToolBarVisible;
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("ToolBarVisible", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.ToolBarVisible = value;
			}
		}
		/// <summary>
		/// Index handed to the control unchecked. No comparison against LayoutsCount happens here,
		/// so out-of-range values are handled, or rejected, by the control.
		/// </summary>
		[
			DispId(224) ,
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) 
		]
		public virtual int LayoutIndex 
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("LayoutIndex", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.LayoutIndex;
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("LayoutIndex", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.LayoutIndex = value;
			}
		}
		/// <summary>
		/// Forwards the visibility of the control's layouts bar. It is independent of
		/// ToolBarVisible in this wrapper.
		/// </summary>
		[
			DispId(218) ,
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) 
		]
		public virtual bool LayoutsBarVisible 
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("LayoutsBarVisible", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.LayoutsBarVisible;
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("LayoutsBarVisible", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.LayoutsBarVisible = value;
			}
		}
		/// <summary>
		/// Pass-through flag on the control's own popup menu. Popup further down shows a menu at
		/// given coordinates.
		/// </summary>
		[
			DispId(229) ,
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) 
		]
		public virtual bool SelfPopupMenu 
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("SelfPopupMenu", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.SelfPopupMenu;
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("SelfPopupMenu", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.SelfPopupMenu = value;
			}
		}
		/// <summary>
		/// Pass-through flag; it is not linked to AxBorderStyle or BorderWidth in this code.
		/// </summary>
		[
			DispId(231) ,
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) 
		]
		public virtual bool IsWithoutBorder 
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("IsWithoutBorder", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.IsWithoutBorder;
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("IsWithoutBorder", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.IsWithoutBorder = value;
			}
		}
		/// <summary>
		/// Read-only width reported by the control. ImageHeight, mmWidth and mmHeight below are
		/// read the same way, each with its own call.
		/// </summary>
		[
			DispId(234) ,
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) 
		]
		public virtual int ImageWidth 
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("ImageWidth", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.ImageWidth;
			}
		}
		[
			DispId(235) ,
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) 
		]
		public virtual int ImageHeight 
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("ImageHeight", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.ImageHeight;
			}
		}
		/// <summary>
		/// Returned as a double straight from the control; no unit conversion is made in this
		/// wrapper.
		/// </summary>
		[
			DispId(236) ,
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) 
		]
		public virtual double mmWidth 
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("mmWidth", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.mmWidth;
			}
		}
		[
			DispId(237) ,
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) 
		]
		public virtual double mmHeight 
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("mmHeight", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.mmHeight;
			}
		}
		/// <summary>
		/// Forwarded flag. This wrapper does not convert mmWidth or mmHeight according to it.
		/// </summary>
		[
			DispId(238) ,
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) 
		]
		public virtual bool Millimetres 
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("Millimetres", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.Millimetres;
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("Millimetres", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.Millimetres = value;
			}
		}
		/// <summary>
		/// Exposes the control's font as System.Drawing.Font. The Ctl prefix separates it from the
		/// inherited Control.Font, which belongs to the host.
		/// </summary>
		[
			DispId(241) ,
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ,
			ComAliasName("stdole.StdFont")
		]
		public virtual Font CtlFont 
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("CtlFont", AxHost.ActiveXInvokeKind.PropertyGet);
				// AxHost's GetFontFromIFont converts the COM font object into a managed Font on
				// each read.
				return GetFontFromIFont(ocx.Font);
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("CtlFont", AxHost.ActiveXInvokeKind.PropertySet);
				// The managed font is converted back with GetIFontFromFont, cast to
				// stdole.StdFont, and assigned through let_Font. let_Font is the interop method
				// for a by-value property assignment.
				ocx.let_Font((stdole.StdFont) GetIFontFromFont(value));
			}
		}
		/// <summary>
		/// Forwarded flag; the SHX settings below (search flag, default path, default font, search
		/// paths) are each passed through separately, and no path text is parsed or validated here.
		/// </summary>
		[
			DispId(248) ,
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) 
		]
		public virtual bool UseSHXFonts 
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("UseSHXFonts", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.UseSHXFonts;
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("UseSHXFonts", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.UseSHXFonts = value;
			}
		}
		[
			DispId(249) ,
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) 
		]
		public virtual bool SearchSHXPaths 
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("SearchSHXPaths", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.SearchSHXPaths;
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("SearchSHXPaths", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.SearchSHXPaths = value;
			}
		}
		/// <summary>
		/// The path string goes to the control unchanged. No existence check or normalisation is
		/// done in this wrapper.
		/// </summary>
		[
			DispId(250) ,
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) 
		]
		public virtual string DefaultSHXPath 
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("DefaultSHXPath", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.DefaultSHXPath;
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("DefaultSHXPath", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.DefaultSHXPath = value;
			}
		}
		[
			DispId(251) ,
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) 
		]
		public virtual string DefaultSHXFont 
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("DefaultSHXFont", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.DefaultSHXFont;
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("DefaultSHXFont", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.DefaultSHXFont = value;
			}
		}
		/// <summary>
		/// Passed through as a single string. Any separator format is interpreted by the control,
		/// not here.
		/// </summary>
		[
			DispId(252) ,
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) 
		]
		public virtual string SHXSearchPaths 
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("SHXSearchPaths", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.SHXSearchPaths;
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("SHXSearchPaths", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.SHXSearchPaths = value;
			}
		}
		/// <summary>
		/// Unlike Color and DefaultColor, this is a plain int with no OLE color conversion. Callers
		/// must supply the value in the encoding the control itself expects.
		/// </summary>
		[
			DispId(258) ,
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) 
		]
		public virtual int BackGroundColor 
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("BackGroundColor", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.BackGroundColor;
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("BackGroundColor", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.BackGroundColor = value;
			}
		}
		/// <summary>
		/// Read-only struct returned from the control as a value.
		/// </summary>
		[
			DispId(263) ,
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) 
		]
		public virtual CADViewLib.tagFRectLong ProgressRect 
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("ProgressRect", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.ProgressRect;
			}
		}
		/// <summary>
		/// Forwards the file name string both ways. LoadFile and CloseFile below are separate calls
		/// to the control.
		/// </summary>
		[
			DispId(242) ,
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) 
		]
		public virtual string FileName 
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("FileName", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.FileName;
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("FileName", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.FileName = value;
			}
		}
		/// <summary>
		/// Uses the library's TxDXFDrawMode enum unchanged.
		/// </summary>
		[
			DispId(264) ,
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) 
		]
		public virtual TxDXFDrawMode DrawMode 
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("DrawMode", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.DrawMode;
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("DrawMode", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.DrawMode = value;
			}
		}
		/// <summary>
		/// Converted through the same AxHost OLE color helpers as Color, so callers use
		/// System.Drawing.Color here too.
		/// </summary>
		[
			DispId(265) ,
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ,
			ComAliasName("System.UInt32")
		]
		public virtual Color DefaultColor 
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("DefaultColor", AxHost.ActiveXInvokeKind.PropertyGet);
				return GetColorFromOleColor(ocx.DefaultColor);
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("DefaultColor", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.DefaultColor = GetOleColorFromColor(value);
			}
		}
		/// <summary>
		/// Count reported by the control. LayoutIndex is not checked against it in this wrapper.
		/// </summary>
		[
			DispId(211) ,
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) 
		]
		public virtual int LayoutsCount 
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("LayoutsCount", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.LayoutsCount;
			}
		}
		/// <summary>
		/// Index forwarded without comparison to PrintersCount, which is a separate read-only call.
		/// </summary>
		[
			DispId(267) ,
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) 
		]
		public virtual int PrinterIndex 
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("PrinterIndex", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.PrinterIndex;
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("PrinterIndex", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.PrinterIndex = value;
			}
		}
		[
			DispId(268) ,
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) 
		]
		public virtual int PrintersCount 
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("PrintersCount", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.PrintersCount;
			}
		}
		/// <summary>
		/// Orientation is an int passed through unchanged; no enum or range is enforced here.
		/// </summary>
		[
			DispId(270) ,
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) 
		]
		public virtual int PaperOrientation 
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("PaperOrientation", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.PaperOrientation;
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("PaperOrientation", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.PaperOrientation = value;
			}
		}
		/// <summary>
		/// Integer width forwarded without a range check.
		/// </summary>
		[
			DispId(271) ,
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) 
		]
		public virtual int BorderWidth 
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("BorderWidth", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.BorderWidth;
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("BorderWidth", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.BorderWidth = value;
			}
		}
		/// <summary>
		/// Converts between System.Drawing.Image and the control's COM picture object.
		/// Browsable(false) keeps it out of the property grid. RefreshAfterPictureAssign further
		/// down is a separate call the wrapper does not make on its own.
		/// </summary>
		[
			DispId(272) ,
			Browsable(false),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ,
			ComAliasName("stdole.StdPicture")
		]
		public virtual Image Picture 
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("Picture", AxHost.ActiveXInvokeKind.PropertyGet);
				// GetPictureFromIPicture builds a managed Image from the COM picture on every
				// read.
				return GetPictureFromIPicture(ocx.Picture);
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("Picture", AxHost.ActiveXInvokeKind.PropertySet);
				// GetIPictureFromPicture produces the COM picture object, which is then cast to
				// stdole.StdPicture to match the interface's property type.
				ocx.Picture = (stdole.StdPicture) GetIPictureFromPicture(value);
			}
		}
		/// <summary>
		/// Read-only filter string from the control; SaveFilter below is read the same way.
		/// </summary>
		[
			DispId(273) ,
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) 
		]
		public virtual string OpenFilter 
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("OpenFilter", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.OpenFilter;
			}
		}
		/// <summary>
		/// Read-only flag from the control, not linked here to VisibleOrbit3D or
		/// RefreshAfterRotate.
		/// </summary>
		[
			DispId(274) ,
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) 
		]
		public virtual bool Rotatable 
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("Rotatable", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.Rotatable;
			}
		}
		[
			DispId(275) ,
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) 
		]
		public virtual bool VisibleOrbit3D 
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("VisibleOrbit3D", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.VisibleOrbit3D;
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("VisibleOrbit3D", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.VisibleOrbit3D = value;
			}
		}
		[
			DispId(276) ,
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) 
		]
		public virtual string SaveFilter 
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("SaveFilter", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.SaveFilter;
			}
		}
		/// <summary>
		/// Browsable(false) read-only access to the control's image object. The DXFImage method
		/// below returns the same type through a separate call.
		/// </summary>
		[
			DispId(226) ,
			Browsable(false),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) 
		]
		public virtual CADViewLib.DXFImage Image 
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("Image", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.Image;
			}
		}
		// event OnAfterLoad
		public event System.EventHandler OnAfterLoad 
		{ 
			// Synchronized accessors lock on this instance, so concurrent add and remove calls do
			// not overwrite each other's combined delegate. The same pattern repeats for every
			// event below.
			[MethodImpl(MethodImplOptions.Synchronized)] add    { OnAfterLoadEvent += value; } 
			[MethodImpl(MethodImplOptions.Synchronized)] remove { OnAfterLoadEvent -= value; }
		} 
		// event OnBeforeLoad
		public event System.EventHandler OnBeforeLoad 
		{ 
			[MethodImpl(MethodImplOptions.Synchronized)] add    { OnBeforeLoadEvent += value; } 
			[MethodImpl(MethodImplOptions.Synchronized)] remove { OnBeforeLoadEvent -= value; }
		} 
		// event OnMouseMove
		public event ICADViewXEvents_OnMouseMoveEventHandler OnMouseMove 
		{ 
			// The handler type carries an ICADViewXEvents_OnMouseMoveEvent argument object with
			// the control's data for this event.
			[MethodImpl(MethodImplOptions.Synchronized)] add    { OnMouseMoveEvent += value; } 
			[MethodImpl(MethodImplOptions.Synchronized)] remove { OnMouseMoveEvent -= value; }
		} 
		// event OnMouseUp
		public event ICADViewXEvents_OnMouseUpEventHandler OnMouseUp 
		{ 
			[MethodImpl(MethodImplOptions.Synchronized)] add    { OnMouseUpEvent += value; } 
			[MethodImpl(MethodImplOptions.Synchronized)] remove { OnMouseUpEvent -= value; }
		} 
		// event OnMouseDown
		public event ICADViewXEvents_OnMouseDownEventHandler OnMouseDown 
		{ 
			[MethodImpl(MethodImplOptions.Synchronized)] add    { OnMouseDownEvent += value; } 
			[MethodImpl(MethodImplOptions.Synchronized)] remove { OnMouseDownEvent -= value; }
		} 
		// event OnProgress
		public event ICADViewXEvents_OnProgressEventHandler OnProgress 
		{ 
			// Progress subscribers receive an ICADViewXEvents_OnProgressEvent argument object as
			// the control reported it.
			[MethodImpl(MethodImplOptions.Synchronized)] add    { OnProgressEvent += value; } 
			[MethodImpl(MethodImplOptions.Synchronized)] remove { OnProgressEvent -= value; }
		} 
		// event OnToolButtonClick
		public event ICADViewXEvents_OnToolButtonClickEventHandler OnToolButtonClick 
		{ 
			// Raised through RaiseOnOnToolButtonClick. DoToolButtonClick further down is the call
			// that goes the other way, into the control.
			[MethodImpl(MethodImplOptions.Synchronized)] add    { OnToolButtonClickEvent += value; } 
			[MethodImpl(MethodImplOptions.Synchronized)] remove { OnToolButtonClickEvent -= value; }
		} 
		// event OnMouseWheelUp
		public event ICADViewXEvents_OnMouseWheelUpEventHandler OnMouseWheelUp 
		{ 
			[MethodImpl(MethodImplOptions.Synchronized)] add    { OnMouseWheelUpEvent += value; } 
			[MethodImpl(MethodImplOptions.Synchronized)] remove { OnMouseWheelUpEvent -= value; }
		} 
		// event OnMouseWheelDown
		public event ICADViewXEvents_OnMouseWheelDownEventHandler OnMouseWheelDown 
		{ 
			[MethodImpl(MethodImplOptions.Synchronized)] add    { OnMouseWheelDownEvent += value; } 
			[MethodImpl(MethodImplOptions.Synchronized)] remove { OnMouseWheelDownEvent -= value; }
		} 
		// event OnPaint
		public event System.EventHandler OnPaint 
		{ 
			[MethodImpl(MethodImplOptions.Synchronized)] add    { OnPaintEvent += value; } 
			[MethodImpl(MethodImplOptions.Synchronized)] remove { OnPaintEvent -= value; }
		} 
		// event OnKeyPress
		public event ICADViewXEvents_OnKeyPressEventHandler OnKeyPress 
		{ 
			// The key data arrives in an ICADViewXEvents_OnKeyPressEvent object. This is separate
			// from the inherited Windows Forms key events.
			[MethodImpl(MethodImplOptions.Synchronized)] add    { OnKeyPressEvent += value; } 
			[MethodImpl(MethodImplOptions.Synchronized)] remove { OnKeyPressEvent -= value; }
		} 
		// event OnDeactivate
		public event System.EventHandler OnDeactivate 
		{ 
			[MethodImpl(MethodImplOptions.Synchronized)] add    { OnDeactivateEvent += value; } 
			[MethodImpl(MethodImplOptions.Synchronized)] remove { OnDeactivateEvent -= value; }
		} 
		// event OnDestroy
		public event System.EventHandler OnDestroy 
		{ 
			// Plain EventHandler event with no payload; it is raised only through
			// RaiseOnOnDestroy.
			[MethodImpl(MethodImplOptions.Synchronized)] add    { OnDestroyEvent += value; } 
			[MethodImpl(MethodImplOptions.Synchronized)] remove { OnDestroyEvent -= value; }
		} 
		// event OnDblClick
		public event System.EventHandler OnDblClick 
		{ 
			[MethodImpl(MethodImplOptions.Synchronized)] add    { OnDblClickEvent += value; } 
			[MethodImpl(MethodImplOptions.Synchronized)] remove { OnDblClickEvent -= value; }
		} 
		// event OnCreate
		public event System.EventHandler OnCreate 
		{ 
			[MethodImpl(MethodImplOptions.Synchronized)] add    { OnCreateEvent += value; } 
			[MethodImpl(MethodImplOptions.Synchronized)] remove { OnCreateEvent -= value; }
		} 
		// event OnClick
		public event System.EventHandler OnClick 
		{ 
			[MethodImpl(MethodImplOptions.Synchronized)] add    { OnClickEvent += value; } 
			[MethodImpl(MethodImplOptions.Synchronized)] remove { OnClickEvent -= value; }
		} 
		// event OnActivate
		public event System.EventHandler OnActivate 
		{ 
			// Plain EventHandler event with no payload, raised through RaiseOnOnActivate.
			[MethodImpl(MethodImplOptions.Synchronized)] add    { OnActivateEvent += value; } 
			[MethodImpl(MethodImplOptions.Synchronized)] remove { OnActivateEvent -= value; }
		} 
		//   void PrintImage()
		public virtual void PrintImage()
		{
			// Forwards with the MethodInvoke access kind in the exception. Print further down is a
			// separate call to the control.
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("PrintImage", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.PrintImage();
		}

		/// <summary>
		/// Exposes an indexed property of the control as a method taking the index and the new
		/// string. The index goes through unchecked.
		/// </summary>
		public virtual void set_Printer(int index, string value)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("set_Printer", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.set_Printer(index, value);
		}

		/// <summary>
		/// Getter half of the same indexed property. No range check against PrintersCount is made
		/// here.
		/// </summary>
		public virtual string get_Printer(int index)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("get_Printer", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.get_Printer(index);
		}

		//   CADViewLib.DXFImage DXFImage();
		public virtual CADViewLib.DXFImage DXFImage()
		{
			// Returns the control's image object. It is fetched on each call, not cached in this
			// wrapper.
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("DXFImage", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.DXFImage();
		}

		//   void RefreshAfterRotate();
		public virtual void RefreshAfterRotate()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("RefreshAfterRotate", AxHost.ActiveXInvokeKind.MethodInvoke);
			// Forwarded without arguments; the wrapper does not call it automatically after any
			// other member.
			ocx.RefreshAfterRotate();
		}

		//   void CtlSetBounds(int , int , int , int );
		public virtual void CtlSetBounds(int aLeft, int aTop, int aWidth, int aHeight)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("CtlSetBounds", AxHost.ActiveXInvokeKind.MethodInvoke);
			// Forwards to the control's own SetBounds rather than Control.SetBounds. This wrapper
			// itself leaves the host's Bounds untouched.
			ocx.SetBounds(aLeft, aTop, aWidth, aHeight);
		}

		//   void RefreshAfterPictureAssign();
		public virtual void RefreshAfterPictureAssign()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("RefreshAfterPictureAssign", AxHost.ActiveXInvokeKind.MethodInvoke);
			// Not called by the Picture setter above; callers invoke it themselves when they need
			// it.
			ocx.RefreshAfterPictureAssign();
		}

		//   void Cancel();
		public virtual void Cancel()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("Cancel", AxHost.ActiveXInvokeKind.MethodInvoke);
			// Plain forward; no state in this wrapper is reset.
			ocx.Cancel();
		}

		//   CADViewLib.TxPoint Center();
		public virtual CADViewLib.TxPoint Center()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("Center", AxHost.ActiveXInvokeKind.MethodInvoke);
			// Returns the control's TxPoint result as is.
			return ocx.Center();
		}

		//   bool HasPrevScale();
		public virtual bool HasPrevScale()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("HasPrevScale", AxHost.ActiveXInvokeKind.MethodInvoke);
			// Query forwarded to the control. PrevScale below does not consult it before
			// forwarding.
			return ocx.HasPrevScale();
		}

		//   bool Empty();
		public virtual bool Empty()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("Empty", AxHost.ActiveXInvokeKind.MethodInvoke);
			// Result comes straight from the control; the wrapper keeps no flag of its own for an
			// empty drawing.
			return ocx.Empty();
		}

		//   CADViewLib.TxRectLong PictureRect();
		public virtual CADViewLib.TxRectLong PictureRect()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("PictureRect", AxHost.ActiveXInvokeKind.MethodInvoke);
			// Returns the control's TxRectLong value unchanged.
			return ocx.PictureRect();
		}

		//   void PictureRepaint();
		public virtual void PictureRepaint()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("PictureRepaint", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.PictureRepaint();
		}

		//   void LoadFromIni(string );
		public virtual void LoadFromIni(string iniFileName)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("LoadFromIni", AxHost.ActiveXInvokeKind.MethodInvoke);
			// The INI file name is passed through. This wrapper opens no file itself, so all
			// reading happens in the control.
			ocx.LoadFromIni(iniFileName);
		}

		//   void SaveToIni(string );
		public virtual void SaveToIni(string iniFileName)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("SaveToIni", AxHost.ActiveXInvokeKind.MethodInvoke);
			// Counterpart of LoadFromIni: the name is forwarded unchanged and the control does the
			// writing.
			ocx.SaveToIni(iniFileName);
		}

		//   bool IsVectGraphic();
		public virtual bool IsVectGraphic()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("IsVectGraphic", AxHost.ActiveXInvokeKind.MethodInvoke);
			// Boolean answer taken directly from the control.
			return ocx.IsVectGraphic();
		}

		//   CADViewLib.tagFPoint CADCoords(int , int );
		public virtual CADViewLib.tagFPoint CADCoords(int x, int y)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("CADCoords", AxHost.ActiveXInvokeKind.MethodInvoke);
			// The integer x and y go to the control unchanged. Its tagFPoint result comes back as
			// a value, with no coordinate conversion here.
			return ocx.CADCoords(x, y);
		}

		//   void ExportToMetafile(string , int , int );
		public virtual void ExportToMetafile(string fileName, int aWidth, int aHeight)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("ExportToMetafile", AxHost.ActiveXInvokeKind.MethodInvoke);
			// File name and size arguments are forwarded without validation, so zero or negative
			// sizes reach the control as given.
			ocx.ExportToMetafile(fileName, aWidth, aHeight);
		}

		//   void ShowLayersDialog();
		public virtual void ShowLayersDialog()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("ShowLayersDialog", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.ShowLayersDialog();
		}

		//   void Popup(int , int );
		public virtual void Popup(int x, int y)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("Popup", AxHost.ActiveXInvokeKind.MethodInvoke);
			// Coordinates are passed as given. No conversion between client and screen coordinates
			// is done in this wrapper.
			ocx.Popup(x, y);
		}

		//   void Print();
		public virtual void Print()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("Print", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.Print();
		}

		//   void PrevScale();
		public virtual void PrevScale()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("PrevScale", AxHost.ActiveXInvokeKind.MethodInvoke);
			// Forwarded without checking HasPrevScale first, so the control decides what happens
			// when there is no previous scale.
			ocx.PrevScale();
		}

		//   void SaveToFileEx(string , bool , bool );
		public virtual void SaveToFileEx(string fileName, bool confirm, bool showSizeDialog)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("SaveToFileEx", AxHost.ActiveXInvokeKind.MethodInvoke);
			// Both flags are passed through as given. The wrapper shows no dialog of its own.
			ocx.SaveToFileEx(fileName, confirm, showSizeDialog);
		}

		//   void SaveToFile(string );
		public virtual void SaveToFile(string fileName)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("SaveToFile", AxHost.ActiveXInvokeKind.MethodInvoke);
			// Single-argument save; the file name is forwarded unchanged.
			ocx.SaveToFile(fileName);
		}

		//   void CloseFile();
		public virtual void CloseFile()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("CloseFile", AxHost.ActiveXInvokeKind.MethodInvoke);
			// Plain forward; FileName and other properties are not cleared by this wrapper.
			ocx.CloseFile();
		}

		//   void LoadFile(string );
		public virtual void LoadFile(string fileName)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("LoadFile", AxHost.ActiveXInvokeKind.MethodInvoke);
			// The file name goes to the control unchanged. No existence check or path handling
			// happens in this method.
			ocx.LoadFile(fileName);
		}

		//   int ScaleImage(bool , double , int , int );
		public virtual int ScaleImage(bool abs, double coef, int x, int y)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("ScaleImage", AxHost.ActiveXInvokeKind.MethodInvoke);
			// All four arguments go through unchanged, and the control's integer result is
			// returned as is.
			return ocx.ScaleImage(abs,coef,x,y);
		}

		//   void CheckUpdates();
		public virtual void CheckUpdates()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("CheckUpdates", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.CheckUpdates();
		}

		//   void ShowAbout();
		public virtual void ShowAbout()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("ShowAbout", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.ShowAbout();
		}

		//   void DoToolButtonClick(CADViewLib.TxToolButton );
		public virtual void DoToolButtonClick(CADViewLib.TxToolButton toolButton)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("DoToolButtonClick", AxHost.ActiveXInvokeKind.MethodInvoke);
			// Sends a TxToolButton value into the control. This is the inbound counterpart to the
			// OnToolButtonClick event.
			ocx.DoToolButtonClick(toolButton);
		}

		/// <summary>
		/// Connects the control's event source to a multicaster that holds a reference back to this
		/// wrapper. Any exception is swallowed, including the one that occurs when ocx is still
		/// null and the cookie cannot be made. In that case properties and methods still work but
		/// no sink is connected.
		/// </summary>
		protected override void CreateSink()
		{
			try
			{
				eventMulticaster = new AxCADViewXEventMulticaster(this);
				// typeof(ICADViewXEvents) selects the source interface to connect to. The cookie
				// holds the connection until Disconnect is called on it.
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(CADViewLib.ICADViewXEvents));
			}
			catch 
			{
			}
		}
		/// <summary>
		/// Closes the connection opened in CreateSink. A null cookie or a failing disconnect is
		/// absorbed by the empty catch, so teardown continues either way.
		/// </summary>
		protected override void DetachSink()
		{
			try
			{
				cookie.Disconnect();
			}
			catch 
			{
			}
		}
		/// <summary>
		/// Runs once AxHost has created the underlying control. GetOcx returns that object and the
		/// cast selects ICADViewX.
		/// </summary>
		protected override void AttachInterfaces()
		{
			try
			{
				// If the object does not support ICADViewX, the cast throws and the catch leaves
				// ocx null. From then on every guarded member throws InvalidActiveXStateException.
				ocx = (CADViewLib.ICADViewX) GetOcx();
			}
			catch 
			{
			}
		}
		/// <summary>
		/// Invokes OnAfterLoad subscribers with the sender and arguments exactly as received. With
		/// no subscribers the field is null and nothing happens.
		/// </summary>
		internal void RaiseOnOnAfterLoad(object sender, System.EventArgs e)
		{
			if (OnAfterLoadEvent != null) OnAfterLoadEvent(sender, e);
		}
		internal void RaiseOnOnBeforeLoad(object sender, System.EventArgs e)
		{
			if (OnBeforeLoadEvent != null) OnBeforeLoadEvent(sender, e);
		}
		/// <summary>
		/// Hands the mouse-move data object to subscribers as received, with no conversion to
		/// Windows Forms mouse arguments.
		/// </summary>
		internal void RaiseOnOnMouseMove(object sender, ICADViewXEvents_OnMouseMoveEvent e)
		{
			if (OnMouseMoveEvent != null) OnMouseMoveEvent(sender, e);
		}
		internal void RaiseOnOnMouseUp(object sender, ICADViewXEvents_OnMouseUpEvent e)
		{
			if (OnMouseUpEvent != null) OnMouseUpEvent(sender, e);
		}
		internal void RaiseOnOnMouseDown(object sender, ICADViewXEvents_OnMouseDownEvent e)
		{
			if (OnMouseDownEvent != null) OnMouseDownEvent(sender, e);
		}
		/// <summary>
		/// Progress data is passed through unchanged. How often this runs depends entirely on
		/// whoever calls this internal method.
		/// </summary>
		internal void RaiseOnOnProgress(object sender, ICADViewXEvents_OnProgressEvent e)
		{
			if (OnProgressEvent != null) OnProgressEvent(sender, e);
		}
		internal void RaiseOnOnToolButtonClick(object sender, ICADViewXEvents_OnToolButtonClickEvent e)
		{
			if (OnToolButtonClickEvent != null) OnToolButtonClickEvent(sender, e);
		}
		internal void RaiseOnOnMouseWheelUp(object sender, ICADViewXEvents_OnMouseWheelUpEvent e)
		{
			if (OnMouseWheelUpEvent != null) OnMouseWheelUpEvent(sender, e);
		}
		internal void RaiseOnOnMouseWheelDown(object sender, ICADViewXEvents_OnMouseWheelDownEvent e)
		{
			if (OnMouseWheelDownEvent != null) OnMouseWheelDownEvent(sender, e);
		}
		/// <summary>
		/// Raises the control's own paint notification. This is separate from the inherited Windows
		/// Forms Paint event.
		/// </summary>
		internal void RaiseOnOnPaint(object sender, System.EventArgs e)
		{
			if (OnPaintEvent != null) OnPaintEvent(sender, e);
		}
		/// <summary>
		/// Key data goes to subscribers as received. The inherited KeyPress event of the host is
		/// not raised here.
		/// </summary>
		internal void RaiseOnOnKeyPress(object sender, ICADViewXEvents_OnKeyPressEvent e)
		{
			if (OnKeyPressEvent != null) OnKeyPressEvent(sender, e);
		}
		internal void RaiseOnOnDeactivate(object sender, System.EventArgs e)
		{
			if (OnDeactivateEvent != null) OnDeactivateEvent(sender, e);
		}
		internal void RaiseOnOnDestroy(object sender, System.EventArgs e)
		{
			if (OnDestroyEvent != null) OnDestroyEvent(sender, e);
		}
		internal void RaiseOnOnDblClick(object sender, System.EventArgs e)
		{
			if (OnDblClickEvent != null) OnDblClickEvent(sender, e);
		}
		internal void RaiseOnOnCreate(object sender, System.EventArgs e)
		{
			if (OnCreateEvent != null) OnCreateEvent(sender, e);
		}
		internal void RaiseOnOnClick(object sender, System.EventArgs e)
		{
			if (OnClickEvent != null) OnClickEvent(sender, e);
		}
		/// <summary>
		/// Last of the raise helpers: a null check, then a direct call with the caller's sender and
		/// EventArgs.
		/// </summary>
		internal void RaiseOnOnActivate(object sender, System.EventArgs e)
		{
			if (OnActivateEvent != null) OnActivateEvent(sender, e);
		}
	}
}
