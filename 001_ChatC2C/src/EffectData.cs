/*
 * Parses one skill effect row: [0] is the effect key, [1] the SKillEffectType as an int, and [2] a
 * payload whose shape depends on that type. Only the effectValues members for the parsed type are
 * filled; the rest keep their defaults.
 */
using dystopia.protocol.constant;

public class EffectData {

    public string effectKey;
    public SKillEffectType effectType;

    public effectValues effect;

    public EffectData(object[] effectData)
    {
        effectKey = (string)effectData[0];
        effectType = (SKillEffectType)(int)(effectData[1]);

        // effect is a struct field, so its members already default to zero, null and false; a type
        // not matched below leaves them all that way.
        effect.I_Hit = false;

        switch (effectType)
        {
            case SKillEffectType.I_Invincible_Dodge:
                // Dodge and defence read only the first number of the payload. The payload must be
                // a double[], not an object[], or the cast throws.
                double[] value = (double[])(effectData[2]);
                effect.I_Invincible_Dodge = (float)value[0];
                break;
            case SKillEffectType.I_Invincible_Defence:
                value = (double[])(effectData[2]);
                effect.I_Invincible_Defence = (float)value[0];
                break;
            case SKillEffectType.I_KnockBack:
                effect.I_KnockBack = new float[2];
                value = (double[])(effectData[2]);
                effect.I_KnockBack[0] = (float)value[0];
                effect.I_KnockBack[1] = (float)value[1];
                break;
            case SKillEffectType.I_Abnormal:
                // Here the payload is an object[] holding a name string and a duration boxed as
                // double.
                object[] abnormal = (object[])(effectData[2]);
                effect.I_Abnormal = (string)abnormal[0];
                effect.I_AbnormalTime = (float)(double)abnormal[1];
                break;
            case SKillEffectType.I_Pulling:
                // Pulling needs at least six doubles in the payload, and knockback above needs
                // two.
                effect.I_Pulling = new float[6];
                value = (double[])(effectData[2]);
                effect.I_Pulling[0] = (float)value[0];
                effect.I_Pulling[1] = (float)value[1];
                effect.I_Pulling[2] = (float)value[2];
                effect.I_Pulling[3] = (float)value[3];
                effect.I_Pulling[4] = (float)value[4];
                effect.I_Pulling[5] = (float)value[5];
                break;
            case SKillEffectType.I_Hit:
                effect.I_Hit = true;
                break;
        }
        
    }

    public struct effectValues
    {
        public float I_Invincible_Dodge;
        public float I_Invincible_Defence;
        public float[] I_KnockBack;
        public string I_Abnormal;
        public float I_AbnormalTime;
        public float[] I_Pulling;
        public bool I_Hit;
    }

}
