/*
 * Main menu of three invisible stacked buttons: the first loads Init1, the second loads Credits
 * and the third quits the application.
 */
using UnityEngine;

public class Selection : MonoBehaviour {
	private bool showButton = true;
	private int StartCoor = 200;
	private int Lenght = 600;
	private int Ratio = 12;
	
	void OnGUI () 
	{
		GUIStyle label = new GUIStyle();
		label.fontSize = 40;
		label.normal.textColor = Color.white;
		showButton = true;
		GUI.backgroundColor = Color.clear;
		if (showButton) 
		{
			// Rows start at 62%, 72% and 82% of screen height and are 600/12 = 50 high, so they
			// stay apart only on screens at least 500 pixels tall.
			if (GUI.Button(new Rect(Screen.width * 0.4f, Screen.height * 0.62f, Lenght, Lenght/Ratio), string.Empty))
			{
				showButton = false;
				print("Pressed 1");
				Application.LoadLevel("Init1");
			}
			if (GUI.Button(new Rect(Screen.width * 0.4f, Screen.height * 0.72f, Lenght, Lenght/Ratio), string.Empty))
			{
				showButton = false;
				print("Pressed 2");
				Application.LoadLevel("Credits");
			}
			if (GUI.Button(new Rect(Screen.width * 0.4f, Screen.height * 0.82f, Lenght, Lenght/Ratio), string.Empty))
			{
				showButton = false;
				print("Pressed Q");
				Application.Quit();
			}
		}
	}
}
