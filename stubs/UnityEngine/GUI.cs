// Stand-in for Unity's engine, which does not run here: only the members the project calls.
namespace UnityEngine {

	public struct Vector2 {
		public float x;
		public float y;
	}

	public struct Color {
		public float r, g, b, a;

		public Color(float r, float g, float b, float a){
			this.r = r; this.g = g; this.b = b; this.a = a;
		}
	}

	public struct Color32 {
		public byte r, g, b, a;

		public Color32(byte r, byte g, byte b, byte a){
			this.r = r; this.g = g; this.b = b; this.a = a;
		}

		public static implicit operator Color(Color32 c){
			return new Color (c.r / 255f, c.g / 255f, c.b / 255f, c.a / 255f);
		}
	}

	public class Texture2D {
		Color[] pixels;

		public int width { get; private set; }
		public int height { get; private set; }

		public Texture2D(int width, int height){
			this.width = width;
			this.height = height;
			pixels = new Color[width * height];
		}

		public void SetPixels(Color[] colors){
			colors.CopyTo (pixels, 0);
		}

		// Nothing to upload: there is no GPU here.
		public void Apply(){
		}

		/// <summary>
		/// Coordinates outside the texture throw in this stub, unlike Unity, which clamps or
		/// repeats them by the texture's wrap mode.
		/// </summary>
		public Color GetPixel(int x, int y){
			return pixels[y * width + x];
		}
	}

	public class GUIStyleState {
		public Texture2D background { get; set; }
	}

	public class GUIStyle {
		public GUIStyleState normal { get; set; } = new GUIStyleState ();
		public GUIStyleState hover { get; set; } = new GUIStyleState ();
		public GUIStyleState active { get; set; } = new GUIStyleState ();
		public Vector2 contentOffset { get; set; }
	}

	public class GUISkin {
		public GUIStyle[] customStyles { get; set; }
	}
}
