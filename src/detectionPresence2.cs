/*
 * Flips seven enemy objects by 180 degrees around their local z axis the first time any collider
 * enters this trigger. Later entries are ignored through cibleOk.
 */
using UnityEngine;

public class detectionPresence2 : MonoBehaviour {

	public GameObject Ennemi5;
	public GameObject Ennemi6;
	public GameObject Ennemi7;
	public GameObject Ennemi8;
	public GameObject Ennemi9;
	public GameObject Ennemi10;
	public GameObject Ennemi11;
	
	private bool cibleOk;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnTriggerEnter(Collider other)
	{
		if(cibleOk == false)
		{
			Ennemi5.transform.Rotate(0,0,180);
			Ennemi6.transform.Rotate(0,0,180);
			Ennemi7.transform.Rotate(0,0,180);
			Ennemi8.transform.Rotate(0,0,180);
			Ennemi9.transform.Rotate(0,0,180);
			Ennemi10.transform.Rotate(0,0,180);
			Ennemi11.transform.Rotate(0,0,180);
			// Without this flag, a second entry would rotate another 180 degrees and undo the
			// flip.
			cibleOk = true;
		}
	}
}
