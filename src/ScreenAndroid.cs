/*
 * Sorts the current resolution into a static group that other scripts read as ScreenAndroid.screen
 * to pick icon positions and collider thresholds. Each group is an exact list of width-and-height
 * pairs, and any size not listed gives 0. The group is worked out once in Start, so a later
 * resolution change does not update it.
 */
using UnityEngine;

public class ScreenAndroid : MonoBehaviour {

	public static int screen;
	
	void Start () {
		
		// Starting from 0 gives unlisted sizes their own value, which the missile scripts handle
		// with a separate threshold.
		screen = 0;
		
		// && binds tighter than ||, so each line is one exact width and height pair. For example,
		// 1280x720 gives 1, while 1280x800 falls to group 3.
		if (Screen.width == 854 && Screen.height == 480 ||
		Screen.width == 960 && Screen.height == 540 ||
		Screen.width == 1280 && Screen.height == 720 ||
		Screen.width == 1920 && Screen.height == 1080 ||
		Screen.width == 1600 && Screen.height == 900 ||
		Screen.width == 2560 && Screen.height == 1440 ||
		Screen.width == 2048 && Screen.height == 1152 ||
		Screen.width == 1024 && Screen.height == 576 ||
		Screen.width == 1366 && Screen.height == 768 ||
		Screen.width == 3200 && Screen.height == 1800 ||
		Screen.width == 2880 && Screen.height == 1620 ||
		Screen.width == 1136 && Screen.height == 640 ||
		Screen.width == 640 && Screen.height == 360) screen = 1;
		
		// No pair appears in two lists, so at most one of these assignments takes effect.
		if (Screen.width == 1024 && Screen.height == 600)  screen = 2;
		
		if (Screen.width == 1280 && Screen.height == 800 ||
		Screen.width == 1024 && Screen.height == 640 ||
		Screen.width == 1440 && Screen.height == 900 ||
		Screen.width == 1680 && Screen.height == 1050 ||
		Screen.width == 1920 && Screen.height == 1200 ||
		Screen.width == 2560 && Screen.height == 1600) screen = 3;
		
		if (Screen.width == 480 && Screen.height == 320 ||
		Screen.width == 720 && Screen.height == 480 ||
		Screen.width == 960 && Screen.height == 640 ||
		Screen.width == 1280 && Screen.height == 864 ||
		Screen.width == 1440 && Screen.height == 960 ||
		Screen.width == 1600 && Screen.height == 1024) screen = 4;
		
	}

	void Update () {
	

	
	}
}
