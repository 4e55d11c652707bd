/*
 * Runs the third and final true-or-false quiz over seven statements, answered by one of two
 * six-key sequences. Each OnGUI call draws the statement at i, steps DetectSeq through the typed
 * keys and judges a completed answer. A correct answer moves on, or loads EndGame after the last
 * statement; a wrong one removes a life and loads Fail3 once lives reach zero.
 */
using UnityEngine;
using System.Timers;

public class Dialog3 : MonoBehaviour {
	
	private int State = 0;
	int seqStep = 0;
	int b = 0;
	int i = 0;
	string[] Sentenses = new string[] {"La Chine utilise plus de charbon\nque le reste du monde réuni",
		"La Chine utilise des centrales à panda\npour produire de l'électricité",
		"L'élevage pollue plus que l'intégralité\ndu transport routier",
		"En Inde presque 15% des récoltes de blé\n" +
		"sont vouées à pourir faute d'être stockées",
		"La fonte des glaces est une opération\nmarketing pour Ben&Jerry's",
		"En moyenne un français produit\n500 kilos de déchets par an",
		"L'industrie de l'huile de palme pollue\nplus que l'Europe entière (Hors Russie)"};
	private bool showButton = true;
	private int StartCoorx = 400;
	private int StartCoory = 50;
	private int Lenght = 40;
	private int Ratio = 4;
	private int QS = 1;
	public int TTL = 3;
	private int trueTyped = -1;
	private int falseTyped = -1;

	void Start () {
	}
	void OnGUI()
	{
		// Resetting here means a finished sequence only counts during the call in which DetectSeq
		// completed it.
		trueTyped = -1;
		falseTyped = -1;
		GUIStyle label = new GUIStyle();
		label.fontSize = 16;
		label.normal.textColor = Color.black;
		GUI.Label(new Rect(StartCoorx, StartCoory, Lenght, Lenght/Ratio), Sentenses[i], label);
		// At least one AudioSource must be attached; the first one is played on each lost life.
		AudioSource[] audioSource = GetComponents<AudioSource>();
		AudioSource audioFail = audioSource[0];
		if (QS == 1)
		{
			if (trueTyped == -1 && falseTyped == -1)
			{
				DetectSeq();
			}
			if (trueTyped == 1)
			{
				// Statements 1 and 4 are the ones the false sequence answers correctly, so typing
				// the true sequence on them costs a life.
				if ((i == 1) || (i == 4))
				{
					if (TTL >= 0)
					{
						TTL -= 1;
						audioFail.Play();
						GameObject vieallumee1 = GameObject.Find("vieallumee1");
						GameObject vieallumee2 = GameObject.Find("vieallumee2");
						// Worked case: 3 lives to 2 hides vieallumee2, 2 to 1 hides vieallumee1, 1
						// to 0 loads Fail3.
						if (TTL == 2)
						{
							vieallumee2.GetComponent<SpriteRenderer>().enabled = false;
						}
						if (TTL == 1)
						{
							vieallumee1.GetComponent<SpriteRenderer>().enabled = false;
						}
						if (TTL == 0)
						{
							Application.LoadLevel("Fail3");
						}
					}
				}
				else
				{ if (State == 6)
					{
						// Because State and i both start at 0 and rise together, State 6 is the
						// seventh and last statement, and a correct answer ends the game here.
						Application.LoadLevel("EndGame");
					}
					else
					{
						State++;
						i ++;
					}
				}
			}
			else if (falseTyped == 1)
			{
				if ((i == 1) || (i == 4))
				{
					if (State == 6)
					{
						Application.LoadLevel("EndGame");
					}
					else
					{
						State++;
						i ++;
					}
				}
				else
				{
					if (TTL >= 0)
					{
						TTL -= 1;
						audioFail.Play();
						GameObject vieallumee1 = GameObject.Find("vieallumee1");
						GameObject vieallumee2 = GameObject.Find("vieallumee2");
						if (TTL == 2)
						{
							vieallumee2.GetComponent<SpriteRenderer>().enabled = false;
						}
						if (TTL == 1)
						{
							vieallumee1.GetComponent<SpriteRenderer>().enabled = false;
						}
						if (TTL == 0)
						{
							Application.LoadLevel("Fail3");
						}
					}	
				}
			}
		}
	}
	void DetectSeq()
	{
		// One key per step, in order; other keys leave the step where it is. Left, B, X, Y, B, A
		// sets trueTyped; Up, Down, B, Y, X, A sets falseTyped.
		switch (seqStep)
		{
		case 0:
			if (Input.GetKeyDown(KeyCode.LeftArrow))
			{
				seqStep = 1;
			}
			else if (Input.GetKeyDown(KeyCode.UpArrow))
			{
				seqStep = 6;
			}
			break;
		case 1:
			if(Input.GetKeyDown(KeyCode.B))
			{
				seqStep = 2;
			}
			break;
		case 2:
			if (Input.GetKeyDown(KeyCode.X))
			{
				seqStep = 3;
			}
			break;
		case 3:
			if (Input.GetKeyDown(KeyCode.Y))
			{
				seqStep = 4;
			}
			break;
		case 4:
			if (Input.GetKeyDown(KeyCode.B))
			{
				seqStep = 5;
			}
			break;
		case 5:
			if (Input.GetKeyDown(KeyCode.A))
			{
				trueTyped = 1;
				seqStep = 0;
			}
			break;
		case 6:
			if (Input.GetKeyDown(KeyCode.DownArrow))
			{
				seqStep = 7;
			}
			break;
		case 7:
			if (Input.GetKeyDown(KeyCode.B))
			{
				seqStep = 8;
			}
			break;
		case 8:
			if (Input.GetKeyDown(KeyCode.Y))
			{
				seqStep = 9;
			}
			break;
		case 9:
			if (Input.GetKeyDown(KeyCode.X))
			{
				seqStep = 10;
			}
			break;
		case 10:
			if (Input.GetKeyDown(KeyCode.A))
			{
				falseTyped = 1;
				seqStep = 0;
			}
			break;
		}
	}
}
