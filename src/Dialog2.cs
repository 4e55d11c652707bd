/*
 * Runs the second true-or-false quiz over eight statements, answered by one of two six-key
 * sequences mixing letters and arrows. OnGUI shows the statement at i, feeds keys to DetectSeq and
 * judges a finished sequence in the same call. A correct answer advances to the next statement, or
 * loads Init3 after the last one; a wrong answer costs a life and loads Fail2 when none are left.
 */
using UnityEngine;
using System.Timers;

public class Dialog2 : MonoBehaviour {
	
	private int State = 0;
	int seqStep = 0;
	int b = 0;
	int i = 0;
	string[] Sentenses = new string[] {"On utilise plus d'eau pour\nles centrales nucléaires que pour boire !",
		"Le Colorado n'arrive plus\njusqu'à la mer depuis 50 ans.",
		"Il y a deux mille barrages\nhydroélectriques abandonnés en France.",
		"800 millions de gens n'ont pas\n" +
		" accès à l'eau potable",
		"Trier ses déchets suffit pour être écolo",
		"1 kilo de boeuf c'est 15000 litres d'eau",
		"Le tofu est un mensonge",
		"La production de viande utilise\n60% de l'eau potable du monde"};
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
		// Cleared on every call, so a sequence completed by DetectSeq is judged once and then
		// forgotten.
		trueTyped = -1;
		falseTyped = -1;
		GUIStyle label = new GUIStyle();
		label.fontSize = 16;
		label.normal.textColor = Color.black;
		GUI.Label(new Rect(StartCoorx, StartCoory, Lenght, Lenght/Ratio), Sentenses[i], label);
		// Only the first AudioSource is read here, so at least one must be attached; it is played
		// whenever a life is lost.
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
				// Statements 4 and 6 expect the false sequence; for them the true sequence is the
				// wrong answer.
				if ((i == 4) || (i == 6))
				{
					if (TTL >= 0)
					{
						TTL -= 1;
						audioFail.Play();
						GameObject vieallumee1 = GameObject.Find("vieallumee1");
						GameObject vieallumee2 = GameObject.Find("vieallumee2");
						// With TTL starting at 3, the first mistake hides vieallumee2, the second
						// hides vieallumee1 and the third loads Fail2.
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
							Application.LoadLevel("Fail2");
						}
					}
				}
				else
				{ if (State == 7)
					{
						// State tracks i from 0, so State 7 is the eighth and last statement, and
						// a correct answer here leaves for Init3.
						Application.LoadLevel("Init3");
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
				if ((i == 4) || (i == 6))
				{
					if (State == 7)
					{
						Application.LoadLevel("Init3");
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
							Application.LoadLevel("Fail2");
						}
					}	
				}
			}
		}
	}
	void DetectSeq()
	{
		// Keys must be pressed in order, one per step; a wrong key neither advances nor resets the
		// step. A, B, Up, Left, Right, Down gives trueTyped; X, Y, Up, Right, Up, B gives
		// falseTyped.
		switch (seqStep)
		{
		case 0:
			if (Input.GetKeyDown(KeyCode.A))
			{
				seqStep = 1;
			}
			else if (Input.GetKeyDown(KeyCode.X))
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
			if (Input.GetKeyDown(KeyCode.UpArrow))
			{
				seqStep = 3;
			}
			break;
		case 3:
			if (Input.GetKeyDown(KeyCode.LeftArrow))
			{
				seqStep = 4;
			}
			break;
		case 4:
			if (Input.GetKeyDown(KeyCode.RightArrow))
			{
				seqStep = 5;
			}
			break;
		case 5:
			if (Input.GetKeyDown(KeyCode.DownArrow))
			{
				trueTyped = 1;
				seqStep = 0;
			}
			break;
		case 6:
			if (Input.GetKeyDown(KeyCode.Y))
			{
				seqStep = 7;
			}
			break;
		case 7:
			if (Input.GetKeyDown(KeyCode.UpArrow))
			{
				seqStep = 8;
			}
			break;
		case 8:
			if (Input.GetKeyDown(KeyCode.RightArrow))
			{
				seqStep = 9;
			}
			break;
		case 9:
			if (Input.GetKeyDown(KeyCode.UpArrow))
			{
				seqStep = 10;
			}
			break;
		case 10:
			if (Input.GetKeyDown(KeyCode.B))
			{
				falseTyped = 1;
				seqStep = 0;
			}
			break;
		}
	}
}
