/*
 * Plain class holding three private speed values and a skill length.
 */
using UnityEngine;
public class Character_AI {
    float prevSpeed;
    float prevSpeed2;
    float prevSpeed3;

    int skillLength;
}
