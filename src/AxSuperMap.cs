/*
 * Wraps the map control for Windows Forms. AxHost creates the control from the class id given to
 * the constructor. CreateSink then connects an AxSuperMapEventMulticaster to the control's
 * _DSuperMapEvents connection point, and DetachSink cuts that connection. Each of the control's 37
 * event calls has a public event here and an internal Raise method that fires it. Handlers get an
 * event object whose fields hold the call's values. For calls with ref parameters, values a
 * handler writes into those fields go back to the control, so a handler can cancel a draw or
 * replace a key.
 */
namespace AxSuperMapLib
{
	using System.Windows.Forms;

	/// <summary>
	/// Hosts the map control on a form. The control's events arrive through the
	/// AxSuperMapEventMulticaster sink and are raised here, with this control as sender.
	/// </summary>
	public class AxSuperMap : AxHost
	{
		/// <summary>
		/// The sink built in CreateSink, which is the only place that sets it. It stays null if the
		/// multicaster's constructor throws.
		/// </summary>
		private AxSuperMapEventMulticaster eventMulticaster;

		/// <summary>
		/// Connection between the sink and the OCX's event interface, kept so DetachSink can
		/// disconnect it. It stays null until a ConnectionPointCookie is built without throwing.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie;

		/// <summary>
		/// The class id is read from the type library's control class.
		/// </summary>
		public AxSuperMap() : base(typeof(SuperMapLib.SuperMapClass).GUID.ToString())
		{
		}

		/// <summary>
		/// Events for argument-less calls use System.EventHandler. The others use a delegate whose
		/// event object carries the call's parameters as fields, for example nIndex, bCancel and
		/// hdc for BeforeLayerDraw.
		/// </summary>
		public event System.EventHandler ReadyStateChange;
		public event _DSuperMapEvents_MouseDownEventHandler MouseDownEvent;
		public event _DSuperMapEvents_MouseMoveEventHandler MouseMoveEvent;
		public event _DSuperMapEvents_MouseUpEventHandler MouseUpEvent;
		public event System.EventHandler ClickEvent;
		public event System.EventHandler DblClick;
		public event _DSuperMapEvents_KeyDownEventHandler KeyDownEvent;
		public event _DSuperMapEvents_KeyPressEventHandler KeyPressEvent;
		public event _DSuperMapEvents_KeyUpEventHandler KeyUpEvent;
		public event _DSuperMapEvents_GeometrySelectedEventHandler GeometrySelected;
		public event _DSuperMapEvents_AfterMapDrawEventHandler AfterMapDraw;
		public event _DSuperMapEvents_BeforeMapDrawEventHandler BeforeMapDraw;
		public event _DSuperMapEvents_TrackingEventHandler Tracking;
		public event System.EventHandler Tracked;
		public event _DSuperMapEvents_ActionChangedEventHandler ActionChanged;
		/// <summary>
		/// A handler cancels a layer by setting bCancel. The control reads the value left after the
		/// last handler runs, so with handlers A (sets true) and B (sets false), the layer is
		/// drawn.
		/// </summary>
		public event _DSuperMapEvents_BeforeLayerDrawEventHandler BeforeLayerDraw;
		public event _DSuperMapEvents_DrawingCanceledEventHandler DrawingCanceled;
		public event _DSuperMapEvents_AfterLayerDrawEventHandler AfterLayerDraw;
		public event _DSuperMapEvents_BeforeTrackingLayerDrawEventHandler BeforeTrackingLayerDraw;
		public event _DSuperMapEvents_AfterTrackingLayerDrawEventHandler AfterTrackingLayerDraw;
		public event _DSuperMapEvents_BeforeGeometryDeletedEventHandler BeforeGeometryDeleted;
		public event _DSuperMapEvents_AfterGeometryModifiedEventHandler AfterGeometryModified;
		public event _DSuperMapEvents_AfterGeometryAddedEventHandler AfterGeometryAdded;
		public event _DSuperMapEvents_BeforeGeometryModifiedEventHandler BeforeGeometryModified;
		/// <summary>
		/// Handlers may overwrite dx, dy and dz to move the point the control keeps. For example,
		/// rounding to tens turns (123.4, 56.7, 8.9) into (120, 60, 10).
		/// </summary>
		public event _DSuperMapEvents_AfterPointInputEventHandler AfterPointInput;
		public event _DSuperMapEvents_OnCustomGeometryCreateEventHandler OnCustomGeometryCreate;
		public event _DSuperMapEvents_MouseWheelEventHandler MouseWheelEvent;
		public event _DSuperMapEvents_BeginEditHandleEventHandler BeginEditHandle;
		public event _DSuperMapEvents_MovingEditHandleEventHandler MovingEditHandle;
		public event _DSuperMapEvents_EndEditHandleEventHandler EndEditHandle;
		public event _DSuperMapEvents_BeforeGeometryDrawEventHandler BeforeGeometryDraw;
		public event _DSuperMapEvents_AfterGeometryDrawEventHandler AfterGeometryDraw;
		public event _DSuperMapEvents_EditHandleCanceledEventHandler EditHandleCanceled;
		public event _DSuperMapEvents_BeforeOutputTileImageEventHandler BeforeOutputTileImage;
		public event _DSuperMapEvents_EditTrackingEventHandler EditTracking;
		public event _DSuperMapEvents_MouseLeaveEventHandler MouseLeaveEvent;
		public event _DSuperMapEvents_MouseHoverEventHandler MouseHoverEvent;

		/// <summary>
		/// Hands the sink to the control's _DSuperMapEvents connection point once the control exists.
		/// </summary>
		protected override void CreateSink()
		{
			// Any failure is swallowed, so a missing or failing OCX leaves the form working but
			// with no control events reaching these handlers.
			try
			{
				// The multicaster is built before the cookie because the cookie registers this
				// object as the sink. It is given this host so the events it raises have this
				// control as sender.
				this.eventMulticaster = new AxSuperMapEventMulticaster(this);
				// GetOcx returns the created control object. The cookie subscribes the sink on the
				// connection point for _DSuperMapEvents, so the control's calls on that interface
				// land in the multicaster.
				this.cookie = new AxHost.ConnectionPointCookie(this.GetOcx(), this.eventMulticaster, typeof(SuperMapLib._DSuperMapEvents));
			}
			catch (System.Exception)
			{
			}
		}

		protected override void DetachSink()
		{
			try
			{
				// If CreateSink never set the cookie, this throws, and the catch below swallows it
				// along with any failure from Disconnect, so no exception leaves DetachSink.
				this.cookie.Disconnect();
			}
			catch (System.Exception)
			{
			}
		}

		/// <summary>
		/// Each Raise method fires its event with the sender and event object it is given. The ?.
		/// operator reads the delegate once, so with no subscriber nothing runs and the event
		/// object keeps the control's values.
		/// </summary>
		internal void RaiseOnReadyStateChange(object sender, System.EventArgs e)
		{
			// Handlers run in subscription order on the same event object, so a later handler sees
			// and can overwrite what an earlier one wrote. A handler that throws stops the
			// handlers after it.
			this.ReadyStateChange?.Invoke(sender, e);
		}

		internal void RaiseOnMouseDownEvent(object sender, _DSuperMapEvents_MouseDownEvent e)
		{
			this.MouseDownEvent?.Invoke(sender, e);
		}

		internal void RaiseOnMouseMoveEvent(object sender, _DSuperMapEvents_MouseMoveEvent e)
		{
			this.MouseMoveEvent?.Invoke(sender, e);
		}

		internal void RaiseOnMouseUpEvent(object sender, _DSuperMapEvents_MouseUpEvent e)
		{
			this.MouseUpEvent?.Invoke(sender, e);
		}

		internal void RaiseOnClickEvent(object sender, System.EventArgs e)
		{
			this.ClickEvent?.Invoke(sender, e);
		}

		internal void RaiseOnDblClick(object sender, System.EventArgs e)
		{
			this.DblClick?.Invoke(sender, e);
		}

		internal void RaiseOnKeyDownEvent(object sender, _DSuperMapEvents_KeyDownEvent e)
		{
			// Writing keyCode changes the key the control gets. Writing shift does not, because
			// shift reaches the control by value.
			this.KeyDownEvent?.Invoke(sender, e);
		}

		internal void RaiseOnKeyPressEvent(object sender, _DSuperMapEvents_KeyPressEvent e)
		{
			this.KeyPressEvent?.Invoke(sender, e);
		}

		internal void RaiseOnKeyUpEvent(object sender, _DSuperMapEvents_KeyUpEvent e)
		{
			this.KeyUpEvent?.Invoke(sender, e);
		}

		internal void RaiseOnGeometrySelected(object sender, _DSuperMapEvents_GeometrySelectedEvent e)
		{
			this.GeometrySelected?.Invoke(sender, e);
		}

		internal void RaiseOnAfterMapDraw(object sender, _DSuperMapEvents_AfterMapDrawEvent e)
		{
			this.AfterMapDraw?.Invoke(sender, e);
		}

		internal void RaiseOnBeforeMapDraw(object sender, _DSuperMapEvents_BeforeMapDrawEvent e)
		{
			this.BeforeMapDraw?.Invoke(sender, e);
		}

		internal void RaiseOnTracking(object sender, _DSuperMapEvents_TrackingEvent e)
		{
			this.Tracking?.Invoke(sender, e);
		}

		internal void RaiseOnTracked(object sender, System.EventArgs e)
		{
			this.Tracked?.Invoke(sender, e);
		}

		internal void RaiseOnActionChanged(object sender, _DSuperMapEvents_ActionChangedEvent e)
		{
			this.ActionChanged?.Invoke(sender, e);
		}

		internal void RaiseOnBeforeLayerDraw(object sender, _DSuperMapEvents_BeforeLayerDrawEvent e)
		{
			// The event object starts with bCancel set to the control's value, so a handler that
			// leaves it alone keeps the control's choice.
			this.BeforeLayerDraw?.Invoke(sender, e);
		}

		internal void RaiseOnDrawingCanceled(object sender, _DSuperMapEvents_DrawingCanceledEvent e)
		{
			this.DrawingCanceled?.Invoke(sender, e);
		}

		internal void RaiseOnAfterLayerDraw(object sender, _DSuperMapEvents_AfterLayerDrawEvent e)
		{
			this.AfterLayerDraw?.Invoke(sender, e);
		}

		internal void RaiseOnBeforeTrackingLayerDraw(object sender, _DSuperMapEvents_BeforeTrackingLayerDrawEvent e)
		{
			this.BeforeTrackingLayerDraw?.Invoke(sender, e);
		}

		internal void RaiseOnAfterTrackingLayerDraw(object sender, _DSuperMapEvents_AfterTrackingLayerDrawEvent e)
		{
			this.AfterTrackingLayerDraw?.Invoke(sender, e);
		}

		internal void RaiseOnBeforeGeometryDeleted(object sender, _DSuperMapEvents_BeforeGeometryDeletedEvent e)
		{
			this.BeforeGeometryDeleted?.Invoke(sender, e);
		}

		internal void RaiseOnAfterGeometryModified(object sender, _DSuperMapEvents_AfterGeometryModifiedEvent e)
		{
			this.AfterGeometryModified?.Invoke(sender, e);
		}

		internal void RaiseOnAfterGeometryAdded(object sender, _DSuperMapEvents_AfterGeometryAddedEvent e)
		{
			this.AfterGeometryAdded?.Invoke(sender, e);
		}

		internal void RaiseOnBeforeGeometryModified(object sender, _DSuperMapEvents_BeforeGeometryModifiedEvent e)
		{
			this.BeforeGeometryModified?.Invoke(sender, e);
		}

		internal void RaiseOnAfterPointInput(object sender, _DSuperMapEvents_AfterPointInputEvent e)
		{
			this.AfterPointInput?.Invoke(sender, e);
		}

		internal void RaiseOnOnCustomGeometryCreate(object sender, _DSuperMapEvents_OnCustomGeometryCreateEvent e)
		{
			this.OnCustomGeometryCreate?.Invoke(sender, e);
		}

		internal void RaiseOnMouseWheelEvent(object sender, _DSuperMapEvents_MouseWheelEvent e)
		{
			this.MouseWheelEvent?.Invoke(sender, e);
		}

		internal void RaiseOnBeginEditHandle(object sender, _DSuperMapEvents_BeginEditHandleEvent e)
		{
			this.BeginEditHandle?.Invoke(sender, e);
		}

		internal void RaiseOnMovingEditHandle(object sender, _DSuperMapEvents_MovingEditHandleEvent e)
		{
			this.MovingEditHandle?.Invoke(sender, e);
		}

		internal void RaiseOnEndEditHandle(object sender, _DSuperMapEvents_EndEditHandleEvent e)
		{
			this.EndEditHandle?.Invoke(sender, e);
		}

		internal void RaiseOnBeforeGeometryDraw(object sender, _DSuperMapEvents_BeforeGeometryDrawEvent e)
		{
			this.BeforeGeometryDraw?.Invoke(sender, e);
		}

		internal void RaiseOnAfterGeometryDraw(object sender, _DSuperMapEvents_AfterGeometryDrawEvent e)
		{
			this.AfterGeometryDraw?.Invoke(sender, e);
		}

		internal void RaiseOnEditHandleCanceled(object sender, _DSuperMapEvents_EditHandleCanceledEvent e)
		{
			this.EditHandleCanceled?.Invoke(sender, e);
		}

		internal void RaiseOnBeforeOutputTileImage(object sender, _DSuperMapEvents_BeforeOutputTileImageEvent e)
		{
			this.BeforeOutputTileImage?.Invoke(sender, e);
		}

		internal void RaiseOnEditTracking(object sender, _DSuperMapEvents_EditTrackingEvent e)
		{
			this.EditTracking?.Invoke(sender, e);
		}

		internal void RaiseOnMouseLeaveEvent(object sender, _DSuperMapEvents_MouseLeaveEvent e)
		{
			this.MouseLeaveEvent?.Invoke(sender, e);
		}

		internal void RaiseOnMouseHoverEvent(object sender, _DSuperMapEvents_MouseHoverEvent e)
		{
			this.MouseHoverEvent?.Invoke(sender, e);
		}
	}
}
