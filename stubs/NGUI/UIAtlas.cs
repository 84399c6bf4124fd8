// Stand-in for NGUI (the Unity UI library): UIAtlas and UIFont, the art assets sprites and labels
// refer to. The scripts only pass them around; there is no art in this stand-in.
using UnityEngine;

public class UIAtlas : MonoBehaviour
{
}

public class UIFont : MonoBehaviour
{
}
