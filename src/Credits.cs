/*
 * Draws four black credit lines down the left of the screen and a transparent return button;
 * clicking that button or pressing Q loads the Menu scene.
 */
using UnityEngine;

public class Credits : MonoBehaviour {
	private bool showButton = true;
	private int StartCoor = 200;
	private int Lenght = 200;
	private int Ratio = 3;

	void OnGUI () 
	{
		GUIStyle label = new GUIStyle();
		label.fontSize = 30;
		label.normal.textColor = Color.black;
		// Each label sits at 10% of the screen width and a fixed share of its height; the box is
		// 200 by 66 because 200/3 is integer division.
		GUI.Label(new Rect(Screen.width * 0.1f, Screen.height * 0.4f, Lenght, Lenght/Ratio), "Game Designer : DUPONT Jean", label);
		GUI.Label(new Rect(Screen.width * 0.1f, Screen.height * 0.5f, Lenght, Lenght/Ratio), "Game Designer : LEROY Anne", label);
		GUI.Label(new Rect(Screen.width * 0.1f, Screen.height * 0.6f, Lenght, Lenght/Ratio), "Developpeur : MOREAU Luc", label);
		GUI.Label(new Rect(Screen.width * 0.1f, Screen.height * 0.7f, Lenght, Lenght/Ratio), "Graphiste : GARNIER Julie", label);
		showButton = true;
		GUI.backgroundColor = Color.clear;
		if (showButton) 
		{
			if (GUI.Button(new Rect(Screen.width * 0.3f, Screen.height * 0.1f, Lenght, Lenght/Ratio), string.Empty) || 
			    Input.GetKeyDown(KeyCode.Q))
			{
				showButton = false;
				print("Pressed Return to Menu");
				Application.LoadLevel("Menu");
			}
		}
	}
}
