// Plays the engine's part on the stand-in in stubs/: sets the screen, creates each script's object and calls
// Awake, Start, Update, OnMouseDown, OnMouseUp and OnTriggerEnter as the game would, then prints what they did.
using System;
using UnityEngine;

// Drives each script in turn on the stub's static state, which every step shares. The splash runs
// frame by frame until it loads a level, and each later line reads the fields that the script
// before it has just written, such as Application.loaded, Time.timeScale and PlayerPrefs.
Screen.width = args.Length > 1 ? int.Parse(args[0]) : 1280;
// Both sizes come from the arguments only when at least two are given, so a single argument is
// ignored; a non-number makes int.Parse throw.
Screen.height = args.Length > 1 ? int.Parse(args[1]) : 720;
Console.WriteLine($"screen {Screen.width} x {Screen.height}");

var splashScreen = new splash();
// Color32 converts to Color by dividing each channel by 255, so alpha 128 becomes about 0.502.
splashScreen.guiTexture.color = new Color32(0, 0, 0, 128); // black, as the scene lays it
splashScreen.Start();
int frames = 0;
Color brightest = splashScreen.guiTexture.color;
// This loop ends only once something sets Application.loaded, and frames counts the Update calls
// made until then.
while (Application.loaded == null)
{
	splashScreen.Update();
	frames++;
	// Only the red channel is compared, and the strict test keeps the first frame that reached the
	// peak.
	if (splashScreen.guiTexture.color.r > brightest.r) brightest = splashScreen.guiTexture.color;
}
Console.WriteLine($"splash: {frames} frames, loads \"{Application.loaded}\"; brightest {Show(brightest)}, at the end {Show(splashScreen.guiTexture.color)}");

var menuStart = new start();
menuStart.Awake();
menuStart.Start();
Console.WriteLine($"start: timeScale {Time.timeScale}, inset {Show(menuStart.guiTexture.pixelInset)}");
menuStart.OnMouseDown();
Console.WriteLine($"start: pressed, colour {Show(menuStart.guiTexture.color)}");
menuStart.OnMouseUp();
Console.WriteLine($"start: released, loads \"{Application.loaded}\"");

// Seeds the saved value at 4, so the five taps can show it stepping down; the tests expect 3, 2, 1
// and then 1 again.
PlayerPrefs.SetInt("arabaacilis", 4);
var backArrow = new solcevir();
backArrow.Start();
for (int tap = 1; tap <= 5; tap++)
{
	backArrow.OnMouseUp();
	backArrow.Update();
	Console.WriteLine($"solcevir: tap {tap}, arabaacilis {PlayerPrefs.GetInt("arabaacilis")}, colour {Show(backArrow.guiTexture.color)}");
}
var carStart = new start2();
carStart.Start();
carStart.OnMouseDown();
carStart.OnMouseUp();
Console.WriteLine($"start2: inset {Show(carStart.guiTexture.pixelInset)}, released, loads \"{Application.loaded}\"");

// dynamic binds Start and guiText at run time, because MonoBehaviour declares no Start; a type
// without one throws only when it is reached.
foreach (dynamic label in new MonoBehaviour[] { new ScoreText(), new skorrakam() })
{
	label.Start();
	Console.WriteLine($"{label.GetType().Name}: font size {label.guiText.fontSize}, offset {Show(label.guiText.pixelOffset)}");
}
foreach (dynamic overlay in new MonoBehaviour[] { new ShadowOverlayCarSelect(), new ShadowOverlayLeft(), new ShadowOverlayTopLeft(), new ShadowOverlayWide() })
{
	overlay.Start();
	Console.WriteLine($"{overlay.GetType().Name}: inset {Show(overlay.guiTexture.pixelInset)}");
}

var backKey = new telefoncikis();
backKey.Update();
Console.WriteLine($"telefoncikis: no key, sleepTimeout {Screen.sleepTimeout}, quit {Application.quit}");
Input.keyDown = KeyCode.Escape;
backKey.Update();
Console.WriteLine($"telefoncikis: Escape down, quit {Application.quit}");

var roadCleaner = new yolsilen();
foreach (string name in new[] { "Terrain(Clone)", "Terrain" })
{
	var piece = new GameObject { name = name };
	roadCleaner.OnTriggerEnter(new Collider { gameObject = piece });
	Console.WriteLine($"yolsilen: \"{name}\" entered, destroyed {piece.destroyed}");
}

// Colour channels are scaled back to 0 to 255 and rounded, so 128/255 prints as 128; rects and
// vectors keep up to two decimals.
static string Show(object value) => value switch
{
	Color c => $"({c.r * 255:0}, {c.g * 255:0}, {c.b * 255:0}, {c.a * 255:0})/255",
	Rect r => $"({r.x:0.##}, {r.y:0.##}, {r.width:0.##}, {r.height:0.##})",
	Vector2 v => $"({v.x:0.##}, {v.y:0.##})",
	_ => value.ToString(),
};
