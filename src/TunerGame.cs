/*
 * XNA Game class that sizes the back buffer from Palette, loads two fonts and builds blank white
 * textures. Each Update first copies the frame time into static fields that other classes read,
 * such as AudioInput.ElapsedMs, then exits on Back. On the first Update it picks a microphone, and
 * it runs Visualizer.Update whenever AudioInput.HasSignal is true. Draw clears to black and calls
 * Visualizer.Draw inside one SpriteBatch pass.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;
using System.Diagnostics;
using System.Text;

namespace elvoNor
{
	/// <summary>
	/// This is the main type for your game
	/// </summary>
	public class TunerGame : Microsoft.Xna.Framework.Game
	{
		static double debounceStart;
		/// <summary>
		/// Adds the milliseconds elapsed since debounceStart, truncated toward zero, to
		/// GameState.Level().
		/// </summary>
		internal static int GetTickCount()
		{
			return GameState.Level() + (int)(TotalTime - debounceStart);
		}
		
		internal static SpriteBatch Sprites;
		/// <summary>
		/// Set at the start of every Update, so within a frame all readers see the same millisecond
		/// value. Draw does not refresh it.
		/// </summary>
		internal static double TotalTime;
		internal static GameTime CurrentTime;
		const int buttonHeight = 43;
		const int logoHeight = 30;
		
		internal static GraphicsDevice Device;
		internal static ContentManager ContentLoader;
		internal static Game GameInstance;
		bool firstUpdate = true;
		
		internal static bool HasTouchGesture()
		{
			return TouchPanel.IsGestureAvailable;
		}

		internal static bool IsBackPressed()
		{
			return GamePad.GetState(PlayerIndex.One).Buttons.Back == ButtonState.Pressed;
		}
		
		static Stopwatch fullTimeStopwatch = new Stopwatch(), frameStopwatch = new Stopwatch();
		
		/// <summary>
		/// Formatted once, when the type initializes, from local time with a format string taken
		/// from StringTable2.
		/// </summary>
		internal static string StartTimestamp = DateTime.Now.ToString(StringTable2.EncodedText119);
		
		static char separatorChar = '.';
		
		internal static StringBuilder Output = new StringBuilder();
		
		/// <summary>
		/// The top row is 43 high, and each button starts 4 pixels past the previous right edge:
		/// 0+146+4 = 150, then 300, 450, 450+151+4 = 605, and 755. bPause passes 6 as its text
		/// offset.
		/// </summary>
		static Button bMenu = new Button(0, 0, 146, buttonHeight, null, 0, Palette.ThemeTwo);
		static Button bLogo = new Button(20, 1 + buttonHeight, 20, 17, null, 0, Palette.ThemeTwo);
		static Button bConcertPitch = new Button(150, 0, 146, buttonHeight, null, 0, Palette.Theme);
		static Button bGrid = new Button(300, 0, 146, buttonHeight, null, 0, Palette.Theme);
		static Button bWave = new Button(450, 0, 151, buttonHeight, null, 0, Palette.ThemeTwo);
		static Vector2 waveWordPos = new Vector2(462, 10);
		static Button bPause = new Button(605, 0, 146, buttonHeight, null, 6, Palette.Theme);
		/// <summary>
		/// Derived from waveWordPos.Y, 10, giving 9 here and 8 for metroWordPos. waveWordPos must
		/// therefore be declared above both.
		/// </summary>
		static Vector2 pauseWordPos = new Vector2(626, waveWordPos.Y - 1);
		static Button bMetro = new Button(755, 0, 45, buttonHeight, null, 0, Palette.Theme);
		static Vector2 metroWordPos = new Vector2(765, waveWordPos.Y - 2);
		static Button buttonOutput = new Button(340, 350, 160, 90, null, 0, Palette.Theme);
		static Button bRateGrid = new Button(150, 190, 500, 100, null, 0, Palette.AltTheme);

		// Vectors for pair cent and other displays
		static Vector2 textPos = new Vector2(40, 414);
		/// <summary>
		/// Offsets from textPos (40, 414): sharp at x 110, flat at x 186, the small note at y 356,
		/// and its octave at x 192.
		/// </summary>
		static Vector2 sharpPos = new Vector2(textPos.X + 70, textPos.Y);
		static Vector2 flatPos = new Vector2(textPos.X + 146, textPos.Y);
		static Vector2 smallNotePos = new Vector2(textPos.X, textPos.Y - 58);
		static Vector2 smallNoteOctavePos = new Vector2(smallNotePos.X + 152, smallNotePos.Y);

		static Vector2 exactCentsPos = new Vector2(46, 44);

		internal static MovingAverage PitchHistory = new MovingAverage(30);
		internal static MovingAverage FreqHistory = new MovingAverage(30);
		internal static MovingAverage LevelHistory = new MovingAverage(30);

		GraphicsDeviceManager graphics;

		/// <summary>
		/// Publishes the instance and its ContentManager through static fields so static classes
		/// can reach them.
		/// </summary>
		public TunerGame()
		{
			graphics = new GraphicsDeviceManager(this);
			graphics.PreferredBackBufferWidth = Palette.Width;
			graphics.PreferredBackBufferHeight = Palette.Height;
			Content.RootDirectory = "Content";
			GameInstance = this;
			ContentLoader = Content;
		}

		/// <summary>
		/// AppSettings is initialized before base.Initialize, which in XNA calls LoadContent, so
		/// settings exist before any content is loaded.
		/// </summary>
		protected override void Initialize()
		{
			AppSettings.Initialize();
			base.Initialize();
		}

		protected override void LoadContent()
		{
			// Device must be set before Blank runs, because Blank creates textures on it.
			Device = GraphicsDevice;
			Sprites = new SpriteBatch(GraphicsDevice);
			Assets.SmallFont = Content.Load<SpriteFont>("SmallFont");
			Assets.TitleFont = Content.Load<SpriteFont>("TitleFont");
			Assets.Icon = Blank(Palette.Width, Palette.Height);
			Assets.Logo = Blank(1, 1);
			Assets.Particle = Blank(114, 38);

			// A white placeholder texture, tinted by whatever draws it.
			Texture2D Blank(int width, int height)
			{
				// SetData requires exactly width times height colors, so the array is sized to
				// match.
				Texture2D texture = new Texture2D(Device, width, height);
				Color[] data = new Color[width * height];
				Array.Fill(data, Color.White);
				texture.SetData(data);
				return texture;
			}
		}

		protected override void Update(GameTime gameTime)
		{
			CurrentTime = gameTime;
			TotalTime = gameTime.TotalGameTime.TotalMilliseconds;
			if (IsBackPressed())
				Exit();
			// The microphone is chosen only once. If no microphone is accepted, later updates do
			// not retry, and HasSignal still runs every frame.
			if (firstUpdate) {
				firstUpdate = false;
				AudioInput.Poll();
			}
			if (AudioInput.HasSignal())
				Visualizer.Update();
			base.Update(gameTime);
		}

		protected override void Draw(GameTime gameTime)
		{
			GraphicsDevice.Clear(Color.Black);
			// Visualizer.Draw runs between Begin and End, so its sprite calls go into this one
			// batch.
			Sprites.Begin();
			Visualizer.Draw();
			Sprites.End();
			base.Draw(gameTime);
		}
	}
}
