using UnityEngine;

public class perachuteDisable : MonoBehaviour {

    public GameObject perachute;

	// Use this for initialization
	void Start () {
        // Checks at once, then every second; the string must match the method name.
        InvokeRepeating("finishperachute", 0, 1);
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    void finishperachute()
    {
        if (Global.finishperachute)
        {
            perachute.SetActive(false);
            CancelInvoke("finishperachute");
        }
    }
}
