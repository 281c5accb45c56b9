// The stand-in's state is static: the tests stay in one class, run one at a time, each setting what it reads.
using UnityEngine;
using Xunit;

public class JobTests
{
	/// <summary>
	/// Each channel is 79/255, about 0.31, with alpha 128. Assert.Equal on this record compares
	/// floats exactly, so a script must produce the same values as this conversion.
	/// </summary>
	static readonly Color Pressed = new Color32(79, 79, 79, 128);

	/// <summary>
	/// Values are compared pairwise within 0.01, as far as expected reaches: extra actual values
	/// are ignored, and fewer values throw.
	/// </summary>
	static void Near(float[] expected, params float[] actual)
	{
		for (int i = 0; i < expected.Length; i++)
			Assert.Equal(expected[i], actual[i], 0.01f);
	}

	static void Near(float[] expected, Rect inset) => Near(expected, inset.x, inset.y, inset.width, inset.height);

	[Fact]
	public void SplashBrightensHoldsFadesToBlackThenLoadsLoading()
	{
		// The state is reset here because earlier tests may have left it set. timeScale starts at
		// 0 so the assertion can show that Start sets it to 1.
		Screen.width = 1280; Screen.height = 720;
		Time.timeScale = 0;
		Application.loaded = null;
		var screen = new splash();
		screen.guiTexture.color = new Color32(0, 0, 0, 128);
		screen.Start();
		Assert.Equal(1, Time.timeScale);
		Near(new[] { -687.43f, -376.18f, 1374.87f, 752.35f }, screen.guiTexture.pixelInset);
		// Frames 1 to 339 must not load anything, and red is checked at three points: 100 at frame
		// 50, about 150 at frame 150, and about 50 at frame 250.
		for (int frame = 1; frame < 340; frame++)
		{
			screen.Update();
			float red = screen.guiTexture.color.r * 255;
			if (frame == 50) Assert.Equal(100, red, 0.01f);
			if (frame == 150) Assert.InRange(red, 150, 152.01f);
			if (frame == 250) Assert.InRange(red, 48, 52.01f);
			Assert.Null(Application.loaded);
		}
		// Loading may come as late as frame 360; the loop stops at the first load, so no Update
		// runs after it.
		for (int frame = 340; frame <= 360 && Application.loaded == null; frame++)
			screen.Update();
		Assert.Equal("Loading", Application.loaded);
		// The colour must return exactly to the starting half-transparent black.
		Assert.Equal(new Color32(0, 0, 0, 128), screen.guiTexture.color);
	}

	[Fact]
	public void MenuStartRestoresTimeDarkensOnPressAndLoadsCarSelectOnRelease()
	{
		Screen.width = 1280; Screen.height = 720;
		Time.timeScale = 0;
		Application.loaded = null;
		var button = new start();
		// timeScale must already be 1 after Awake, before Start runs.
		button.Awake();
		Assert.Equal(1, Time.timeScale);
		button.Start();
		Near(new[] { -106f, -50f, 213f, 60f }, button.guiTexture.pixelInset);
		button.OnMouseDown();
		Assert.Equal(Pressed, button.guiTexture.color);
		// A press alone must not load a level; only the release does.
		Assert.Null(Application.loaded);
		button.OnMouseUp();
		Assert.Equal("Arabasec", Application.loaded);
	}

	[Fact]
	public void BackArrowStepsDownToTheFirstCarAndLeavesOtherValues()
	{
		Color dark = new Color32(60, 60, 60, 128), normal = new Color32(128, 128, 128, 128);
		var arrow = new solcevir();
		// Starting from 4, each tap is followed by Update, and the value must step down 3, 2, 1
		// and then stay at 1, showing the dark colour only at 1.
		PlayerPrefs.SetInt("arabaacilis", 4);
		foreach (int expected in new[] { 3, 2, 1, 1 })
		{
			arrow.OnMouseUp();
			arrow.Update();
			Assert.Equal(expected, PlayerPrefs.GetInt("arabaacilis"));
			Assert.Equal(expected == 1 ? dark : normal, arrow.guiTexture.color);
		}
		// A value of 7 must be left as it is, with the normal colour.
		PlayerPrefs.SetInt("arabaacilis", 7);
		arrow.OnMouseUp();
		arrow.Update();
		Assert.Equal(7, PlayerPrefs.GetInt("arabaacilis"));
		Assert.Equal(normal, arrow.guiTexture.color);
	}

	[Fact]
	public void CarSelectStartDarkensOnPressAndLoadsGameOnRelease()
	{
		Application.loaded = null;
		// Start is never called here, so press and release must work without it.
		var button = new start2();
		button.OnMouseDown();
		Assert.Equal(Pressed, button.guiTexture.color);
		button.OnMouseUp();
		Assert.Equal("Game", Application.loaded);
	}

	[Fact]
	public void ScoreLabelsScaleFontAndOffsetsWithTheScreen()
	{
		Screen.width = 1280; Screen.height = 720;
		var score = new ScoreText();
		score.Start();
		var digits = new skorrakam();
		digits.Start();
		// At a height of 720, both labels expect a font size of 53.
		Assert.Equal(53, score.guiText.fontSize);
		Assert.Equal(53, digits.guiText.fontSize);
		Near(new[] { -610.4f, 352.08f }, score.guiText.pixelOffset.x, score.guiText.pixelOffset.y);
		Near(new[] { -612.44f, 300f }, digits.guiText.pixelOffset.x, digits.guiText.pixelOffset.y);
	}

	[Fact]
	public void ShadowOverlaysLayTheirInsetsFromTheScreen()
	{
		// This uses a 1200 by 800 screen, unlike the 1280 by 720 of the other tests.
		Screen.width = 1200; Screen.height = 800;
		var carSelect = new ShadowOverlayCarSelect();
		carSelect.Start();
		var left = new ShadowOverlayLeft();
		left.Start();
		var topLeft = new ShadowOverlayTopLeft();
		topLeft.Start();
		var wide = new ShadowOverlayWide();
		wide.Start();
		Near(new[] { -700.12f, -200f, 1400.23f, 422.39f }, carSelect.guiTexture.pixelInset);
		Near(new[] { -800f, 266f, 444.12f, 177.78f }, left.guiTexture.pixelInset);
		Near(new[] { -100f, -215.58f, 200f, 144.46f }, topLeft.guiTexture.pixelInset);
		Near(new[] { -900.23f, -555.56f, 1801.8f, 1111.11f }, wide.guiTexture.pixelInset);
	}

	[Fact]
	public void BackKeyKeepsTheScreenAwakeAndQuitsOnlyOnEscape()
	{
		Screen.sleepTimeout = 0;
		Application.quit = false;
		Input.keyDown = null;
		var backKey = new telefoncikis();
		backKey.Update();
		// Update must set NeverSleep even when no key is down.
		Assert.Equal(-1, Screen.sleepTimeout);
		Assert.False(Application.quit);
		Input.keyDown = KeyCode.Escape;
		backKey.Update();
		Assert.True(Application.quit);
	}

	[Fact]
	public void RoadCleanerDestroysOnlyTerrainClones()
	{
		var cleaner = new yolsilen();
		var spent = new GameObject { name = "Terrain(Clone)" };
		var original = new GameObject { name = "Terrain" };
		cleaner.OnTriggerEnter(new Collider { gameObject = spent });
		// A GameObject named plain "Terrain" must survive; only "Terrain(Clone)" is expected to be
		// destroyed.
		cleaner.OnTriggerEnter(new Collider { gameObject = original });
		Assert.True(spent.destroyed);
		Assert.False(original.destroyed);
	}
}
