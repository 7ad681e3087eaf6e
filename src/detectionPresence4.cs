using UnityEngine;

public class detectionPresence4 : MonoBehaviour {

	public GameObject Ennemi17;
	
	private bool cibleOk;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Flips its obstacle half a turn about Z on the first entry only.
	/// </summary>
	void OnTriggerEnter(Collider other)
	{
		if(cibleOk == false)
		{
			Ennemi17.transform.Rotate(0,0,180);
			cibleOk = true;
		}
	}
}
