using UnityEngine;

/// <summary>
/// A position and a rotation (Euler angles) handed together to the equipment loaders of
/// UICharacterManager.
/// </summary>
public struct TwoVector3
{
    public Vector3 pos;
    public Vector3 rotaiton;
}
