/*
 * Loaded by Dialog2 when its lives run out; the transparent button near the top right, or the Q
 * key, reloads Init2 to retry.
 */
using UnityEngine;

public class Fail2 : MonoBehaviour {
	private bool showButton = true;
	private int StartCoor = 20;
	private int Lenght = 200;
	private int Ratio = 3;

	void OnGUI () 
	{
		showButton = true;
		GUI.backgroundColor = Color.clear;
		if (showButton) 
		{
			if (GUI.Button(new Rect(Screen.width * 0.9f, Screen.height * 0.1f, Lenght, Lenght/Ratio), string.Empty) || 
			    Input.GetKeyDown(KeyCode.Q))
			{
				showButton = false;
				print("Pressed Return to Menu");
				Application.LoadLevel("Init2");
			}
		}
	}
}
