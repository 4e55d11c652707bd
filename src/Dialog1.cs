/*
 * Runs a true-or-false quiz over seven statements, answered by typing one of two arrow-key
 * sequences. Each OnGUI call draws the current statement, lets DetectSeq advance the sequence and
 * judges any completed answer. A correct answer shows the next statement, or loads Init2 after the
 * last one; a wrong answer costs a life and, at zero lives, loads Fail1.
 */
using UnityEngine;
using System.Timers;

public class Dialog1 : MonoBehaviour {
	
	private int State = 0;
	int seqStep = 0;
	int b = 0;
	int i = 0;
	string[] Sentenses = new string[] {"1 kilo de viande c'est 10 kilos de fourrage",
		"Les baleines ne sont officiellement\nplus en danger",
		"On ne connait que 20% des espèces\nanimales vivantes sur Terre",
		"Les chats contrôlent le monde en secret",
		"La biomasse des insectes est environ\n300 fois plus importante que celle\ndes humains",
		"Les animaux de compagnie ont un impact\n" +
		"environnemental plus négatif\nque leurs maîtres",
		"Sauvez un bambou, mangez un panda"};
	private bool showButton = true;
	private int StartCoorx = 420;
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
		// Both flags are reset on every call, so an answer finished in DetectSeq is acted on only
		// in the call that finished it.
		trueTyped = -1;
		falseTyped = -1;
		GUIStyle label = new GUIStyle();
		label.fontSize = 16;
		label.normal.textColor = Color.black;
		GUI.Label(new Rect(StartCoorx, StartCoory, Lenght, Lenght/Ratio), Sentenses[i], label);
		// The fourth AudioSource in component order is played on a lost life, so this object needs
		// at least four AudioSource components.
		AudioSource[] audioSource = GetComponents<AudioSource>();
		AudioSource audioFail = audioSource[0];
		AudioSource audioBravo = audioSource[1];
		AudioSource audioCri = audioSource[2];
		AudioSource audioLifeLoss = audioSource[3];
		if (QS == 1)
		{
			if (trueTyped == -1 && falseTyped == -1)
			{
				DetectSeq();
			}
			if (trueTyped == 1)
			{
				// Indices 3 and 6 are the statements answered correctly by the false sequence;
				// every other index expects the true sequence.
				if ((i == 3) || (i == 6))
				{
					if (TTL >= 0)
					{
						TTL -= 1;
						audioLifeLoss.Play();
						GameObject vieallumee1 = GameObject.Find("vieallumee1");
						GameObject vieallumee2 = GameObject.Find("vieallumee2");
						// Example: TTL going from 3 to 2 hides vieallumee2, from 2 to 1 hides
						// vieallumee1, and from 1 to 0 loads Fail1; i is left unchanged, so the
						// same statement stays on screen.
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
							Application.LoadLevel("Fail1");
						}
					}
				}
				else
				{ if (State == 6)
					{
						// State and i rise together from 0, so State 6 means the seventh and last
						// statement is shown, and answering it correctly loads Init2 instead of
						// moving on.
						Application.LoadLevel("Init2");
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
				if ((i == 3) || (i == 6))
				{
					if (State == 6)
					{
						Application.LoadLevel("Init2");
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
						audioLifeLoss.Play();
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
							Application.LoadLevel("Fail1");
						}
					}	
				}
			}
		}
	}
	void DetectSeq()
	{
		// Each case waits for one key, and any other key leaves seqStep unchanged instead of
		// resetting it. Left, Up, Right, Down, Up, Right sets trueTyped; Up, Down, Left, Right,
		// Up, Down sets falseTyped.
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
				if(Input.GetKeyDown(KeyCode.UpArrow))
				{
					seqStep = 2;
				}
				break;
			case 2:
				if (Input.GetKeyDown(KeyCode.RightArrow))
				{
					seqStep = 3;
				}
				break;
			case 3:
				if (Input.GetKeyDown(KeyCode.DownArrow))
				{
					seqStep = 4;
				}
				break;
			case 4:
				if (Input.GetKeyDown(KeyCode.UpArrow))
				{
					seqStep = 5;
				}
				break;
			case 5:
				if (Input.GetKeyDown(KeyCode.RightArrow))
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
				if (Input.GetKeyDown(KeyCode.LeftArrow))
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
				if (Input.GetKeyDown(KeyCode.DownArrow))
				{
					falseTyped = 1;
					seqStep = 0;
				}
				break;
		}
	}
}
