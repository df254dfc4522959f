/*
 * Hides a slider thumb when the slider value matches compareMode against controlValue, and shows
 * it otherwise. With the defaults, Less and 0.2, a value of 0.1 hides the thumb and 0.2 shows it.
 */
using UnityEngine;

public class SliderThumbController : MonoBehaviour {
	public GameObject thumb;
    public enum CompareMode : int
    {
        Equals = 0,
        Less = 1,
        Greate = 2
    }
    public CompareMode compareMode = CompareMode.Less;
    public float controlValue = 0.2f;
	
	void OnSliderChange(float value){
		bool active = true;
		switch(compareMode){
		case CompareMode.Equals:
			// Exact float equality, so the thumb hides only when the value is exactly
			// controlValue.
			if(value == controlValue){
				active = false;
			}else{
				active = true;
			}
			break;
		
		case CompareMode.Less:
			if(value < controlValue){
				active = false;
			}else{
				active = true;
			}
			break;
		
		case CompareMode.Greate:
			if(value > controlValue){
				active = false;
			}else{
				active = true;
			}
			break;
		default:break;
		}
		
		// SetActive is called only when the visibility actually changes.
		if(thumb.activeSelf != active){
			thumb.SetActive(active);
		}
	}
}
