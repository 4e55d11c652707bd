using UnityEngine;

/// <summary>
/// This hides life sprites according to TTL, which is set from outside.
/// </summary>
public class TTLService : MonoBehaviour {
	public int TTL;
	// Use this for initialization
	void Start () {		
	}
	
	// Update is called once per frame
	void Update () {
		// Both sprites are looked up on every frame. A missing object gives null, and the matching
		// TTL value then fails.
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
	}
}
