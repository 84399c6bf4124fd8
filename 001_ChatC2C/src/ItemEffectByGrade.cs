/*
 * Tints or hides the grade effect on an item model. SetGrade searches this object's hierarchy for
 * a child tagged "ItemEffectByGrade", then dispatches on weapon, head or suit. For S and R grades
 * it recolours particle start colours or a material colour; for other grades it deactivates the
 * effect object. Other item types get no change.
 */
using UnityEngine;
using dystopia.protocol.constant;
using dystopia.protocol.item;

public class ItemEffectByGrade : MonoBehaviour {

	public ItemType m_Type;
	public ItemGrade m_Grade;
	public ParticleSystem[] m_Particle;
	public Color m_color;
	public Transform trs_effect;

	public void SetGrade(ItemGrade grade, ItemType type)
	{
		m_Grade = grade;

		// Every tagged child overwrites trs_effect, so the last one visited wins. When none is
		// found, any earlier value is kept.
		transform.DoRecursively(ChildObject=>{

			if(ChildObject == null)
				return;

			if(ChildObject.tag.Equals("ItemEffectByGrade"))
			{
				trs_effect = ChildObject;
			}
		});

		m_Type = type;

		switch (m_Type)
		{
			case ItemType.Weapon:
				SetWeaponParticleEffectColor();
				break;

			case ItemType.Head:
				SetHeadEffectColor();
				break;

			case ItemType.Suit:
				SetSuitParticleEffectColor();
				break;
		}
	}

	/// <summary>
	/// R returns pure red and S returns orange (1, 0.27, 0). Every other grade gets white.
	/// </summary>
	Color GetColorByGrade(ItemGrade grade)
	{
		bool isEos = false;
		
		if(grade == ItemGrade.S || grade == ItemGrade.R)
			isEos = true;
	
		if(isEos)
		{
			switch (grade)
			{
				case ItemGrade.R:
					return new Color(1.0f, 0.0f, 0.0f);
				case ItemGrade.S:
					return new Color(1.0f, 0.27450982f, 0.0f);
				default:
					return new Color(1.0f, 1.0f, 1.0f);
			}
		}
		
		return new Color(1.0f, 1.0f, 1.0f);
	}
	
	void SetWeaponParticleEffectColor()
	{
		if(trs_effect == null)
			return;

		m_Particle = trs_effect.GetComponentsInChildren<ParticleSystem>();

		if (m_Particle == null)
			return;

		// Example: grade A skips the tint and switches the whole effect object off instead.
		if(m_Grade == ItemGrade.S || m_Grade == ItemGrade.R)
		{
			m_color = GetColorByGrade(m_Grade);
			for (int i = 0; i < m_Particle.Length; i++)
			{
				m_Particle[i].startColor = m_color;

				// This one particle keeps the grade colour but with alpha 40/255, about 0.16,
				// instead of full opacity.
				if(m_Particle[i].gameObject.name.Equals("Aura_01"))
					m_Particle[i].startColor = new Color(m_color.r, m_color.g, m_color.b, 40/255f);
			}
		}
		else
		{
			if(trs_effect != null)
				trs_effect.gameObject.SetActive(false);
		}
	}

	void SetHeadEffectColor()
	{
		if(trs_effect == null)
			return;

		MeshRenderer _Mes = trs_effect.GetComponent<MeshRenderer>();
		
		if(_Mes == null)
			return;

		if(m_Grade == ItemGrade.S || m_Grade == ItemGrade.R)
		{
			m_color = GetColorByGrade(m_Grade);
			// Writes the colour only when the material's shader exposes _Color01; otherwise the
			// head effect is left as it is.
			if(_Mes.material.HasProperty("_Color01"))
				_Mes.material.SetColor("_Color01", m_color);
		}
		else
		{
			if(trs_effect != null)
				trs_effect.gameObject.SetActive(false);
		}
	}

	void SetSuitParticleEffectColor()
	{
		if(trs_effect == null)
			return;

		m_Particle = trs_effect.GetComponentsInChildren<ParticleSystem>();
		
		if (m_Particle == null)
			return;

		if(m_Grade == ItemGrade.S || m_Grade == ItemGrade.R)
		{
			m_color = GetColorByGrade(m_Grade);
			for (int i = 0; i < m_Particle.Length; i++)
			{
				m_Particle[i].startColor = m_color;
			}
		}
		else
		{
			if(trs_effect != null)
				trs_effect.gameObject.SetActive(false);
		}
	}

}
