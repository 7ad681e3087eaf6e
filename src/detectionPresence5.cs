using UnityEngine;

public class detectionPresence5 : MonoBehaviour {

	public GameObject Ennemi18;
	public GameObject Ennemi19;
	public GameObject Ennemi20;
	
	private bool cibleOk;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Flips the three obstacles half a turn about Z on the first entry only.
	/// </summary>
	void OnTriggerEnter(Collider other)
	{
		// A repeat entry would undo the flip.
		if(cibleOk == false)
		{
			Ennemi18.transform.Rotate(0,0,180);
			Ennemi19.transform.Rotate(0,0,180);
			Ennemi20.transform.Rotate(0,0,180);
			cibleOk = true;
		}
	}
}
