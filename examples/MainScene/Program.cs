/*
 * Runs the main scene's script without the engine. Arguments become a screen width and a list of
 * wids. A mainscenecode1 gets a skin with one custom style, and its non-public Start is invoked by
 * reflection. The console then shows the pubvar and scene state that Start left. The skin and the
 * width must be set before Start runs.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

// Does Unity's part for the main scene: reads the player option -screen-width N, creates the
// mainscenecode1 component with the scene's skin, calls its Start once, and prints what Start
// left for the GUI. Any other argument is a wid whose glossary row is printed.
public static class MainScene {

	static void Main(string[] args){
		List<int> wids = new List<int> ();
		for (int i = 0; i < args.Length; i++){
			// The flag also consumes the next argument, so "-screen-width 1536 7" sets width 1536
			// and wids [7]; Start reads Screen.width, so this must precede it.
			if (args[i] == "-screen-width")
				Screen.width = int.Parse (args[++i]);
			else
				wids.Add (int.Parse (args[i]));
		}

		mainscenecode1 scene = new mainscenecode1 ();
		scene.testGUIskin = new GUISkin ();
		scene.testGUIskin.customStyles = new GUIStyle[] { new GUIStyle () };
		typeof (mainscenecode1).GetMethod ("Start", BindingFlags.Instance | BindingFlags.NonPublic).Invoke (scene, null);

		Console.WriteLine ("mode " + pubvar.xmode + ", IME composition " + Input.imeCompositionMode + ", run in background " + Application.runInBackground);
		Console.WriteLine ("screen width " + pubvar.myScreenW + ", scale " + pubvar.myScale);
		Console.WriteLine ("login email \"" + pubvar.stringOfEmail + "\", password \"" + pubvar.stringOfPwd + "\"");

		int filled = 0;
		foreach (string w in pubvar.mydic.engword)
			if (w != null)
				filled++;
		Console.WriteLine ("glossary rows filled: " + filled);
		foreach (int wid in wids){
			// engword has 551 slots and slot 0 stays null, so 0, negatives, 551 and up, or an
			// unfilled row print "no such entry" instead of throwing.
			if (wid > 0 && wid < pubvar.mydic.engword.Length && pubvar.mydic.engword[wid] != null)
				Console.WriteLine (wid + ": " + pubvar.mydic.engword[wid] + " | " + pubvar.mydic.chnword[wid] + " | avoid \"" + pubvar.mydic.avoiditems[wid] + "\"");
			else
				Console.WriteLine (wid + ": no such entry");
		}

		Texture2D[] aa = { pubvar.aa1, pubvar.aa2, pubvar.aa3, pubvar.aa4, pubvar.aa5, pubvar.aa6 };
		for (int i = 0; i < aa.Length; i++){
			Color c = aa[i].GetPixel (0, 0);
			// Channels are 0..1 floats scaled to 0..255 and rounded, so (0, 1, 0, 0.5) prints as
			// (0, 255, 0, 128).
			Console.WriteLine ("aa" + (i + 1) + " " + aa[i].width + "x" + aa[i].height + " (" + Math.Round (c.r * 255) + ", " + Math.Round (c.g * 255) + ", " + Math.Round (c.b * 255) + ", " + Math.Round (c.a * 255) + ")");
		}
		// IndexOf gives -1 for a background outside aa1..aa6, which prints as aa0; otherwise +1
		// turns the zero-based index into the field's number.
		Console.WriteLine ("guiStyle4 normal aa" + (Array.IndexOf (aa, scene.guiStyle4.normal.background) + 1) + ", hover aa" + (Array.IndexOf (aa, scene.guiStyle4.hover.background) + 1) + ", active aa" + (Array.IndexOf (aa, scene.guiStyle4.active.background) + 1));
		Vector2 offset = scene.testGUIskin.customStyles[0].contentOffset;
		Console.WriteLine ("first custom style contentOffset (" + offset.x + ", " + offset.y + ")");
	}
}
