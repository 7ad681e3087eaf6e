/*
 * Flips four enemy objects by 180 degrees around their local z axis the first time any collider
 * enters this trigger. cibleOk makes later entries do nothing.
 */
using UnityEngine;

public class detectionPresence : MonoBehaviour {

	public GameObject Ennemi1;
	public GameObject Ennemi2;
	public GameObject Ennemi3;
	public GameObject Ennemi4;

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
			Ennemi1.transform.Rotate(0,0,180);
			Ennemi2.transform.Rotate(0,0,180);
			Ennemi3.transform.Rotate(0,0,180);
			Ennemi4.transform.Rotate(0,0,180);
			cibleOk = true;
		}
	}
}
