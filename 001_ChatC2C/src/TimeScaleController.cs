using UnityEngine;

/// <summary>
/// Sets Time.timeScale for a duration, then puts it back to 1.
/// </summary>
public class TimeScaleController : MonoBehaviour {
    public bool timeScaleActive = false;
    public float timeScaleFactor = 1.0f;
    public float timeScaleDuration;
    private float checkedTime ;
    private float checkedUnscaledTime ;

	// Use this for initialization
	void Start () {
	
	} 
	
	// Update is called once per frame
	void Update () {
        // Time.time is scaled time, so at scale 0.5 a duration of 1 lasts about 2 real seconds.
        // At scale 0 scaled time stands still, so real time is used instead.
        float elapsed = timeScaleFactor == 0f ? Time.unscaledTime - checkedUnscaledTime : Time.time - checkedTime;
        if(timeScaleActive &&  elapsed > timeScaleDuration ){
            timeScaleActive = false ;
            timeScaleFactor = 1.0f;
            Time.timeScale = timeScaleFactor ;
        }
	}
    
    public void timeScaleActivate(float scale , float duration){
        timeScaleActive = true ;
        timeScaleFactor = scale ;
        timeScaleDuration = duration ;
        Time.timeScale = timeScaleFactor;
        checkedTime = Time.time ;
        checkedUnscaledTime = Time.unscaledTime ;

    }
}
