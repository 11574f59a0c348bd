/*
 * Turns callbacks arriving through the SuperMapLib._DSuperMapEvents COM interface into .NET-style
 * calls on an AxSuperMap wrapper. Each interface method packs its arguments into a small
 * event-argument object and hands it to a matching RaiseOn... method on the parent, passing the
 * parent itself as sender. For callbacks with ref parameters, the method copies the chosen fields
 * back out of the argument object once the Raise call returns, so handlers can change what the
 * control receives. The argument classes hold no logic and keep no state between callbacks; the
 * only shared state is the parent reference fixed at construction.
 */
namespace AxSuperMapLib
{
	using System.Runtime.InteropServices;

	#region _DSuperMapEvents event class

	/// <summary>
	/// The argument classes are plain holders with public mutable fields, and each constructor
	/// copies its parameters in declaration order. Handlers may write to any field, but for the
	/// mouse events nothing is read back after the Raise call, so such writes never reach the
	/// control.
	/// </summary>
	public class _DSuperMapEvents_MouseDownEvent 
	{
		public short button;
		public short shift;
		public int x;
		public int y;
		public _DSuperMapEvents_MouseDownEvent(short button,short shift,int x,int y)
		{
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}
	/// <summary>
	/// Same shape as the mouse-down arguments, but a distinct type, so a handler for one mouse
	/// event cannot be attached to another.
	/// </summary>
	public class _DSuperMapEvents_MouseMoveEvent 
	{
		public short button;
		public short shift;
		public int x;
		public int y;
		public _DSuperMapEvents_MouseMoveEvent(short button,short shift,int x,int y)
		{
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}
	public class _DSuperMapEvents_MouseUpEvent 
	{
		public short button;
		public short shift;
		public int x;
		public int y;
		public _DSuperMapEvents_MouseUpEvent(short button,short shift,int x,int y)
		{
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}
	/// <summary>
	/// Only keyCode is copied back to the control after handlers run; a change to shift is dropped.
	/// </summary>
	public class _DSuperMapEvents_KeyDownEvent 
	{
		public short keyCode;
		public short shift;
		public _DSuperMapEvents_KeyDownEvent(short keyCode,short shift)
		{
			this.keyCode = keyCode;
			this.shift = shift;
		}
	}
	/// <summary>
	/// keyAscii is the single field here, and it is written back to the caller's ref parameter
	/// after the Raise call.
	/// </summary>
	public class _DSuperMapEvents_KeyPressEvent 
	{
		public short keyAscii;
		public _DSuperMapEvents_KeyPressEvent(short keyAscii)
		{
			this.keyAscii = keyAscii;
		}
	}
	/// <summary>
	/// Mirrors the key-down arguments: keyCode is copied back after handlers run, shift is not.
	/// </summary>
	public class _DSuperMapEvents_KeyUpEvent 
	{
		public short keyCode;
		public short shift;
		public _DSuperMapEvents_KeyUpEvent(short keyCode,short shift)
		{
			this.keyCode = keyCode;
			this.shift = shift;
		}
	}
	/// <summary>
	/// Carries the count exactly as the control supplied it; nothing is validated or copied back.
	/// </summary>
	public class _DSuperMapEvents_GeometrySelectedEvent 
	{
		public int nSelectedGeometryCount;
		public _DSuperMapEvents_GeometrySelectedEvent(int nSelectedGeometryCount)
		{
			this.nSelectedGeometryCount = nSelectedGeometryCount;
		}
	}
	/// <summary>
	/// Holds only the hdc value; unlike the layer-level before/after pair there is no cancel flag
	/// at map level.
	/// </summary>
	public class _DSuperMapEvents_AfterMapDrawEvent 
	{
		public int hdc;
		public _DSuperMapEvents_AfterMapDrawEvent(int hdc)
		{
			this.hdc = hdc;
		}
	}
	/// <summary>
	/// No bCancel field exists here, so handlers of the before-map-draw callback have no way to
	/// veto drawing through this object.
	/// </summary>
	public class _DSuperMapEvents_BeforeMapDrawEvent 
	{
		public int hdc;
		public _DSuperMapEvents_BeforeMapDrawEvent(int hdc)
		{
			this.hdc = hdc;
		}
	}
	/// <summary>
	/// Seven values, all doubles except nButtonClicked, stored unchanged; the x and y here are
	/// doubles, whereas the mouse events carry int coordinates.
	/// </summary>
	public class _DSuperMapEvents_TrackingEvent 
	{
		public double x;
		public double y;
		public double dCurrentLength;
		public double dCurrentAngle;
		public double dTotalLength;
		public double dTotalArea;
		public int nButtonClicked;
		public _DSuperMapEvents_TrackingEvent(double x,double y,double dCurrentLength,double dCurrentAngle,double dTotalLength,double dTotalArea,int nButtonClicked)
		{
			this.x = x;
			this.y = y;
			this.dCurrentLength = dCurrentLength;
			this.dCurrentAngle = dCurrentAngle;
			this.dTotalLength = dTotalLength;
			this.dTotalArea = dTotalArea;
			this.nButtonClicked = nButtonClicked;
		}
	}
	/// <summary>
	/// oldAction is kept as a plain int, while the drawing-canceled arguments use the typed
	/// SuperMapLib.seAction; no conversion between the two is done here.
	/// </summary>
	public class _DSuperMapEvents_ActionChangedEvent 
	{
		public int oldAction;
		public _DSuperMapEvents_ActionChangedEvent(int oldAction)
		{
			this.oldAction = oldAction;
		}
	}
	/// <summary>
	/// The incoming bCancel is the control's own value, so a handler that leaves it alone passes
	/// that value straight back.
	/// </summary>
	public class _DSuperMapEvents_BeforeLayerDrawEvent 
	{
		public int nIndex;
		/// <summary>
		/// The one field that is written back to the control, through the ref parameter of
		/// BeforeLayerDraw.
		/// </summary>
		public bool bCancel;
		public int hdc;
		public _DSuperMapEvents_BeforeLayerDrawEvent(int nIndex,bool bCancel,int hdc)
		{
			this.nIndex = nIndex;
			this.bCancel = bCancel;
			this.hdc = hdc;
		}
	}
	/// <summary>
	/// cancelAction keeps the control's SuperMapLib.seAction value as is; nIndex is an int copied
	/// alongside it.
	/// </summary>
	public class _DSuperMapEvents_DrawingCanceledEvent 
	{
		public SuperMapLib.seAction cancelAction;
		public int nIndex;
		public _DSuperMapEvents_DrawingCanceledEvent(SuperMapLib.seAction cancelAction,int nIndex)
		{
			this.cancelAction = cancelAction;
			this.nIndex = nIndex;
		}
	}
	public class _DSuperMapEvents_AfterLayerDrawEvent 
	{
		public int nIndex;
		public int hdc;
		public _DSuperMapEvents_AfterLayerDrawEvent(int nIndex,int hdc)
		{
			this.nIndex = nIndex;
			this.hdc = hdc;
		}
	}
	/// <summary>
	/// bCancel is copied back to the control after handlers run; hdc is not.
	/// </summary>
	public class _DSuperMapEvents_BeforeTrackingLayerDrawEvent 
	{
		public bool bCancel;
		public int hdc;
		public _DSuperMapEvents_BeforeTrackingLayerDrawEvent(bool bCancel,int hdc)
		{
			this.bCancel = bCancel;
			this.hdc = hdc;
		}
	}
	public class _DSuperMapEvents_AfterTrackingLayerDrawEvent 
	{
		public int hdc;
		public _DSuperMapEvents_AfterTrackingLayerDrawEvent(int hdc)
		{
			this.hdc = hdc;
		}
	}
	/// <summary>
	/// Setting bCancel in a handler is returned to the control through the ref parameter of
	/// BeforeGeometryDeleted; nGeometryID is read-only in effect.
	/// </summary>
	public class _DSuperMapEvents_BeforeGeometryDeletedEvent 
	{
		public bool bCancel;
		public int nGeometryID;
		public _DSuperMapEvents_BeforeGeometryDeletedEvent(bool bCancel,int nGeometryID)
		{
			this.bCancel = bCancel;
			this.nGeometryID = nGeometryID;
		}
	}
	public class _DSuperMapEvents_AfterGeometryModifiedEvent 
	{
		public int nGeometryID;
		public _DSuperMapEvents_AfterGeometryModifiedEvent(int nGeometryID)
		{
			this.nGeometryID = nGeometryID;
		}
	}
	public class _DSuperMapEvents_AfterGeometryAddedEvent 
	{
		public int nGeometryID;
		public _DSuperMapEvents_AfterGeometryAddedEvent(int nGeometryID)
		{
			this.nGeometryID = nGeometryID;
		}
	}
	/// <summary>
	/// Works like the before-delete arguments: only bCancel travels back to the control.
	/// </summary>
	public class _DSuperMapEvents_BeforeGeometryModifiedEvent 
	{
		public bool bCancel;
		public int nGeometryID;
		public _DSuperMapEvents_BeforeGeometryModifiedEvent(bool bCancel,int nGeometryID)
		{
			this.bCancel = bCancel;
			this.nGeometryID = nGeometryID;
		}
	}
	/// <summary>
	/// Worked example: the control passes (10.5, 20.0, 0.0); a handler sets dx to 11.0; after the
	/// Raise call the caller's three ref parameters hold (11.0, 20.0, 0.0).
	/// </summary>
	public class _DSuperMapEvents_AfterPointInputEvent 
	{
		/// <summary>
		/// These values are written back to the control after AfterPointInput handlers run.
		/// </summary>
		public double dx;
		public double dy;
		public double dz;
		public _DSuperMapEvents_AfterPointInputEvent(double dx,double dy,double dz)
		{
			this.dx = dx;
			this.dy = dy;
			this.dz = dz;
		}
	}
	public class _DSuperMapEvents_OnCustomGeometryCreateEvent 
	{
		public SuperMapLib.soGeoCustom objCustomGeometry;
		public _DSuperMapEvents_OnCustomGeometryCreateEvent(SuperMapLib.soGeoCustom objCustomGeometry)
		{
			this.objCustomGeometry = objCustomGeometry;
		}
	}
	/// <summary>
	/// The constructor takes shift first and has no button parameter, so its argument order differs
	/// from the other mouse events.
	/// </summary>
	public class _DSuperMapEvents_MouseWheelEvent 
	{
		public short shift;
		public short zDelta;
		public int x;
		public int y;
		public _DSuperMapEvents_MouseWheelEvent(short shift,short zDelta,int x,int y)
		{
			this.shift = shift;
			this.zDelta = zDelta;
			this.x = x;
			this.y = y;
		}
	}
	/// <summary>
	/// First of the edit-handle sequence; bCancel is the only field returned to the control.
	/// </summary>
	public class _DSuperMapEvents_BeginEditHandleEvent 
	{
		public bool bCancel;
		public int nHandle;
		public int x;
		public int y;
		public _DSuperMapEvents_BeginEditHandleEvent(bool bCancel,int nHandle,int x,int y)
		{
			this.bCancel = bCancel;
			this.nHandle = nHandle;
			this.x = x;
			this.y = y;
		}
	}
	/// <summary>
	/// Same fields as the begin-edit-handle arguments, and again only bCancel goes back to the
	/// control.
	/// </summary>
	public class _DSuperMapEvents_MovingEditHandleEvent 
	{
		public bool bCancel;
		public int nHandle;
		public int x;
		public int y;
		public _DSuperMapEvents_MovingEditHandleEvent(bool bCancel,int nHandle,int x,int y)
		{
			this.bCancel = bCancel;
			this.nHandle = nHandle;
			this.x = x;
			this.y = y;
		}
	}
	/// <summary>
	/// Has no bCancel, so a handler cannot refuse the end of a handle edit through this object.
	/// </summary>
	public class _DSuperMapEvents_EndEditHandleEvent 
	{
		public int nHandle;
		public int x;
		public int y;
		public _DSuperMapEvents_EndEditHandleEvent(int nHandle,int x,int y)
		{
			this.nHandle = nHandle;
			this.x = x;
			this.y = y;
		}
	}
	/// <summary>
	/// bCancel comes first in the constructor, ahead of the layer index, geometry ID and hdc; only
	/// bCancel is copied back.
	/// </summary>
	public class _DSuperMapEvents_BeforeGeometryDrawEvent 
	{
		public bool bCancel;
		public int nLayerIndex;
		public int nGeometryID;
		public int hdc;
		public _DSuperMapEvents_BeforeGeometryDrawEvent(bool bCancel,int nLayerIndex,int nGeometryID,int hdc)
		{
			this.bCancel = bCancel;
			this.nLayerIndex = nLayerIndex;
			this.nGeometryID = nGeometryID;
			this.hdc = hdc;
		}
	}
	/// <summary>
	/// Same data as the before-geometry-draw arguments minus bCancel; nothing is copied back.
	/// </summary>
	public class _DSuperMapEvents_AfterGeometryDrawEvent 
	{
		public int nLayerIndex;
		public int nGeometryID;
		public int hdc;
		public _DSuperMapEvents_AfterGeometryDrawEvent(int nLayerIndex,int nGeometryID,int hdc)
		{
			this.nLayerIndex = nLayerIndex;
			this.nGeometryID = nGeometryID;
			this.hdc = hdc;
		}
	}
	/// <summary>
	/// Carries only the handle number, with no position and no cancel flag.
	/// </summary>
	public class _DSuperMapEvents_EditHandleCanceledEvent 
	{
		public int nHandle;
		public _DSuperMapEvents_EditHandleCanceledEvent(int nHandle)
		{
			this.nHandle = nHandle;
		}
	}
	/// <summary>
	/// nPercent is a short passed through unchanged; only bCancel is written back to the control.
	/// </summary>
	public class _DSuperMapEvents_BeforeOutputTileImageEvent 
	{
		public bool bCancel;
		public short nPercent;
		public _DSuperMapEvents_BeforeOutputTileImageEvent(bool bCancel,short nPercent)
		{
			this.bCancel = bCancel;
			this.nPercent = nPercent;
		}
	}
	/// <summary>
	/// Same field layout as the tracking arguments but a separate type, so the two handler
	/// delegates cannot be swapped.
	/// </summary>
	public class _DSuperMapEvents_EditTrackingEvent 
	{
		public double x;
		public double y;
		public double dCurrentLength;
		public double dCurrentAngle;
		public double dTotalLength;
		public double dTotalArea;
		public int nButtonClicked;
		public _DSuperMapEvents_EditTrackingEvent(double x,double y,double dCurrentLength,double dCurrentAngle,double dTotalLength,double dTotalArea,int nButtonClicked)
		{
			this.x = x;
			this.y = y;
			this.dCurrentLength = dCurrentLength;
			this.dCurrentAngle = dCurrentAngle;
			this.dTotalLength = dTotalLength;
			this.dTotalArea = dTotalArea;
			this.nButtonClicked = nButtonClicked;
		}
	}
	/// <summary>
	/// Carries the same four values as the other mouse events; none of them is read back.
	/// </summary>
	public class _DSuperMapEvents_MouseLeaveEvent 
	{
		public short button;
		public short shift;
		public int x;
		public int y;
		public _DSuperMapEvents_MouseLeaveEvent(short button,short shift,int x,int y)
		{
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}
	/// <summary>
	/// As with mouse-leave, handler changes to these fields are never returned to the control.
	/// </summary>
	public class _DSuperMapEvents_MouseHoverEvent 
	{
		public short button;
		public short shift;
		public int x;
		public int y;
		public _DSuperMapEvents_MouseHoverEvent(short button,short shift,int x,int y)
		{
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}
	#endregion

	#region OCX delegate definition

	/// <summary>
	/// Each delegate pairs one argument class with an object sender; the multicaster always passes
	/// the AxSuperMap parent as that sender.
	/// </summary>
	public delegate void _DSuperMapEvents_MouseDownEventHandler(object sender, _DSuperMapEvents_MouseDownEvent e);
	public delegate void _DSuperMapEvents_MouseMoveEventHandler(object sender, _DSuperMapEvents_MouseMoveEvent e);
	public delegate void _DSuperMapEvents_MouseUpEventHandler(object sender, _DSuperMapEvents_MouseUpEvent e);
	public delegate void _DSuperMapEvents_KeyDownEventHandler(object sender, _DSuperMapEvents_KeyDownEvent e);
	public delegate void _DSuperMapEvents_KeyPressEventHandler(object sender, _DSuperMapEvents_KeyPressEvent e);
	public delegate void _DSuperMapEvents_KeyUpEventHandler(object sender, _DSuperMapEvents_KeyUpEvent e);
	public delegate void _DSuperMapEvents_GeometrySelectedEventHandler(object sender, _DSuperMapEvents_GeometrySelectedEvent e);
	public delegate void _DSuperMapEvents_AfterMapDrawEventHandler(object sender, _DSuperMapEvents_AfterMapDrawEvent e);
	public delegate void _DSuperMapEvents_BeforeMapDrawEventHandler(object sender, _DSuperMapEvents_BeforeMapDrawEvent e);
	public delegate void _DSuperMapEvents_TrackingEventHandler(object sender, _DSuperMapEvents_TrackingEvent e);
	public delegate void _DSuperMapEvents_ActionChangedEventHandler(object sender, _DSuperMapEvents_ActionChangedEvent e);
	public delegate void _DSuperMapEvents_BeforeLayerDrawEventHandler(object sender, _DSuperMapEvents_BeforeLayerDrawEvent e);
	public delegate void _DSuperMapEvents_DrawingCanceledEventHandler(object sender, _DSuperMapEvents_DrawingCanceledEvent e);
	public delegate void _DSuperMapEvents_AfterLayerDrawEventHandler(object sender, _DSuperMapEvents_AfterLayerDrawEvent e);
	public delegate void _DSuperMapEvents_BeforeTrackingLayerDrawEventHandler(object sender, _DSuperMapEvents_BeforeTrackingLayerDrawEvent e);
	public delegate void _DSuperMapEvents_AfterTrackingLayerDrawEventHandler(object sender, _DSuperMapEvents_AfterTrackingLayerDrawEvent e);
	public delegate void _DSuperMapEvents_BeforeGeometryDeletedEventHandler(object sender, _DSuperMapEvents_BeforeGeometryDeletedEvent e);
	public delegate void _DSuperMapEvents_AfterGeometryModifiedEventHandler(object sender, _DSuperMapEvents_AfterGeometryModifiedEvent e);
	public delegate void _DSuperMapEvents_AfterGeometryAddedEventHandler(object sender, _DSuperMapEvents_AfterGeometryAddedEvent e);
	public delegate void _DSuperMapEvents_BeforeGeometryModifiedEventHandler(object sender, _DSuperMapEvents_BeforeGeometryModifiedEvent e);
	public delegate void _DSuperMapEvents_AfterPointInputEventHandler(object sender, _DSuperMapEvents_AfterPointInputEvent e);
	public delegate void _DSuperMapEvents_OnCustomGeometryCreateEventHandler(object sender, _DSuperMapEvents_OnCustomGeometryCreateEvent e);
	public delegate void _DSuperMapEvents_MouseWheelEventHandler(object sender, _DSuperMapEvents_MouseWheelEvent e);
	public delegate void _DSuperMapEvents_BeginEditHandleEventHandler(object sender, _DSuperMapEvents_BeginEditHandleEvent e);
	public delegate void _DSuperMapEvents_MovingEditHandleEventHandler(object sender, _DSuperMapEvents_MovingEditHandleEvent e);
	public delegate void _DSuperMapEvents_EndEditHandleEventHandler(object sender, _DSuperMapEvents_EndEditHandleEvent e);
	public delegate void _DSuperMapEvents_BeforeGeometryDrawEventHandler(object sender, _DSuperMapEvents_BeforeGeometryDrawEvent e);
	public delegate void _DSuperMapEvents_AfterGeometryDrawEventHandler(object sender, _DSuperMapEvents_AfterGeometryDrawEvent e);
	public delegate void _DSuperMapEvents_EditHandleCanceledEventHandler(object sender, _DSuperMapEvents_EditHandleCanceledEvent e);
	public delegate void _DSuperMapEvents_BeforeOutputTileImageEventHandler(object sender, _DSuperMapEvents_BeforeOutputTileImageEvent e);
	public delegate void _DSuperMapEvents_EditTrackingEventHandler(object sender, _DSuperMapEvents_EditTrackingEvent e);
	public delegate void _DSuperMapEvents_MouseLeaveEventHandler(object sender, _DSuperMapEvents_MouseLeaveEvent e);
	public delegate void _DSuperMapEvents_MouseHoverEventHandler(object sender, _DSuperMapEvents_MouseHoverEvent e);
	#endregion

	#region AxSuperMapEventMulticaster event multicaster
	
	/// <summary>
	/// ClassInterfaceType.None stops COM interop from generating a class interface, so COM callers
	/// reach this object only through the _DSuperMapEvents interface it implements.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxSuperMapEventMulticaster : SuperMapLib._DSuperMapEvents
	{
	
		/// <summary>
		/// Set once in the constructor and read by every callback; it must be non-null before any
		/// callback arrives, because each method dereferences it with no check.
		/// </summary>
		private AxSuperMap parent;

		/// <summary>
		/// Stores the parent without further setup; nothing here subscribes the object to the
		/// control.
		/// </summary>
		public AxSuperMapEventMulticaster(AxSuperMap parent)
		{
			this.parent = parent;
		}
	
		/// <summary>
		/// Builds a fresh EventArgs on each call; this Raise method, like several others, has no
		/// Event suffix in its name.
		/// </summary>
		public virtual void ReadyStateChange()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnReadyStateChange(parent, e);
		}
	
	
		/// <summary>
		/// Pattern for every callback without ref parameters: build the argument object, call the
		/// parent's Raise method, and return without reading anything back.
		/// </summary>
		public virtual void MouseDown(short button, short shift, int x, int y)
		{
			_DSuperMapEvents_MouseDownEvent e = new _DSuperMapEvents_MouseDownEvent(button, shift, x, y);
			parent.RaiseOnMouseDownEvent(parent, e);
		}
	
		public virtual void MouseMove(short button, short shift, int x, int y)
		{
			_DSuperMapEvents_MouseMoveEvent e = new _DSuperMapEvents_MouseMoveEvent(button, shift, x, y);
			parent.RaiseOnMouseMoveEvent(parent, e);
		}
	
		public virtual void MouseUp(short button, short shift, int x, int y)
		{
			_DSuperMapEvents_MouseUpEvent e = new _DSuperMapEvents_MouseUpEvent(button, shift, x, y);
			parent.RaiseOnMouseUpEvent(parent, e);
		}
	
		public virtual void Click()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnClickEvent(parent, e);
		}
	
		public virtual void DblClick()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnDblClick(parent, e);
		}
	
		/// <summary>
		/// Example: the control passes keyCode 65; a handler sets e.keyCode to 0; after the Raise
		/// call the ref parameter becomes 0. If a handler throws, the copy-back line never runs and
		/// keyCode keeps 65.
		/// </summary>
		public virtual void KeyDown(ref short keyCode, short shift)
		{
			_DSuperMapEvents_KeyDownEvent e = new _DSuperMapEvents_KeyDownEvent(keyCode, shift);
			parent.RaiseOnKeyDownEvent(parent, e);
			keyCode = e.keyCode;
		}
	
		/// <summary>
		/// Copies e.keyAscii back into the ref parameter after handlers run, so the control sees
		/// the last value stored in the argument object.
		/// </summary>
		public virtual void KeyPress(ref short keyAscii)
		{
			_DSuperMapEvents_KeyPressEvent e = new _DSuperMapEvents_KeyPressEvent(keyAscii);
			parent.RaiseOnKeyPressEvent(parent, e);
			keyAscii = e.keyAscii;
		}
	
		/// <summary>
		/// Same copy-back as KeyDown: keyCode is returned, shift is passed by value and cannot
		/// change.
		/// </summary>
		public virtual void KeyUp(ref short keyCode, short shift)
		{
			_DSuperMapEvents_KeyUpEvent e = new _DSuperMapEvents_KeyUpEvent(keyCode, shift);
			parent.RaiseOnKeyUpEvent(parent, e);
			keyCode = e.keyCode;
		}
	
		public virtual void GeometrySelected(int nSelectedGeometryCount)
		{
			_DSuperMapEvents_GeometrySelectedEvent e = new _DSuperMapEvents_GeometrySelectedEvent(nSelectedGeometryCount);
			parent.RaiseOnGeometrySelected(parent, e);
		}
	
		public virtual void AfterMapDraw(int hdc)
		{
			_DSuperMapEvents_AfterMapDrawEvent e = new _DSuperMapEvents_AfterMapDrawEvent(hdc);
			parent.RaiseOnAfterMapDraw(parent, e);
		}
	
		public virtual void BeforeMapDraw(int hdc)
		{
			_DSuperMapEvents_BeforeMapDrawEvent e = new _DSuperMapEvents_BeforeMapDrawEvent(hdc);
			parent.RaiseOnBeforeMapDraw(parent, e);
		}
	
		public virtual void Tracking(double x, double y, double dCurrentLength, double dCurrentAngle, double dTotalLength, double dTotalArea, int nButtonClicked)
		{
			_DSuperMapEvents_TrackingEvent e = new _DSuperMapEvents_TrackingEvent(x, y, dCurrentLength, dCurrentAngle, dTotalLength, dTotalArea, nButtonClicked);
			parent.RaiseOnTracking(parent, e);
		}
	
		/// <summary>
		/// Another parameterless callback; it creates a new EventArgs each time instead of reusing
		/// one.
		/// </summary>
		public virtual void Tracked()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnTracked(parent, e);
		}
	
		public virtual void ActionChanged(int oldAction)
		{
			_DSuperMapEvents_ActionChangedEvent e = new _DSuperMapEvents_ActionChangedEvent(oldAction);
			parent.RaiseOnActionChanged(parent, e);
		}
	
		/// <summary>
		/// Example: the control passes bCancel false; a handler sets e.bCancel to true; after
		/// RaiseOnBeforeLayerDraw returns, the ref parameter is set to true, so the control sees
		/// the cancel.
		/// </summary>
		public virtual void BeforeLayerDraw(int nIndex, ref bool bCancel, int hdc)
		{
			_DSuperMapEvents_BeforeLayerDrawEvent e = new _DSuperMapEvents_BeforeLayerDrawEvent(nIndex, bCancel, hdc);
			parent.RaiseOnBeforeLayerDraw(parent, e);
			bCancel = e.bCancel;
		}
	
		public virtual void DrawingCanceled(SuperMapLib.seAction cancelAction, int nIndex)
		{
			_DSuperMapEvents_DrawingCanceledEvent e = new _DSuperMapEvents_DrawingCanceledEvent(cancelAction, nIndex);
			parent.RaiseOnDrawingCanceled(parent, e);
		}
	
		public virtual void AfterLayerDraw(int nIndex, int hdc)
		{
			_DSuperMapEvents_AfterLayerDrawEvent e = new _DSuperMapEvents_AfterLayerDrawEvent(nIndex, hdc);
			parent.RaiseOnAfterLayerDraw(parent, e);
		}
	
		/// <summary>
		/// Same cancel round trip as BeforeLayerDraw, for the tracking layer; hdc is not returned.
		/// </summary>
		public virtual void BeforeTrackingLayerDraw(ref bool bCancel, int hdc)
		{
			_DSuperMapEvents_BeforeTrackingLayerDrawEvent e = new _DSuperMapEvents_BeforeTrackingLayerDrawEvent(bCancel, hdc);
			parent.RaiseOnBeforeTrackingLayerDraw(parent, e);
			bCancel = e.bCancel;
		}
	
		public virtual void AfterTrackingLayerDraw(int hdc)
		{
			_DSuperMapEvents_AfterTrackingLayerDrawEvent e = new _DSuperMapEvents_AfterTrackingLayerDrawEvent(hdc);
			parent.RaiseOnAfterTrackingLayerDraw(parent, e);
		}
	
		/// <summary>
		/// bCancel is copied back only after the Raise call has returned; an exception from a
		/// handler leaves the control's value untouched.
		/// </summary>
		public virtual void BeforeGeometryDeleted(ref bool bCancel, int nGeometryID)
		{
			_DSuperMapEvents_BeforeGeometryDeletedEvent e = new _DSuperMapEvents_BeforeGeometryDeletedEvent(bCancel, nGeometryID);
			parent.RaiseOnBeforeGeometryDeleted(parent, e);
			bCancel = e.bCancel;
		}
	
		public virtual void AfterGeometryModified(int nGeometryID)
		{
			_DSuperMapEvents_AfterGeometryModifiedEvent e = new _DSuperMapEvents_AfterGeometryModifiedEvent(nGeometryID);
			parent.RaiseOnAfterGeometryModified(parent, e);
		}
	
		public virtual void AfterGeometryAdded(int nGeometryID)
		{
			_DSuperMapEvents_AfterGeometryAddedEvent e = new _DSuperMapEvents_AfterGeometryAddedEvent(nGeometryID);
			parent.RaiseOnAfterGeometryAdded(parent, e);
		}
	
		public virtual void BeforeGeometryModified(ref bool bCancel, int nGeometryID)
		{
			_DSuperMapEvents_BeforeGeometryModifiedEvent e = new _DSuperMapEvents_BeforeGeometryModifiedEvent(bCancel, nGeometryID);
			parent.RaiseOnBeforeGeometryModified(parent, e);
			bCancel = e.bCancel;
		}
	
		/// <summary>
		/// All three coordinates are copied back in order dx, dy, dz, and all of them after the
		/// Raise call, so handlers see the original values and the control sees the final ones.
		/// </summary>
		public virtual void AfterPointInput(ref double dx, ref double dy, ref double dz)
		{
			_DSuperMapEvents_AfterPointInputEvent e = new _DSuperMapEvents_AfterPointInputEvent(dx, dy, dz);
			parent.RaiseOnAfterPointInput(parent, e);
			dx = e.dx;
			dy = e.dy;
			dz = e.dz;
		}
	
		/// <summary>
		/// The geometry object goes into the argument class as received; the parameter is not ref,
		/// so a handler that replaces e.objCustomGeometry does not change what the control holds.
		/// </summary>
		public virtual void OnCustomGeometryCreate(SuperMapLib.soGeoCustom objCustomGeometry)
		{
			_DSuperMapEvents_OnCustomGeometryCreateEvent e = new _DSuperMapEvents_OnCustomGeometryCreateEvent(objCustomGeometry);
			// The parent method name repeats On, as in RaiseOnOnCustomGeometryCreate; it is used
			// exactly as the parent names it.
			parent.RaiseOnOnCustomGeometryCreate(parent, e);
		}
	
		/// <summary>
		/// Forwards shift, zDelta, x and y in the same order the control gives them, which matches
		/// the wheel argument class's constructor.
		/// </summary>
		public virtual void MouseWheel(short shift, short zDelta, int x, int y)
		{
			_DSuperMapEvents_MouseWheelEvent e = new _DSuperMapEvents_MouseWheelEvent(shift, zDelta, x, y);
			parent.RaiseOnMouseWheelEvent(parent, e);
		}
	
		/// <summary>
		/// Handlers can set bCancel to refuse the start of a handle edit; the value is copied back
		/// after the Raise call.
		/// </summary>
		public virtual void BeginEditHandle(ref bool bCancel, int nHandle, int x, int y)
		{
			_DSuperMapEvents_BeginEditHandleEvent e = new _DSuperMapEvents_BeginEditHandleEvent(bCancel, nHandle, x, y);
			parent.RaiseOnBeginEditHandle(parent, e);
			bCancel = e.bCancel;
		}
	
		/// <summary>
		/// Runs the same cancel round trip as BeginEditHandle, for each moving callback the control
		/// sends.
		/// </summary>
		public virtual void MovingEditHandle(ref bool bCancel, int nHandle, int x, int y)
		{
			_DSuperMapEvents_MovingEditHandleEvent e = new _DSuperMapEvents_MovingEditHandleEvent(bCancel, nHandle, x, y);
			parent.RaiseOnMovingEditHandle(parent, e);
			bCancel = e.bCancel;
		}
	
		public virtual void EndEditHandle(int nHandle, int x, int y)
		{
			_DSuperMapEvents_EndEditHandleEvent e = new _DSuperMapEvents_EndEditHandleEvent(nHandle, x, y);
			parent.RaiseOnEndEditHandle(parent, e);
		}
	
		/// <summary>
		/// Only bCancel returns to the control; the layer index, geometry ID and hdc are passed by
		/// value.
		/// </summary>
		public virtual void BeforeGeometryDraw(ref bool bCancel, int nLayerIndex, int nGeometryID, int hdc)
		{
			_DSuperMapEvents_BeforeGeometryDrawEvent e = new _DSuperMapEvents_BeforeGeometryDrawEvent(bCancel, nLayerIndex, nGeometryID, hdc);
			parent.RaiseOnBeforeGeometryDraw(parent, e);
			bCancel = e.bCancel;
		}
	
		public virtual void AfterGeometryDraw(int nLayerIndex, int nGeometryID, int hdc)
		{
			_DSuperMapEvents_AfterGeometryDrawEvent e = new _DSuperMapEvents_AfterGeometryDrawEvent(nLayerIndex, nGeometryID, hdc);
			parent.RaiseOnAfterGeometryDraw(parent, e);
		}
	
		public virtual void EditHandleCanceled(int nHandle)
		{
			_DSuperMapEvents_EditHandleCanceledEvent e = new _DSuperMapEvents_EditHandleCanceledEvent(nHandle);
			parent.RaiseOnEditHandleCanceled(parent, e);
		}
	
		/// <summary>
		/// Copies bCancel back after handlers run; nPercent is passed by value, so changes to it
		/// stay in the argument object.
		/// </summary>
		public virtual void BeforeOutputTileImage(ref bool bCancel, short nPercent)
		{
			_DSuperMapEvents_BeforeOutputTileImageEvent e = new _DSuperMapEvents_BeforeOutputTileImageEvent(bCancel, nPercent);
			parent.RaiseOnBeforeOutputTileImage(parent, e);
			bCancel = e.bCancel;
		}
	
		/// <summary>
		/// Builds a separate EditTracking argument object rather than reusing the tracking type,
		/// and reads nothing back.
		/// </summary>
		public virtual void EditTracking(double x, double y, double dCurrentLength, double dCurrentAngle, double dTotalLength, double dTotalArea, int nButtonClicked)
		{
			_DSuperMapEvents_EditTrackingEvent e = new _DSuperMapEvents_EditTrackingEvent(x, y, dCurrentLength, dCurrentAngle, dTotalLength, dTotalArea, nButtonClicked);
			parent.RaiseOnEditTracking(parent, e);
		}

		public virtual void MouseLeave(short button, short shift, int x, int y)
		{
			_DSuperMapEvents_MouseLeaveEvent e = new _DSuperMapEvents_MouseLeaveEvent(button, shift, x, y);
			parent.RaiseOnMouseLeaveEvent(parent, e);
		}

		/// <summary>
		/// Last callback in the class; like the other mouse callbacks it forwards its four values
		/// and returns nothing to the control.
		/// </summary>
		public virtual void MouseHover(short button, short shift, int x, int y)
		{
			_DSuperMapEvents_MouseHoverEvent e = new _DSuperMapEvents_MouseHoverEvent(button, shift, x, y);
			parent.RaiseOnMouseHoverEvent(parent, e);
		}
	}
	#endregion
}
