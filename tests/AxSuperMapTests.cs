namespace AxSuperMapLib.Tests
{
	using SuperMapLib;
	using Xunit;

	/// <summary>
	/// Each test subscribes handlers on an AxSuperMap, builds the sink on it as CreateSink does, and
	/// calls the sink through _DSuperMapEvents as the map control does.
	/// </summary>
	public class AxSuperMapTests
	{
		private readonly AxSuperMap map = new AxSuperMap();

		private _DSuperMapEvents Control()
		{
			return new AxSuperMapEventMulticaster(this.map);
		}

		[Fact]
		public void KeyDownHandlerReplacesTheKeyTheControlGets()
		{
			object seen = null;
			this.map.KeyDownEvent += (sender, e) => { seen = sender; if (e.keyCode == 27) e.keyCode = 0; };
			short escape = 27, letter = 65;
			this.Control().KeyDown(ref escape, 0);
			this.Control().KeyDown(ref letter, 0);
			Assert.Equal(0, escape);
			Assert.Equal(65, letter);
			Assert.Same(this.map, seen);
		}
	}
}
