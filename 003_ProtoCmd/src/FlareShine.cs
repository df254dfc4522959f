using UnityEngine;

public class FlareShine : MonoBehaviour {

    LensFlare flare;
    void Start()
    {
        flare = GetComponent<LensFlare>();
    }
	// Update is called once per frame
	void Update ()
    {
        // Brightness swings between -2 and 2, one full cycle about every 0.63 s.
        flare.brightness = Mathf.Sin(Time.time * 10) *2;
    }
}
