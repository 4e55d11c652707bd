/*
 * Loaded by Dialog3 after its last statement is answered; a transparent button near the bottom
 * right corner, or the Q key, returns to the Menu scene.
 */
using UnityEngine;

public class EndGame : MonoBehaviour {
	private bool showButton = true;
	private int StartCoor = 440;
	private int Lenght = 200;
	private int Ratio = 3;

	void OnGUI () 
	{
		showButton = true;
		GUI.backgroundColor = Color.clear;
		if (showButton) 
		{
			if (GUI.Button(new Rect(Screen.width * 0.9f, Screen.height * 0.9f, Lenght, Lenght/Ratio), string.Empty) || 
			    Input.GetKeyDown(KeyCode.Q))
			{
				showButton = false;
				print("Pressed Return to Menu");
				Application.LoadLevel("Menu");
			}
		}
	}
}
