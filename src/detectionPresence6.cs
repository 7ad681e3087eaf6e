/*
 * Flips six enemy objects by 180 degrees around their local z axis on the first trigger entry by
 * any collider. cibleOk ensures that later entries leave them as they are.
 */
using UnityEngine;

public class detectionPresence6 : MonoBehaviour {

	public GameObject Ennemi21;
	public GameObject Ennemi22;
	public GameObject Ennemi23;
	public GameObject Ennemi24;
	public GameObject Ennemi25;
	public GameObject Ennemi26;
	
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
			Ennemi21.transform.Rotate(0,0,180);
			Ennemi22.transform.Rotate(0,0,180);
			Ennemi23.transform.Rotate(0,0,180);
			Ennemi24.transform.Rotate(0,0,180);
			Ennemi25.transform.Rotate(0,0,180);
			Ennemi26.transform.Rotate(0,0,180);
			cibleOk = true;
		}
	}
}
