/*
 * Start screen before the third quiz: a transparent 200 by 66 button at three quarters across and
 * down, or Space, loads QTE3.
 */
using UnityEngine;

public class Init3 : MonoBehaviour {
	private bool showButton = true;
	private int StartCoor = 420;
	private int Lenght = 200;
	private int Ratio = 3;

	void OnGUI () 
	{
		showButton = true;
		GUI.backgroundColor = Color.clear;
		if (showButton) 
		{
			if (GUI.Button(new Rect(Screen.width * 0.75f, Screen.height * 0.75f, Lenght, Lenght/Ratio), string.Empty) || 
			    Input.GetKeyDown(KeyCode.Space))
			{
				showButton = false;
				print("Pressed Return to Menu");
				Application.LoadLevel("QTE3");
			}
		}
	}
}
