/*
 * Switches a character between two visual variants: both transform groups are hidden, only the
 * chosen one is shown again, the body renderer takes that group's material, and the owning
 * CharacterObject refreshes its ghost effect model.
 */
using UnityEngine;

public class CharacterChangeGroup : MonoBehaviour
{
    public Transform[] characterGrp_1;
    public Transform[] characterGrp_2;

    public SkinnedMeshRenderer bodyRenderer;

    public Material mat_grp_1;
    public Material mat_grp_2;

    private CharacterObject m_Owner;

    public void ChangeCharacter(ChangeCharacterType type)
    {
        characterGrp_1.Each(x => x.gameObject.SetActive(false));
        characterGrp_2.Each(x => x.gameObject.SetActive(false));

        // Any type other than Grp_1 selects the second group.
        if(type == ChangeCharacterType.Grp_1)
        {
            characterGrp_1.Each(x => x.gameObject.SetActive(true));

            bodyRenderer.material = mat_grp_1;
            ChangeGhostModel();
        }
        else
        {
            characterGrp_2.Each(x => x.gameObject.SetActive(true));

            bodyRenderer.material = mat_grp_2;
            ChangeGhostModel();

        }
    }

    private void ChangeGhostModel()
    {
        if (m_Owner == null)
        {
            m_Owner = GetComponent<CharacterObject>();
        }

        m_Owner.Change_GhostEffectModel();
    }
}
