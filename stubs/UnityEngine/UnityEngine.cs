// A plain stand-in for the Unity engine: only the members that the scripts in src/ call, and a
// few fields through which the host gives input and reads results. Nothing is drawn.
using System;
using System.Collections.Generic;

namespace UnityEngine {
	public class ExecuteInEditMode : Attribute {}

	public class RequireComponent : Attribute {
		public RequireComponent(Type type) {}
	}

	public class MonoBehaviour {
		public GUITexture guiTexture = new GUITexture();
	}

	// A blank placeholder with a name.
	public class Texture {
		public string name;
	}

	public class Texture2D : Texture {}
	public class GUIStyle {}
	public class GUISkin {}

	public class GUILayoutOption {
		public float height;
	}

	// The host places screenRect.
	public class GUITexture {
		public Texture texture;
		public Rect screenRect;

		public bool HitTest(Vector2 position) {
			return screenRect.Contains(position);
		}
	}

	public struct Vector2 {
		public float x, y;
	}

	public struct Rect {
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height) {
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		public bool Contains(Vector2 point) {
			return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
		}

		public override string ToString() {
			return "(" + x + ", " + y + ", " + width + ", " + height + ")";
		}
	}

	public static class Screen {
		/// <summary>
		/// Fixed at 800 by 600 and settable in this stub, unlike Unity, where these report the real
		/// screen size.
		/// </summary>
		public static int width = 800, height = 600;
	}

	public static class Application {
		public static string levelToLoad, openedURL;
		public static bool quitting;

		/// <summary>
		/// Only records the name for the host to open, unlike Unity, which loads the scene itself.
		/// </summary>
		public static void LoadLevel(string name) {
			levelToLoad = name;
		}

		public static void OpenURL(string url) {
			openedURL = url;
		}

		/// <summary>
		/// Only sets a flag that the host's loop reads, unlike Unity, which closes the player.
		/// </summary>
		public static void Quit() {
			quitting = true;
		}
	}

	public static class AudioListener {
		public static float volume = 1;
	}

	public static class QualitySettings {
		public static string[] names = { "Fastest", "Fast", "Simple", "Good", "Beautiful", "Fantastic" };
		public static int level;

		/// <summary>
		/// The second argument is ignored in this stub.
		/// </summary>
		public static void SetQualityLevel(int index, bool applyExpensiveChanges) {
			level = index;
		}
	}

	public enum TouchPhase { Began }

	public struct Touch {
		public TouchPhase phase;
		public Vector2 position;
	}

	public static class Input {
		public static List<Touch> touches = new List<Touch>();

		public static int touchCount {
			get { return touches.Count; }
		}

		public static Touch GetTouch(int index) {
			return touches[index];
		}
	}

	public static class GUI {
		public static GUISkin skin;
		// This frame's click, in pixels from the top left, goes to the first control that holds it.
		public static Vector2? click;
		public static List<string> drawn = new List<string>();

		static bool Draw(string kind, string text, Rect position) {
			drawn.Add(kind + " \"" + text + "\" " + position);
			if (kind == "label" || click == null || !position.Contains(click.Value))
				return false;
			click = null;
			return true;
		}

		public static void Label(Rect position, string text, GUIStyle style) {
			Draw("label", text, position);
		}

		public static bool Button(Rect position, string text, GUIStyle style) {
			return Draw("button", text, position);
		}

		public static bool Button(Rect position, Texture image) {
			return Draw("button", image.name, position);
		}

		public static float HorizontalSlider(Rect position, float value, float leftValue, float rightValue) {
			Vector2? at = click;
			if (!Draw("slider", value.ToString(), position))
				return value;
			return leftValue + (rightValue - leftValue) * (at.Value.x - position.x) / position.width;
		}
	}

	public static class GUILayout {
		static Rect area;
		static float top;

		public static void BeginArea(Rect screenRect) {
			area = screenRect;
			top = screenRect.y;
		}

		public static void BeginVertical() {}

		// Buttons stack down from the area's top, as wide as the area.
		public static bool Button(string text, GUIStyle style, params GUILayoutOption[] options) {
			Rect position = new Rect(area.x, top, area.width, options[0].height);
			top += options[0].height;
			return GUI.Button(position, text, style);
		}

		public static GUILayoutOption Height(float height) {
			return new GUILayoutOption { height = height };
		}

		public static void EndVertical() {}

		public static void EndArea() {}
	}
}
