using UnityEngine;

// Helpers shared by the scenes.
public static class xxx {

	// The screen width in pixels that the layout was drawn for.
	public const int layoutW = 1024;

	// Sets the scale that the GUI is drawn at from the screen width.
	public static void AdjScale(){
		pubvar.myScale = (float)pubvar.myScreenW / layoutW;
	}

	// A new texture of width by height pixels, every one col.
	public static Texture2D MakeTex(int width, int height, Color col){
		Color[] pix = new Color[width * height];
		for (int i = 0; i < pix.Length; i++)
			pix[i] = col;
		Texture2D result = new Texture2D (width, height);
		result.SetPixels (pix);
		result.Apply ();
		return result;
	}
}
