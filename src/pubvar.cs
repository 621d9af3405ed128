using UnityEngine;

// Values shared by the scenes.
public static class pubvar {

	public static int myint;
	public static int myinttmp;
	public static int xmode;

	public static int myScreenW;
	// The scale that the GUI is drawn at, set by xxx.AdjScale.
	public static float myScale;

	// The saved login.
	public static string stringOfEmail;
	public static string stringOfPwd;

	// Flat-colour GUI backgrounds.
	public static Texture2D aa1;
	public static Texture2D aa2;
	public static Texture2D aa3;
	public static Texture2D aa4;
	public static Texture2D aa5;
	public static Texture2D aa6;

	// The built-in glossary.
	public static dicdata mydic = new dicdata ();
}

// The glossary's rows, one index a wid from 1 to 550; index 0 is never filled.
public class dicdata {
	public int[] wid = new int[551];
	public string[] engword = new string[551];
	public string[] chnword = new string[551];
	public string[] fn = new string[551];
	public string[] avoiditems = new string[551];
	public int[] rankx = new int[551];
	public string[] preferitems = new string[551];
}
