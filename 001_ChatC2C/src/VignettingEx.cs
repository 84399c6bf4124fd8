/*
 * Draws screen vignettes as NGUI textures faded by TweenAlpha. CheckNPlayViggnet picks a Vignet
 * whose shield band holds the player's shield ratio, and PlayViggnetNow fades targetTex through
 * that entry's curve a limited number of times. CheckNomalVigent starts a polling loop that pulses
 * targetTex for as long as the ratio is at or under some startHp. CheckPlayViggnet2 flashes a set
 * of textures once across target2Texs, based on a damage ratio. Coroutines are started, checked
 * and stopped by name, and both shield paths write the shared ratio field.
 */
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using UnityEngine;

[System.Serializable]
public class Vignet
{
    /// <summary>
    /// An entry is chosen when distHp &lt; ratio &lt;= startHp. count limits how many times it
    /// plays within that band, and curCount tallies the plays; the tally is reset once the ratio
    /// rises above startHp.
    /// </summary>
    public float startHp = 1.0f;
    public float distHp;
    public int curCount;
    public float duration = 1.0f;
    public int count = 1;
    public Texture vignetTex;
    /// <summary>
    /// The default curve runs from 0 at time 0 to 1 at time 1, and Init hands it to the alpha
    /// tween.
    /// </summary>
    public AnimationCurve curve = new AnimationCurve(new Keyframe(0, 0, 0, 1), new Keyframe(1, 1, 1, 0));
    /// <summary>
    /// isActive marks the entry now playing, and PlayViggnetNow waits until no entry has it set.
    /// Entries with isLoop set never raise curCount.
    /// </summary>
    public bool isActive;
    public bool isLoop;
}

[System.Serializable]
public class Vignet2
{
    /// <summary>
    /// damage is the lowest damage ratio that selects this entry. vignetTexs is indexed in step
    /// with target2Texs, so it needs at least that many textures.
    /// </summary>
    public float damage;
    public bool isActive;
    public List<Texture> vignetTexs = new List<Texture>();

}

public class VignettingEx : MonoBehaviour
{
    public List<Vignet> vignets = new List<Vignet>();


    public List<Vignet2> vignet2s = new List<Vignet2>();

    TweenAlpha m_Alpha;
    public UITexture targetTex;

    Vignet m_CurrentVignet;
    Vignet m_PrevVignet;


    Vignet2 m_CurrentVignet2;


    public List<UITexture> target2Texs = new List<UITexture>();
    /// <summary>
    /// Holds one tween per target2Texs entry, in the same order. The tween at index 0 sets how long
    /// a damage flash lasts.
    /// </summary>
    List<TweenAlpha> m_Alpha2s = new List<TweenAlpha>();

    /// <summary>
    /// Shield divided by maxShield. It is written by both shield paths and read again by
    /// PlayViggnetNow after each play.
    /// </summary>
    float ratio;
    float preRatio;
    public bool m_NomalVignetStop;

    // Use this for initialization
    void Start()
    {

        // The shared tween for targetTex. It starts disabled, and with ignoreTimeScale off it
        // follows scaled time.
        m_Alpha = targetTex.gameObject.EnsureComponent(typeof(TweenAlpha)) as TweenAlpha;
        m_Alpha.enabled = false;
        m_Alpha.ignoreTimeScale = false;



        // The tween list is filled only while it is empty, either here or later in PlayVignet2.
        // Every target starts hidden, so nothing shows until a check method runs.
        if (m_Alpha2s.Count == 0)
        {
            for (int i = 0 ; i < target2Texs.Count ; i++)
            {
                m_Alpha2s.Add( target2Texs[i].GetComponent<TweenAlpha>());
            }
        }

        for (int i = 0; i < m_Alpha2s.Count; i++)
        {
            m_Alpha2s[i].ignoreTimeScale = false;
            m_Alpha2s[i].enabled = false;
        }

        targetTex.gameObject.SetActive(false);

        for (int i = 0; i < target2Texs.Count; i++)
        {
            target2Texs[i].gameObject.SetActive(false);
        }
    }

    public void CheckPlayViggnet2(float damageRatio)
    {
        bool result = false;

        // Returns early when no threshold is reached, e.g. thresholds 0.2 and 0.5 with damageRatio
        // 0.1.
        for (int i = 0; i < vignet2s.Count; i++)
        {
            if (vignet2s[i].damage <= damageRatio)
            {
                result = true;
                break;
            }
        }

        if (!result)
        {
            return;
        }



        if (m_CurrentVignet2!= null)
        {
            // Steps up from the current entry to the last listed one with a higher threshold still
            // at or under the ratio. E.g. current 0.2 with ratio 0.6 moves to 0.5. If there is no
            // such entry, the current entry becomes null.
            m_CurrentVignet2 = vignet2s.LastOrDefault(
                    x => x.damage <= damageRatio && x.damage > m_CurrentVignet2.damage);
        }


        if (m_CurrentVignet2 == null)
        {
            // Falls back to the last entry at or under the ratio that is not playing; if all such
            // entries are playing, no flash starts.
            m_CurrentVignet2 = vignet2s.LastOrDefault(
                    x => x.damage <= damageRatio && x.isActive == false);
        }

        if (m_CurrentVignet2 == null)
        {
            return;
        }

        // Marking the entry active keeps the fallback from picking it again until PlayVignet2
        // clears the flag.
        m_CurrentVignet2.isActive = true;
        this.StartCoroutineEx("PlayVignet2", new object[] { m_CurrentVignet2 }, null, null);
    }



    IEnumerator PlayVignet2(Vignet2 vignet2)
    {
        for (int i = 0; i < target2Texs.Count; i++)
        {
            // Uses the same index for both lists, so a texture list shorter than target2Texs
            // throws here.
            target2Texs[i].mainTexture = vignet2.vignetTexs[i];
        }

        for (int i = 0; i < target2Texs.Count; i++)
        {
            target2Texs[i].gameObject.SetActive(true);
        }


        if (m_Alpha2s.Count == 0)
        {
            for (int i = 0; i < target2Texs.Count; i++)
            {
                m_Alpha2s.Add(target2Texs[i].GetComponent<TweenAlpha>());
            }

        }

        for (int i = 0; i < m_Alpha2s.Count; i++)
        {
            m_Alpha2s[i].enabled = true;
            m_Alpha2s[i].ResetToBeginning();
        }


        if (m_Alpha2s.Count > 0)
        {
            // Holds the flash for the first tween's duration; with no tweens, the textures are
            // hidden at once.
            yield return new WaitForSecond(m_Alpha2s[0].duration, false, false);
        }


        for (int i = 0; i < target2Texs.Count; i++)
        {
            target2Texs[i].gameObject.SetActive(false);
        }
        vignet2.isActive = false;

        yield return "break";
    }


    public void CheckNomalVigent(CharacterObject charObj)
    {

        // Only one polling loop runs at a time, so calls made while it runs are ignored.
        if (this.IsCoroutineEx("NomalVignetStarter"))
        {
            return;
        }

        this.StartCoroutineEx("NomalVignetStarter", new object[] { charObj }, null, null);

    }

    IEnumerator NomalVignetStarter(CharacterObject charObj)
    {
        while (true)
        {
            // A missing or dead character hides the texture and stops the pulse.
            if (charObj == null)
            {
                targetTex.gameObject.SetActive(false);
                this.StopCoroutineEx("NomalVignetShow");
                yield return "break";
            }
            if (charObj.Get_IsDead() == true)
            {
                targetTex.gameObject.SetActive(false);
                this.StopCoroutineEx("NomalVignetShow");
                yield return "break";
            }

      
            ratio = (charObj.CharacterShield / charObj.maxShield);

            // When some startHp is at or above the ratio, a pulse starts for the first matching
            // entry in list order, unless one is already running. E.g. entries 0.3 and 0.6 with
            // ratio 0.5 pulse the 0.6 entry. When no startHp qualifies, the pulse is stopped.
            if (vignets.Any(x => x.startHp  >= ratio))
            {
                var tempVignets = vignets.Where(x => x.startHp >= ratio);

                if (tempVignets != null)
                {
                    foreach (var dat in tempVignets)
                    {
                        if (!this.IsCoroutineEx("NomalVignetShow"))
                        {
							this.StartCoroutineEx("NomalVignetShow", new object[] { dat }, null, null);
                        }
                    }
                }//if
                
			}
            else
            {

                if (this.IsCoroutineEx("NomalVignetShow"))
                {
                    this.StopCoroutineEx("NomalVignetShow");
                }
      
            }
            yield return new WaitForSecond(Time.deltaTime, true, false);
            
        }//while


    }


    /// <summary>
    /// Pulses without end until stopped by name, fading from full alpha to none and back, each half
    /// taking the entry's duration. The texture and curve stay as Init last set them.
    /// </summary>
    IEnumerator NomalVignetShow( Vignet showVigNet )
    {
 
        m_Alpha.style = UITweener.Style.Once;
        m_Alpha.duration = showVigNet.duration;

        while (true)
        {

            targetTex.gameObject.SetActive(false);
            m_Alpha.from = 1.0f;
            m_Alpha.to = 0.0f;
            m_Alpha.ResetToBeginning();
            m_Alpha.enabled = true;
            targetTex.gameObject.SetActive(true);
            yield return new WaitForSecond(m_Alpha.duration, true, false);

      

            targetTex.gameObject.SetActive(false);
            m_Alpha.from = 0.0f;
            m_Alpha.to = 1.0f;
            m_Alpha.ResetToBeginning();
            m_Alpha.enabled = true;
            targetTex.gameObject.SetActive(true);
            yield return new WaitForSecond(m_Alpha.duration, true, false);
        }

           
    }

    /// <summary>
    /// Stops both shield-pulse coroutines and hides every target, the damage textures included. A
    /// running PlayVignet2 or PlayViggnetNow is left going.
    /// </summary>
    public void StopNomalVignet()
    {
        if (this.IsCoroutineEx("NomalVignetStarter"))
        {
            this.StopCoroutineEx("NomalVignetStarter");
        }

        if (this.IsCoroutineEx("NomalVignetShow"))
        {
            this.StopCoroutineEx("NomalVignetShow");
        }

        if (targetTex.gameObject.activeSelf)
        {
            targetTex.gameObject.SetActive(false);
        }

        for (int i = 0; i < target2Texs.Count; i++)
        {
            target2Texs[i].gameObject.SetActive(false);
        }

    }



    public void CheckNPlayViggnet(CharacterObject player)
    {
        ratio = (player.CharacterShield / player.maxShield);

        // Entries whose startHp is below the ratio get their tally reset, so they can play again
        // when the shield next drops into their band.
        var tempVignets = vignets.Where(x => x.startHp < ratio);

        if (tempVignets.Any())
        {
            tempVignets.Each(x =>
            {
                if (x.startHp < ratio)
                {
                    x.curCount = 0;
                }
            });
        }
        
        // Takes the first entry in list order whose band holds the ratio, has plays left and is
        // not already current. E.g. startHp 0.5, distHp 0.3 and ratio 0.4 select it once; a second
        // call at the same ratio skips it as current.
        var next = vignets.FirstOrDefault(x =>
            x.startHp >= ratio && x.distHp < ratio && x.curCount < x.count && x != m_CurrentVignet);

        if (next != null)
        {
            //이전 비네트값 설정
            if (m_CurrentVignet != null)
            {
                m_PrevVignet = m_CurrentVignet;
            }
            m_CurrentVignet = next;

            targetTex.gameObject.SetActive(true);
            this.StartCoroutineEx("PlayViggnetNow", new object[] { next }, null, null);
        }
    }

    void Init(Vignet vignet)
    {

        if (vignet == null)
        {
            DebugFileLogger.LogError("vignet == null");
            return;
        }

        if (m_Alpha == null)
        {
            DebugFileLogger.LogError("m_Alpha == null");
            return;
        }

        if (targetTex == null)
        {
            DebugFileLogger.LogError("targetSpr == null");
            return;
        }


        // Fades from 1 to 0 in PingPong style, so the wait of twice the duration in PlayViggnetNow
        // covers the fade out and back.
        m_Alpha.from = 1.0f;
        m_Alpha.to = 0.0f;
        m_Alpha.animationCurve = vignet.curve;
        m_Alpha.duration = vignet.duration;
        m_Alpha.ignoreTimeScale = false;
        m_Alpha.style = UITweener.Style.PingPong;


        targetTex.mainTexture = vignet.vignetTex;
        m_Alpha.enabled = true;

    }

    IEnumerator PlayViggnetNow(Vignet vignet)
    {
        // Waits until no entry is active, so plays queue one after another instead of overlapping.
        yield return new WaitForCondition(()=>
        {
            return vignets.Any(x =>
            {
                const bool active = true;
                return x.isActive == active;
            }) == false;
        });

        vignet.isActive = true;


        Init(vignet);

        if (vignet.isLoop == false)
        {
            vignet.curCount++;
        }

        m_Alpha.ResetToBeginning();

        yield return new WaitForSecond(vignet.duration * 2.0f, false, false);

        if (vignet != null)
        {
            vignet.isActive = false;
        }


        // A ratio that has left the entry's band after the play hides the texture through
        // SetPrevVignet.
        if (vignet.distHp >= ratio || vignet.startHp <= ratio)
        {
            SetPrevVignet(vignet);
            yield return "break";
        }

        // Otherwise the entry repeats until curCount reaches count; e.g. count 3 plays it three
        // times, then hides.
        if (vignet.curCount >= vignet.count)
        {
            SetPrevVignet(vignet);
        }
        else
        {
            if (m_PrevVignet != null && m_PrevVignet.isLoop )
            {
                m_CurrentVignet.curCount = m_CurrentVignet.count;
                m_CurrentVignet.isActive = false;
                m_PrevVignet = m_CurrentVignet;
                m_PrevVignet = null;
            }
            // The restart uses m_CurrentVignet, which may be a newer entry chosen by
            // CheckNPlayViggnet in the meantime.
            this.StartCoroutineEx("PlayViggnetNow", new object[] { m_CurrentVignet }, null, null);

        }
    }

    /// <summary>
    /// Disables the tween, clears the previous entry and hides targetTex; the argument is not read.
    /// </summary>
    void SetPrevVignet(Vignet vignet)
    {
        m_Alpha.enabled = false;
        m_PrevVignet = null;
        targetTex.gameObject.SetActive(false);
    }



}
