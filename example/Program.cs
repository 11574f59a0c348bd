namespace AxSuperMapExample
{
	using System;
	using AxSuperMapLib;

	/// <summary>
	/// Subscribes handlers on an AxSuperMap as a form would, then does the map control's part:
	/// it calls the sink through _DSuperMapEvents and prints what the control gets back.
	/// </summary>
	class Program
	{
		const short EscapeKey = 27;

		static void Main()
		{
			AxSuperMap map = new AxSuperMap();
			map.KeyDownEvent += (sender, e) => { if (e.keyCode == EscapeKey) e.keyCode = 0; };
			map.BeforeLayerDraw += (sender, e) => { if (e.nIndex == 1) e.bCancel = true; };
			map.AfterPointInput += (sender, e) =>
			{
				e.dx = Math.Round(e.dx / 10) * 10;
				e.dy = Math.Round(e.dy / 10) * 10;
				e.dz = Math.Round(e.dz / 10) * 10;
			};

			// CreateSink builds this sink on the control; the control then calls it through _DSuperMapEvents.
			SuperMapLib._DSuperMapEvents control = new AxSuperMapEventMulticaster(map);

			foreach (short key in new short[] { EscapeKey, (short)'A' })
			{
				short keyCode = key;
				control.KeyDown(ref keyCode, 0);
				Console.WriteLine("KeyDown {0}: the control gets key {1}", key, keyCode);
			}
			for (int layer = 0; layer < 3; layer++)
			{
				bool cancel = false;
				control.BeforeLayerDraw(layer, ref cancel, 0);
				Console.WriteLine("BeforeLayerDraw layer {0}: {1}", layer, cancel ? "cancelled" : "drawn");
			}
			double x = 123.4, y = 56.7, z = 8.9;
			control.AfterPointInput(ref x, ref y, ref z);
			Console.WriteLine("AfterPointInput (123.4, 56.7, 8.9): the control gets ({0}, {1}, {2})", x, y, z);
		}
	}
}
