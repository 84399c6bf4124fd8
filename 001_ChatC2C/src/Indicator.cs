/*
 * Spins the two circle sprites of an indicator every frame at rates picked each time the component
 * is enabled. The constructor sets up the arrays and a list of four rates. Awake finds the inner
 * and outer circles at fixed child paths and records their starting rotations. OnEnable draws one
 * rate for each circle, and Update turns each circle about z by rate × frame time × 1.2.
 */
using UnityEngine;
using System.Collections.Generic;


public class Indicator : MonoBehaviour
{
    public const int circleCount = 2;

    UISprite[] m_circleImgs;
    Vector3[] m_PrevRot;

    List<int> randomList;
    int[] test;

    Vector3 tempVec;

    /// <summary>
    /// Arrays are built in the constructor so they exist before Awake fills them.
    /// </summary>
    public Indicator()
    {
        m_circleImgs = new UISprite[circleCount];
        m_PrevRot = new Vector3[circleCount];

        List<int> value = new List<int>();
        value.Add(-90);
        value.Add(-180);
        value.Add(90);
        value.Add(180);
        randomList = value;


        test = new int[2];
        tempVec = new Vector3(0, 0, 180);
    }

    void Awake()
    {
        m_circleImgs[0] = transform.FindChild("Camera/anchor_BottomLeft/grp_indicator/spr_in_circle").GetComponent<UISprite>();
        m_circleImgs[1] = transform.FindChild("Camera/anchor_BottomLeft/grp_indicator/spr_out_circle").GetComponent<UISprite>();
    
        for (int i = 0; i < circleCount; i++)
        {
            m_PrevRot[i] = m_circleImgs[i].transform.localEulerAngles;
        }
    }

    void OnEnable()
    {
        // Range with integers excludes its upper bound, so the inner circle gets 90 or 180 and the
        // outer one gets -90 or -180, making them spin in opposite directions.
        test[0] = randomList[UnityEngine.Random.Range(2, 4)];
        test[1] = randomList[UnityEngine.Random.Range(0, 2)];
        DebugFileLogger.Log(string.Format("{0} / {1}", test[0], test[1]));
    }

    void Start()
    {
    }

    void Update()
    {
        for (int i = 0; i < circleCount; i++)
        {
            tempVec.x = 0;
            tempVec.y = 0;
            // Example: a rate of 180 at 60 fps gives 180 × 0.0167 × 1.2 ≈ 3.6 degrees per frame,
            // or 216 per second.
            tempVec.z = test[i] * Time.deltaTime * 1.2f;
            m_circleImgs[i].transform.Rotate(tempVec);
        }
    }

    /// <summary>
    /// Calling this adds one more frame's step on top of Update's rotation.
    /// </summary>
    public void circleAnimation()
    {
        for (int i = 0; i < circleCount; i++)
        {
            tempVec.x = 0;
            tempVec.y = 0;
            tempVec.z = test[i] * Time.deltaTime * 1.2f;
            m_circleImgs[i].transform.Rotate(tempVec);
        }
    }

    public void OnButton_btn_lock()
    {
        DebugFileLogger.Log("indicator OnButton_btn_lock");
    }
}
