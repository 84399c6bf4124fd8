/*
 * Tracks a chain of consecutive acts and clears it once no new act arrives within a time window
 * set by the play mode. Start picks the window and caches the in-game UI root, so it must run
 * before any act is added. Update advances the timer only while the count is above zero and the
 * gauge is not paused, and sends the elapsed fraction to the UI icon. When the window runs out, it
 * resets the count, the current character's prevActCount and the count display. Add_ActCount
 * raises the count and restarts the timer.
 */
using UnityEngine;

public class ActManager : MonoBehaviour {

    private float CurrentActTime = 0;
    private float MaxActTime = 0;
    public float GoldenActTimeLimit = 3;
    public float RecaptureActTimeLimit = 7;
    

    public int currentActCount = 0;

    public bool isStopActGauge = false;
    
    #region Reference Variables

    CharacterObject m_CurrentCharacterObject;

    public CharacterObject CurrentCharacterObject {
        get {
            return m_CurrentCharacterObject;
        }
        set {
            m_CurrentCharacterObject = value;
        }
    }

    private UI_ingame ingameRoot;

    #endregion

    void Start() {
        switch (GameGlobal.instance.curSelectPlayMode) {
            case GamePlayMode.Gold:
                MaxActTime = GoldenActTimeLimit; break;
            case GamePlayMode.Recapture:
                MaxActTime = RecaptureActTimeLimit; break;
            // Any mode other than Gold uses the Recapture window.
            default:
                MaxActTime = RecaptureActTimeLimit; break;
        }


        CurrentActTime = 0;
        ingameRoot = UIManager.instance.GetCurrentRoot() as UI_ingame;
        
    }

    void Update() {
        if (currentActCount > 0) {
            if (isStopActGauge)
                return;

            CurrentActTime += Time.deltaTime;
            // Fraction of the window used, for example 1.5 seconds of a 3-second Gold window gives
            // 0.5.
            ingameRoot.UpdateActBuffIcon(CurrentActTime / MaxActTime);


            if (CurrentActTime >= MaxActTime) {
                CurrentActTime = 0;
                currentActCount = 0;
                // CurrentCharacterObject must be assigned before a chain times out, since it is
                // read here without a null check.
                CurrentCharacterObject.prevActCount = 0;
                ingameRoot.ShowActCount(false);
            }
        }
    }

    public void Add_ActCount(int actCurrentCount,int actMaxCount,string skillID) {
            currentActCount+=1;
            CurrentActTime = 0;

            // The counter is shown only from the second act on, and it displays one less than the
            // count, so the first act in a chain shows nothing.
            if (currentActCount > 1) {
                ingameRoot.ShowActCount(true);
                ingameRoot.SetActCount(currentActCount - 1, actCurrentCount, actMaxCount, skillID);
            }
    }

    public int Get_ActCount() {
        return currentActCount;
    }
    public void StopActGauge () {
        isStopActGauge = true;
    }

    public void PlayActGauge() {
        isStopActGauge = false;
    }

}
