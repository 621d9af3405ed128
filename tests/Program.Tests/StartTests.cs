/*
 * Checks with xUnit what the scene's non-public Start leaves in pubvar, the engine statics and the
 * scene. Each test goes through RunStart, which fills in a default skin as the example does and
 * invokes Start by reflection. The state is static, so tests set what they rely on first and
 * restore what they change, such as Screen.width and PlayerPrefs.txt.
 */
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

// pubvar is static and every test runs Start.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

public class StartTests {

	// Does Unity's part, as the example does: the scene's skin, then Start once.
	static mainscenecode1 RunStart(mainscenecode1 scene){
		// A skin set by the caller is kept, so a test can pass its own custom styles in and read
		// Start's changes back.
		if (scene.testGUIskin == null){
			scene.testGUIskin = new GUISkin ();
			scene.testGUIskin.customStyles = new GUIStyle[] { new GUIStyle () };
		}
		typeof (mainscenecode1).GetMethod ("Start", BindingFlags.Instance | BindingFlags.NonPublic).Invoke (scene, null);
		return scene;
	}

	[Fact]
	public void StartSetsModeAndEngineState(){
		// Each starting value differs from what Start must leave: xmode goes from 3 to 0, myinttmp
		// from 0 to myint's 42, and tmpTogg from 5 to 0.
		pubvar.xmode = 3;
		pubvar.myint = 42;
		pubvar.myinttmp = 0;
		Input.imeCompositionMode = IMECompositionMode.Off;
		Application.runInBackground = false;
		mainscenecode1 scene = RunStart (new mainscenecode1 { tmpTogg = 5 });
		Assert.Equal (0, pubvar.xmode);
		Assert.Equal (42, pubvar.myinttmp);
		Assert.Equal (0, scene.tmpTogg);
		Assert.Equal (IMECompositionMode.On, Input.imeCompositionMode);
		Assert.True (Application.runInBackground);
	}

	[Fact]
	public void GlossaryRowsStandAtTheirWidAndAvoidGroupsNameEachOtherBack(){
		RunStart (new mainscenecode1 ());
		dicdata d = pubvar.mydic;
		Assert.Null (d.engword[0]);
		for (int i = 1; i <= 550; i++){
			Assert.Equal (i, d.wid[i]);
			Assert.Equal (d.engword[i], d.fn[i]);
			Assert.Equal (1, d.rankx[i]);
			Assert.Equal ("", d.preferitems[i]);
			Assert.Matches (@"^\([^)]+\)", d.chnword[i]);
			if (d.avoiditems[i] == "")
				continue;
			// Each comma-separated name must be another filled row, and that row's list must name
			// this word back, so the avoid relation is symmetric.
			foreach (string name in d.avoiditems[i].Split (',')){
				int other = System.Array.IndexOf (d.engword, name);
				Assert.True (other > 0 && other != i, d.engword[i] + " names " + name);
				Assert.Contains (d.engword[i], d.avoiditems[other].Split (','));
			}
		}
	}

	[Fact]
	public void StartRestoresTheSavedLoginOrEmptyStrings(){
		try {
			// The stub splits at the first '=', so the stored password keeps its inner '=' as "a=b
			// c".
			File.WriteAllLines ("PlayerPrefs.txt", new string[] { "PlayerEmail=learner@example.com", "stringOfPwd=a=b c" });
			RunStart (new mainscenecode1 ());
			Assert.Equal ("learner@example.com", pubvar.stringOfEmail);
			Assert.Equal ("a=b c", pubvar.stringOfPwd);

			// a key that was never saved
			File.WriteAllLines ("PlayerPrefs.txt", new string[] { "PlayerEmail=learner@example.com" });
			RunStart (new mainscenecode1 ());
			Assert.Equal ("", pubvar.stringOfPwd);

			File.Delete ("PlayerPrefs.txt");
			RunStart (new mainscenecode1 ());
			Assert.Equal ("", pubvar.stringOfEmail);
			Assert.Equal ("", pubvar.stringOfPwd);
		} finally {
			File.Delete ("PlayerPrefs.txt");
		}
	}

	[Fact]
	public void StartBuildsTexturesStylesAndTheSkinOffset(){
		mainscenecode1 scene = new mainscenecode1 ();
		scene.testGUIskin = new GUISkin ();
		// Start is expected to turn x from 3 into 50 and to leave y at 7.
		scene.testGUIskin.customStyles = new GUIStyle[] { new GUIStyle { contentOffset = new Vector2 { x = 3, y = 7 } } };
		RunStart (scene);
		Assert.Same (pubvar.aa4, scene.guiStyle4.normal.background);
		Assert.Same (pubvar.aa5, scene.guiStyle4.hover.background);
		Assert.Same (pubvar.aa3, scene.guiStyle4.active.background);
		Assert.Equal (2, pubvar.aa4.width);
		Assert.Equal (2, pubvar.aa4.height);
		for (int x = 0; x < 2; x++)
			for (int y = 0; y < 2; y++)
				Assert.Equal (new Color (236 / 255f, 230 / 255f, 222 / 255f, 1f), pubvar.aa4.GetPixel (x, y));
		Assert.Equal (new Color (0f, 1f, 0f, 0.5f), pubvar.aa6.GetPixel (1, 1));
		Vector2 offset = scene.testGUIskin.customStyles[0].contentOffset;
		Assert.Equal (50f, offset.x);
		Assert.Equal (7f, offset.y);
	}

	[Fact]
	public void StartScalesTheLayoutToTheScreenWidth(){
		Screen.width = 1536;
		try {
			RunStart (new mainscenecode1 ());
			Assert.Equal (1536, pubvar.myScreenW);
			// 1536 / 1024, the screen width over xxx.layoutW as AdjScale divides them, gives 1.5.
			Assert.Equal (1.5f, pubvar.myScale);
		} finally {
			Screen.width = 1024;
		}
	}
}
