using UnityEngine;

public class detectionPresence7 : MonoBehaviour {

	public GameObject Ennemi27;
	
	private bool cibleOk;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnTriggerEnter(Collider other)
	{
		// Flips its obstacle half a turn about Z on the first entry only.
		if(cibleOk == false)
		{
			Ennemi27.transform.Rotate(0,0,180);
			cibleOk = true;
		}
	}
}
