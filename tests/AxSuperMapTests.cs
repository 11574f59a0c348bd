/*
 * Tests the event path of AxSuperMap without a live OCX. The constructor builds the multicaster
 * directly, with no GetOcx call or connection cookie, and holds it only as _DSuperMapEvents, so
 * every call goes through the interface. The See handler records the sender and event object of
 * the last raise, and Saw turns that object's public fields into a space-separated string. Each
 * assertion therefore checks both the values and their order. Other tests subscribe lambdas that
 * write fields and then check the ref variables the control would get back.
 */
namespace AxSuperMapLib.Tests
{
	using System.Linq;
	using SuperMapLib;
	using Xunit;

	/// <summary>
	/// Each test subscribes handlers on an AxSuperMap, builds the sink on it as CreateSink does, and
	/// calls the sink through _DSuperMapEvents as the map control does.
	/// </summary>
	public class AxSuperMapTests
	{
		private readonly AxSuperMap map = new AxSuperMap();

		/// <summary>
		/// Typed as the interface, so the tests can reach only the members the control itself
		/// calls.
		/// </summary>
		private readonly _DSuperMapEvents control;

		/// <summary>
		/// Overwritten by every raise that See handles, so Saw must be read right after the call it
		/// checks.
		/// </summary>
		private object sender;

		private object args;

		public AxSuperMapTests()
		{
			// The same construction CreateSink performs, minus the cookie. No COM object is
			// needed, and the map is the sender of every raise.
			this.control = new AxSuperMapEventMulticaster(this.map);
		}

		/// <summary>
		/// A handler for any of the control's events: it keeps what it was raised with.
		/// </summary>
		private void See(object sender, object e)
		{
			// Taking object for the event lets one method group serve every event delegate, since
			// their event objects are reference types.
			this.sender = sender;
			this.args = e;
		}

		/// <summary>
		/// Checks that the last event came from the control, and gives its fields' values in order.
		/// </summary>
		private string Saw()
		{
			Assert.Same(this.map, this.sender);
			// Field values are joined with spaces. A bool prints as True or False, so
			// BeforeOutputTileImage with cancel true and 50 gives "True 50".
			return string.Join(" ", this.args.GetType().GetFields().Select(f => f.GetValue(this.args)));
		}

		[Fact]
		public void MouseEventsHandOnButtonShiftAndPosition()
		{
			this.map.MouseDownEvent += this.See;
			this.map.MouseMoveEvent += this.See;
			this.map.MouseUpEvent += this.See;
			this.map.MouseWheelEvent += this.See;
			this.map.MouseLeaveEvent += this.See;
			this.map.MouseHoverEvent += this.See;
			this.control.MouseDown(1, 2, 3, 4);
			Assert.Equal("1 2 3 4", this.Saw());
			this.control.MouseMove(5, 6, 7, 8);
			Assert.Equal("5 6 7 8", this.Saw());
			this.control.MouseUp(9, 10, 11, 12);
			Assert.Equal("9 10 11 12", this.Saw());
			// The 120 is the zDelta argument, which lands as the second value in the event object.
			this.control.MouseWheel(1, 120, 3, 4);
			Assert.Equal("1 120 3 4", this.Saw());
			this.control.MouseLeave(2, 3, 4, 5);
			Assert.Equal("2 3 4 5", this.Saw());
			this.control.MouseHover(6, 7, 8, 9);
			Assert.Equal("6 7 8 9", this.Saw());
		}

		[Fact]
		public void PlainNotificationsReachTheirEvents()
		{
			string raised = "";
			// Each handler appends its name only if the sender is the map itself, otherwise "?".
			// The Tracked handler adds no trailing space, so the string matches exactly.
			this.map.ReadyStateChange += (sender, e) => raised += sender == this.map ? "ReadyStateChange " : "?";
			this.map.ClickEvent += (sender, e) => raised += sender == this.map ? "Click " : "?";
			this.map.DblClick += (sender, e) => raised += sender == this.map ? "DblClick " : "?";
			this.map.Tracked += (sender, e) => raised += sender == this.map ? "Tracked" : "?";
			this.control.ReadyStateChange();
			this.control.Click();
			this.control.DblClick();
			this.control.Tracked();
			Assert.Equal("ReadyStateChange Click DblClick Tracked", raised);
		}

		[Fact]
		public void KeyHandlersReplaceTheKeysTheControlGets()
		{
			this.map.KeyDownEvent += this.See;
			// Subscribed after See, so See records the event before this handler remaps escape
			// (27) to 0.
			this.map.KeyDownEvent += (sender, e) => { if (e.keyCode == 27) e.keyCode = 0; };
			this.map.KeyUpEvent += (sender, e) => e.keyCode = 66;
			this.map.KeyPressEvent += (sender, e) => e.keyAscii = 97;
			short escape = 27, letter = 65, up = 65, ascii = 65;
			// The letter key with shift 1 is recorded as "65 1". The remap handler skips it
			// because 65 is not 27.
			this.control.KeyDown(ref letter, 1);
			Assert.Equal("65 1", this.Saw());
			this.control.KeyDown(ref escape, 0);
			this.control.KeyUp(ref up, 0);
			this.control.KeyPress(ref ascii);
			// After the calls: escape 27 became 0, letter stayed 65, KeyUp always writes 66, and
			// KeyPress always writes 97.
			Assert.Equal(new short[] { 0, 65, 66, 97 }, new[] { escape, letter, up, ascii });
		}

		[Fact]
		public void DrawingEventsHandOnTheirValuesAndCancel()
		{
			this.map.BeforeMapDraw += this.See;
			this.map.AfterMapDraw += this.See;
			this.map.AfterLayerDraw += this.See;
			this.map.AfterTrackingLayerDraw += this.See;
			this.map.AfterGeometryDraw += this.See;
			this.map.DrawingCanceled += this.See;
			this.control.BeforeMapDraw(11);
			Assert.Equal("11", this.Saw());
			this.control.AfterMapDraw(12);
			Assert.Equal("12", this.Saw());
			this.control.AfterLayerDraw(1, 13);
			Assert.Equal("1 13", this.Saw());
			this.control.AfterTrackingLayerDraw(14);
			Assert.Equal("14", this.Saw());
			this.control.AfterGeometryDraw(2, 3, 15);
			Assert.Equal("2 3 15", this.Saw());
			// seAction names no members, but any int casts to it and prints as its number, so 4
			// shows as "4".
			this.control.DrawingCanceled((seAction)4, 5);
			Assert.Equal("4 5", this.Saw());

			// Tracing the loop: layer 0 gets false, layer 1 gets true, layer 2 gets false. ref
			// layers[i] lets the control's variable be each array element.
			this.map.BeforeLayerDraw += (sender, e) => e.bCancel = e.nIndex == 1;
			bool[] layers = new bool[3];
			for (int i = 0; i < layers.Length; i++)
			{
				this.control.BeforeLayerDraw(i, ref layers[i], 16);
			}
			Assert.Equal(new[] { false, true, false }, layers);
			this.map.BeforeTrackingLayerDraw += (sender, e) => e.bCancel = true;
			this.map.BeforeGeometryDraw += (sender, e) => e.bCancel = true;
			bool trackingLayer = false, geometry = false;
			this.control.BeforeTrackingLayerDraw(ref trackingLayer, 17);
			this.control.BeforeGeometryDraw(ref geometry, 1, 2, 18);
			Assert.True(trackingLayer);
			Assert.True(geometry);
		}

		[Fact]
		public void GeometryEditsHandOnTheirValuesAndKeepCancelledGeometries()
		{
			this.map.GeometrySelected += this.See;
			this.map.AfterGeometryAdded += this.See;
			this.map.AfterGeometryModified += this.See;
			this.map.OnCustomGeometryCreate += this.See;
			this.control.GeometrySelected(3);
			Assert.Equal("3", this.Saw());
			this.control.AfterGeometryAdded(41);
			Assert.Equal("41", this.Saw());
			this.control.AfterGeometryModified(42);
			Assert.Equal("42", this.Saw());
			soGeoCustom custom = new soGeoCustom();
			this.control.OnCustomGeometryCreate(custom);
			// Called for its sender check only. The custom geometry is then compared by reference,
			// because its printed form would not tell two instances apart.
			this.Saw();
			Assert.Same(custom, ((_DSuperMapEvents_OnCustomGeometryCreateEvent)this.args).objCustomGeometry);

			// Only geometry 7 is refused. Both flags start false and come back true.
			this.map.BeforeGeometryDeleted += (sender, e) => e.bCancel = e.nGeometryID == 7;
			this.map.BeforeGeometryModified += (sender, e) => e.bCancel = e.nGeometryID == 7;
			bool deleted = false, modified = false;
			this.control.BeforeGeometryDeleted(ref deleted, 7);
			this.control.BeforeGeometryModified(ref modified, 7);
			Assert.True(deleted);
			Assert.True(modified);
		}

		[Fact]
		public void AfterPointInputHandlerSnapsThePointTheControlGets()
		{
			this.map.AfterPointInput += (sender, e) =>
			{
				// Tracing x: 123.4 / 10 = 12.34, which rounds to 12, giving 120. For y, 5.67
				// rounds to 6, giving 60. For z, 0.89 rounds to 1, giving 10.
				e.dx = System.Math.Round(e.dx / 10) * 10;
				e.dy = System.Math.Round(e.dy / 10) * 10;
				e.dz = System.Math.Round(e.dz / 10) * 10;
			};
			double x = 123.4, y = 56.7, z = 8.9;
			this.control.AfterPointInput(ref x, ref y, ref z);
			Assert.Equal(new[] { 120.0, 60.0, 10.0 }, new[] { x, y, z });
		}

		[Fact]
		public void TrackingEventsHandOnAllTheirValues()
		{
			this.map.Tracking += this.See;
			this.map.EditTracking += this.See;
			this.map.ActionChanged += this.See;
			// The seven values arrive in parameter order, ending with the button-clicked value 7.
			this.control.Tracking(1, 2, 3, 4, 5, 6, 7);
			Assert.Equal("1 2 3 4 5 6 7", this.Saw());
			this.control.EditTracking(8, 9, 10, 11, 12, 13, 14);
			Assert.Equal("8 9 10 11 12 13 14", this.Saw());
			this.control.ActionChanged(15);
			Assert.Equal("15", this.Saw());
		}

		[Fact]
		public void EditHandleEventsCancelAndHandOnHandleAndPosition()
		{
			this.map.EndEditHandle += this.See;
			this.map.EditHandleCanceled += this.See;
			this.control.EndEditHandle(1, 2, 3);
			Assert.Equal("1 2 3", this.Saw());
			this.control.EditHandleCanceled(4);
			Assert.Equal("4", this.Saw());

			// Only handle 5 is refused. Both flags start false, so true proves the handler's value
			// came back.
			this.map.BeginEditHandle += (sender, e) => e.bCancel = e.nHandle == 5;
			this.map.MovingEditHandle += (sender, e) => e.bCancel = e.nHandle == 5;
			bool begin = false, moving = false;
			this.control.BeginEditHandle(ref begin, 5, 6, 7);
			this.control.MovingEditHandle(ref moving, 5, 6, 7);
			Assert.True(begin);
			Assert.True(moving);
		}

		[Fact]
		public void BeforeOutputTileImageHandlerCancelsTheTile()
		{
			this.map.BeforeOutputTileImage += this.See;
			// See runs first but keeps a reference to the same object, so Saw reads bCancel after
			// this handler set it, which gives "True 50".
			this.map.BeforeOutputTileImage += (sender, e) => e.bCancel = e.nPercent == 50;
			bool cancel = false;
			this.control.BeforeOutputTileImage(ref cancel, 50);
			Assert.Equal("True 50", this.Saw());
			Assert.True(cancel);
		}

		[Fact]
		public void WithNoHandlerNoCallbackThrowsAndTheControlKeepsItsValues()
		{
			short keyCode = 65, keyAscii = 97, keyUp = 66;
			// Every bool starts true, so any ref value reset to false with no handler attached
			// would show in the last assertion.
			bool layer = true, trackingLayer = true, deleted = true, modified = true, begin = true, moving = true, geometry = true, tile = true;
			double x = 1.5, y = 2.5, z = 3.5;
			// Calls each of the 37 interface members once with no handlers subscribed. The test
			// passes only if none throws and every ref value returns unchanged.
			this.control.ReadyStateChange();
			this.control.MouseDown(1, 0, 2, 3);
			this.control.MouseMove(1, 0, 2, 3);
			this.control.MouseUp(1, 0, 2, 3);
			this.control.Click();
			this.control.DblClick();
			this.control.KeyDown(ref keyCode, 0);
			this.control.KeyPress(ref keyAscii);
			this.control.KeyUp(ref keyUp, 0);
			this.control.GeometrySelected(1);
			this.control.AfterMapDraw(0);
			this.control.BeforeMapDraw(0);
			this.control.Tracking(1, 2, 3, 4, 5, 6, 1);
			this.control.Tracked();
			this.control.ActionChanged(1);
			this.control.BeforeLayerDraw(0, ref layer, 0);
			this.control.DrawingCanceled((seAction)1, 0);
			this.control.AfterLayerDraw(0, 0);
			this.control.BeforeTrackingLayerDraw(ref trackingLayer, 0);
			this.control.AfterTrackingLayerDraw(0);
			this.control.BeforeGeometryDeleted(ref deleted, 1);
			this.control.AfterGeometryModified(1);
			this.control.AfterGeometryAdded(1);
			this.control.BeforeGeometryModified(ref modified, 1);
			this.control.AfterPointInput(ref x, ref y, ref z);
			this.control.OnCustomGeometryCreate(new soGeoCustom());
			this.control.MouseWheel(0, 120, 2, 3);
			this.control.BeginEditHandle(ref begin, 1, 2, 3);
			this.control.MovingEditHandle(ref moving, 1, 2, 3);
			this.control.EndEditHandle(1, 2, 3);
			this.control.BeforeGeometryDraw(ref geometry, 0, 1, 0);
			this.control.AfterGeometryDraw(0, 1, 0);
			this.control.EditHandleCanceled(1);
			this.control.BeforeOutputTileImage(ref tile, 50);
			this.control.EditTracking(1, 2, 3, 4, 5, 6, 1);
			this.control.MouseLeave(1, 0, 2, 3);
			this.control.MouseHover(1, 0, 2, 3);
			Assert.Equal(new short[] { 65, 97, 66 }, new[] { keyCode, keyAscii, keyUp });
			Assert.Equal(new[] { 1.5, 2.5, 3.5 }, new[] { x, y, z });
			Assert.All(new[] { layer, trackingLayer, deleted, modified, begin, moving, geometry, tile }, Assert.True);
		}

		[Fact]
		public void HandlersShareOneEventObjectAndTheLastValueWins()
		{
			bool secondSaw = false;
			this.map.BeforeLayerDraw += (sender, e) => e.bCancel = true;
			// The second handler sees the true written by the first, then writes false. The
			// control gets false because the last write wins.
			this.map.BeforeLayerDraw += (sender, e) => { secondSaw = e.bCancel; e.bCancel = false; };
			bool cancel = false;
			this.control.BeforeLayerDraw(0, ref cancel, 0);
			Assert.True(secondSaw);
			Assert.False(cancel);
		}

		[Fact]
		public void OnlyTheDocumentedValueTravelsBack()
		{
			// Each handler here writes only fields that came from by-value parameters. None of
			// those writes reaches the control, and the ref values stay at 65, 66, false and
			// false.
			this.map.KeyDownEvent += (sender, e) => e.shift = 4;
			this.map.KeyUpEvent += (sender, e) => e.shift = 4;
			this.map.BeginEditHandle += (sender, e) => { e.nHandle = 1; e.x = 1; e.y = 1; };
			this.map.BeforeOutputTileImage += (sender, e) => e.nPercent = 1;
			short down = 65, up = 66;
			bool begin = false, tile = false;
			this.control.KeyDown(ref down, 0);
			this.control.KeyUp(ref up, 0);
			this.control.BeginEditHandle(ref begin, 0, 0, 0);
			this.control.BeforeOutputTileImage(ref tile, 0);
			Assert.Equal(new short[] { 65, 66 }, new[] { down, up });
			Assert.False(begin);
			Assert.False(tile);
		}

		[Fact]
		public void BeforeGeometryDeletedStartsFromTheControlsCancelValue()
		{
			this.map.BeforeGeometryDeleted += this.See;
			// cancel starts true, and See records "True 9", so the event object starts from the
			// control's value. With no handler changing it, true comes back.
			bool cancel = true;
			this.control.BeforeGeometryDeleted(ref cancel, 9);
			Assert.Equal("True 9", this.Saw());
			Assert.True(cancel);
		}
	}
}
