/*
 * Applies timed status effects to the owning character, and only DotDamage is handled. ApplyMes
 * starts the PlayDotDamageNow coroutine by name. If one is already running, it first stops it,
 * resets the owner's shader and restores its effect, so a new application replaces the old one
 * rather than stacking. The coroutine waits mesDelay and plays a looping effect. It then tints the
 * owner with a green rim-light through ShaderController and deals dotDamage every mesTick until
 * mesDuration of game time has passed, then resets the shader. Initialize must set m_Owner before
 * ApplyMes is called.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class MesController : MonoBehaviour
{
    public CharacterObject  m_Owner;
    /// <summary>
    /// Game time at which the current damage loop began, set only after the initial delay.
    /// </summary>
    private float currentTime;


    /// <summary>
    /// Effect returned by the latest PlayMesEffect, restored when a new DoT replaces a running one.
    /// </summary>
    private Effect mesEffect;

    public void Initialize(CharacterObject owner)
    {
        m_Owner = owner;
    }

    public void ApplyMes(CharacterObject attacker, MesInfo mesInfo)
    {
        MesType state = mesInfo.mesType;
        switch (state)
        {
            case MesType.DotDamage:
                {
                    if ((this.IsCoroutineEx("PlayDotDamageNow")))
                    {
                        this.StopCoroutineEx("PlayDotDamageNow");
                        m_Owner.shaderCtrl.ResetShader();

                        if (mesEffect != null)
                            mesEffect.Restore();
                            
                    }
                    // The object array is passed in the same order as PlayDotDamageNow's
                    // parameters.
                    this.StartCoroutineEx("PlayDotDamageNow", new object[] { attacker, mesInfo }, null, null);

                    break;
                }
            default:
                break;
        }
    }


    private void PlayMesEffect(MesInfo mesInfo)
    {
        EffectInfo tempEffectInfo = new EffectInfo()
        {
            effectName = mesInfo.effectName,
            targetDummy = DummyTypes.Dummy_Chest,
            positionType = EffectPositionTypes.Sync,
            rotationType = EffectRotationTypes.Sync,
            isLoop = true,
            duration = mesInfo.mesDuration,
            type = EffectAttachTypes.World,
        };

        // Attaches a looping effect to the owner's chest dummy, lasting mesDuration.
        mesEffect = EffectManager.instacne.PlayEffect(tempEffectInfo, m_Owner.transform);
    }


    private IEnumerator PlayDotDamageNow(CharacterObject attacker, MesInfo mesInfo){
             

        yield return new WaitForSecond(mesInfo.mesDelay);
        PlayMesEffect(mesInfo);

        
        m_Owner.shaderCtrl.ResetShader();
        m_Owner.shaderCtrl.ApplyShader(new ShaderData
        {
            shaderName = "Chickenlord/Rim Lighting",
            shaderColor = Color.green,
            isReserved = true,

        }
        , mesInfo.mesDuration);
        // Duration is counted from here, so the effect spans mesDelay plus mesDuration in total.
        currentTime = TimeManager.gameTime;
        float resultMesDuration = mesInfo.mesDuration;
        while (true)
        {
            
            // The check comes before damage. With duration 3 and tick 1, hits land at about 0, 1
            // and 2 seconds, and the loop exits at 3.
            if (TimeManager.gameTime - currentTime >= mesInfo.mesDuration) break;

            // Each tick starts another timed ShaderChangeNow with a reserved entry, and those
            // reserved entries stay on the controller's shader stack until ResetShader.
            m_Owner.shaderCtrl.ApplyShader(new ShaderData
            {
                shaderName = "Chickenlord/Rim Lighting",
                shaderColor = Color.green,
                isReserved = true,

            }
            , mesInfo.mesDuration);
         
            
            m_Owner.Get_Damage(attacker, null, mesInfo.dotDamage, mesInfo, false);

            yield return new WaitForSecond(mesInfo.mesTick);
        }
        m_Owner.shaderCtrl.ResetShader();

    }
}
