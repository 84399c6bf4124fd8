using UnityEngine;

/// <summary>
/// A model part whose eye, skin and hair colours can be set: each setter writes the colour to the
/// matching property of the part's materials (_EyeColor, _SkinColor, _HairColor).
/// </summary>
public class CustomColors : MonoBehaviour
{
    public void SetEyeColor(float r, float g, float b)
    {
        SetColor("_EyeColor", r, g, b);
    }

    public void SetSkinColor(float r, float g, float b)
    {
        SetColor("_SkinColor", r, g, b);
    }

    public void SetHairColor(float r, float g, float b)
    {
        SetColor("_HairColor", r, g, b);
    }

    private void SetColor(string property, float r, float g, float b)
    {
        Renderer renderer = GetComponent<Renderer>();
        if (renderer == null)
        {
            return;
        }

        Material[] materials = renderer.materials;
        for (int i = 0; i < materials.Length; i++)
        {
            if (materials[i].HasProperty(property))
            {
                materials[i].SetColor(property, new Color(r, g, b));
            }
        }
    }
}
