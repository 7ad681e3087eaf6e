/*
 * Flips five enemy objects by 180 degrees around their local z axis on the first trigger entry by
 * any collider. cibleOk blocks repeats.
 */
using UnityEngine;

public class detectionPresence3 : MonoBehaviour {

	public GameObject Ennemi12;
	public GameObject Ennemi13;
	public GameObject Ennemi14;
	public GameObject Ennemi15;
	public GameObject Ennemi16;
	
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
			Ennemi12.transform.Rotate(0,0,180);
			Ennemi13.transform.Rotate(0,0,180);
			Ennemi14.transform.Rotate(0,0,180);
			Ennemi15.transform.Rotate(0,0,180);
			Ennemi16.transform.Rotate(0,0,180);
			cibleOk = true;
		}
	}
}
