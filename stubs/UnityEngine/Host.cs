// Stand-in for Unity's time, input, screen and application services, set by the stand-in frame loop and the host: Unity cannot run here.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	public enum KeyCode { UpArrow, DownArrow, LeftArrow, RightArrow }

	public static class Time
	{
		public static float deltaTime { get; internal set; }
		public static float timeScale = 1;
	}

	public static class Input
	{
		static readonly HashSet<KeyCode> held = new HashSet<KeyCode>();
		public static bool GetKey(KeyCode key) { return held.Contains(key); }
		/// <summary>Host side: the touches on the screen.</summary>
		public static int touchCount { get; set; }
		/// <summary>Host side: holds or releases a key.</summary>
		public static void SetKey(KeyCode key, bool down) { if (down) held.Add(key); else held.Remove(key); }
		internal static void Reset() { held.Clear(); touchCount = 0; }
	}

	public static class Screen
	{
		public static int width { get; private set; } = 1280;
		public static int height { get; private set; } = 720;
		public static bool fullScreen { get; set; }
		public static void SetResolution(int width, int height, bool fullscreen)
		{
			Screen.width = width;
			Screen.height = height;
			fullScreen = fullscreen;
		}
	}

	public static class Application
	{
		/// <summary>GAME_DATA_PATH, else a folder under the user's local application data.</summary>
		public static string persistentDataPath
		{
			get
			{
				string path = Environment.GetEnvironmentVariable("GAME_DATA_PATH");
				if (string.IsNullOrEmpty(path))
					path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "ShooterGame");
				Directory.CreateDirectory(path);
				return path;
			}
		}
		public static string loadedLevelName { get; internal set; } = "";
		public static void LoadLevel(string name) { Engine.levelToLoad = name; }
		public static void Quit() { Engine.QuitAsked = true; }
	}
}
