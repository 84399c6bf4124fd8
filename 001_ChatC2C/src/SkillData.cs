/*
 * Converts one skill table row, given as an object array of boxed cells, into typed fields for the
 * skill system. The row constructor reads cells by fixed position. Player rows carry a character
 * id in cell 1 and extra cells 72 to 76. NPC rows carry an NPC id string in cell 1 and get a
 * knockback factor of zero. Nested cells such as effect names, blend entries, movement, attack
 * ranges and projectiles are jagged arrays turned into lists of Character_Skill structs, and the
 * row constructor always creates each list, leaving it empty when its cell is null or empty.
 */
using UnityEngine;
using System.Collections.Generic;
using dystopia.protocol.constant;

public class SkillData
{
	#region Variables

	public string skillID;
	/// <summary>
	/// Only one of character and NpcID is set by the row constructor, chosen by isPlayer; the other
	/// keeps its default (the zero enum value or null).
	/// </summary>
	public CharacterId character;
	public string NpcID;
	public string skillPrefabName; // 기술을 실제로 가지고있는 놈 (스페셜 skill03에 캐릭터 ID_A 스킬이 post로 있음, 액션 등 실제 액션은 이름으로 찾음)
	public string animationMotion;
	public string animationClip;
	public string actionPriority;
	public string aiType;
	public float attackPossibleRange;
	public float attackImpossibleRange;
	public bool toggleSkill;
	public bool loopSkill;
	public bool ignoreStartSkill;
	public bool ignoreTarget;
	public bool watchingAttackEnemy;
	public bool passabe;
	public SkillButtonType buttonType;
	public float coolTime;
	public float addDamage;
	public float damageFactor;
	public int epConsume;
	public int epRecovery;
	public int epRecoveryAttackSuccess;
	public int epRecoveryHit;
	/// <summary>
	/// Filled from cell 23 in table order; never null after the row constructor, and empty when the
	/// cell is null or has no entries.
	/// </summary>
	public List<string> effect;
	public List<string> prevSkills;
	public string nextSkill;
	public float nextSkillBlending;
	public Character_Skill._NextActionCondition nextSkillCondition;
	public bool nextChaintSkill;
	public bool nextSubordinationSkill;
	public bool nextNotRepeatEffect;
	public string specialSkill;
	public Character_Skill._NextActionCondition specialSkillCondition;
	public string virtualInputSkill;
	public float virtualInputTime;

	public List<Character_Skill.EachAnimationBlendingStruct> eachAnimationBlendling;

	public List<Character_Skill.VisualEffectStruct> visualEffect;
	public string visualEffectAttackSuccess;
	public string visualEffectHit;

	public string changeShaderId;
	/// <summary>
	/// Each entry is one row of cell 40 with x, y and z taken in that order; cells 41 and 42 give
	/// the time and repeat count.
	/// </summary>
	public List<Vector3> cameraEffect;
	public float cameraEffectTime;
	public int cameraEffectRepeat;

	public List<Vector3> cameraEffectAttackSuccess;
	public float cameraEffectTimeAttackSuccess;
	public int cameraEffectRepeatAttackSuccess;

	public List<Vector3> cameraEffectHit;
	public float cameraEffectTimeHit;
	public int cameraEffectRepeatHit;

	/// <summary>
	/// Null when cell 49 is null or empty; otherwise exactly its first four values, so a shorter
	/// non-empty array throws IndexOutOfRangeException and any values past the fourth are dropped.
	/// </summary>
	public float[] timeScale;
	/// <summary>
	/// Null, or exactly the first two values of cell 50; timeScaleHit is read from cell 51 the same
	/// way.
	/// </summary>
	public float[] timeScaleAttackSuccess;
	public float[] timeScaleHit;

	public string soundEffect;
	public string soundEffectAttackSuccess;
	public string soundEffectAHit;

	public List<Character_Skill.MovementStruct> CurrentMovement;
	public List<Character_Skill.MovementDirectionStruct> CurrentMovementDirection;
	public List<Character_Skill.MovementTargetStruct> CurrentMovementTarget;

	public List<Character_Skill.AttackRangeType_MySelf> attackRangeMySelf;
	public List<Character_Skill.AttackRangeType_Target> attackRangeTarget;
	public List<Character_Skill.AttackRangeType_TargetCircle> attackRangeTargetCircle;
	public List<Character_Skill.AttackRangeType_Circle> attackRangeCircle;
	public List<Character_Skill.AttackRangeType_Square> attackRangeSquare;
	public List<Character_Skill.AttackRangeType_Sector> attackRangeSector;
	public List<Character_Skill.ProjectileStruct> attackProjectile;


	public List<Character_Skill.AnimationSpeed> animationSpeed;
	public float instantPlayTime;
	public float instantMoveTime;

	public float normalInputDelay;
	public float normalInputRange;

	public float specialInputDelay;
	public float specialInputRange;

	/// <summary>
	/// Read from cell 72 for player rows only; NPC rows set it to zero explicitly.
	/// </summary>
	public float knockBackFactor;

	/// <summary>
	/// blockState, chargingSkill, camPresetId and skillCountId are assigned only for player rows,
	/// so on NPC rows they keep false, false, null and 0.
	/// </summary>
	public bool blockState;
	public bool chargingSkill;

	public string camPresetId;
	public int skillCountId;

	#endregion Variables


	/// <summary>
	/// Leaves every field at its default, so the lists and arrays are null here, unlike after the
	/// row constructor, which always creates the lists.
	/// </summary>
	public SkillData()
	{
	}

	/// <summary>
	/// The row needs at least 72 cells, or 77 for a player row, because the last shared read is
	/// cell 71 and the player branch reads up to cell 76. Passing the wrong isPlayer flag makes the
	/// cast on cell 1 throw InvalidCastException.
	/// </summary>
	public SkillData(object[] skillData, bool isPlayer)
	{

		skillID = (string)skillData[0];

		if (isPlayer)
		{
			character = (CharacterId)(int)skillData[1];
		}
		else
		{
			NpcID = (string)skillData[1];
		}

		skillPrefabName = (string)skillData[2];
		animationMotion = (string)skillData[3];
		animationClip = (string)skillData[4];
		actionPriority = (string)skillData[5];

		string temAiType = (string)skillData[6];

		// A boxed value can only be unboxed to its exact type, so number cells must be boxed
		// doubles that are narrowed to float in a second step; a boxed float or int here throws
		// InvalidCastException.
		attackPossibleRange = (float)(double)skillData[7];
		attackImpossibleRange = (float)(double)skillData[8];
		toggleSkill = (bool)skillData[9];
		loopSkill = (bool)skillData[10];
		ignoreStartSkill = (bool)skillData[11];
		ignoreTarget = (bool)skillData[12];
		watchingAttackEnemy = (bool)skillData[13];
		passabe = (bool)skillData[14];

		// Only the five listed names set buttonType; any other string, including null, matches no
		// case and leaves the field at its default enum value.
		switch ((string)skillData[15])
		{
			case "ButtonType_None":
				buttonType = SkillButtonType.NONE;
				break;
			case "ButtonType_A":
				buttonType = SkillButtonType.A;
				break;
			case "ButtonType_B":
				buttonType = SkillButtonType.B;
				break;
			case "ButtonType_C":
				buttonType = SkillButtonType.C;
				break;
			case "ButtonType_D":
				buttonType = SkillButtonType.D;
				break;
		}

		coolTime = (float)(double)skillData[16];
		damageFactor = (float)(double)skillData[18];
		// Integer cells must be boxed ints; a boxed double such as 10.0 throws here rather than
		// being rounded.
		epConsume = (int)skillData[19];
		epRecovery = (int)skillData[20];
		epRecoveryAttackSuccess = (int)skillData[21];
		epRecoveryHit = (int)skillData[22];

		effect = new List<string>();
		effect.Clear();
		
		// The null check runs before the cast so an absent cell is skipped; each element must be a
		// string or null.
		if (skillData[23] != null && ((object[])skillData[23]).Length > 0)
		{
			foreach (object s in (object[])skillData[23])
			{
				effect.Add((string)s);
			}
		}

		prevSkills = new List<string>();
		prevSkills.Clear();
		if (skillData[24] != null && ((object[])skillData[24]).Length > 0)
		{
			foreach (object s in (object[])skillData[24])
			{
				prevSkills.Add((string)s);
			}
		}

		nextSkill = (string)skillData[25];
		nextSkillBlending = (float)(double)skillData[26];

		// Cell 27 uses N_ names; an unknown name or null leaves nextSkillCondition at its default
		// enum value.
		switch ((string)skillData[27])
		{
			case "N_None":
				nextSkillCondition = Character_Skill._NextActionCondition.non;
				break;
			case "N_Hit":
				nextSkillCondition = Character_Skill._NextActionCondition.BeAttacked_AutoUse;
				break;
			case "N_Hit_Immediately":
				nextSkillCondition = Character_Skill._NextActionCondition.BeAttacked_AutoUse_Immediately;
				break;
		}

		nextChaintSkill = (bool)skillData[28];
		nextSubordinationSkill = (bool)skillData[29];
		nextNotRepeatEffect = (bool)skillData[30];
		specialSkill = (string)skillData[31];

		// Same mapping as cell 27 but with S_ names, stored in specialSkillCondition.
		switch ((string)skillData[32])
		{
			case "S_None":
				specialSkillCondition = Character_Skill._NextActionCondition.non;
				break;
			case "S_Hit":
				specialSkillCondition = Character_Skill._NextActionCondition.BeAttacked_AutoUse;
				break;
			case "S_Hit_Immediately":
				specialSkillCondition = Character_Skill._NextActionCondition.BeAttacked_AutoUse_Immediately;
				break;
		}

		virtualInputSkill = (string)skillData[33];
		virtualInputTime = (float)(double)skillData[34];

		eachAnimationBlendling = new List<Character_Skill.EachAnimationBlendingStruct>();
		eachAnimationBlendling.Clear();
		
		// The length check casts to object[] while the loop casts to object[][], so the cell must
		// really be a jagged array; each row is an animation name followed by a blend duration as
		// a boxed double.
		if (skillData[35] != null && ((object[])skillData[35]).Length > 0)
		{
			foreach (object[] mArray in (object[][])skillData[35])
			{
				Character_Skill.EachAnimationBlendingStruct eachAni = new Character_Skill.EachAnimationBlendingStruct();
				eachAni.animationName = ((string)mArray[0]);
				eachAni.durationTime = (float)(double)mArray[1];
				eachAnimationBlendling.Add(eachAni);
			}
		}

		visualEffect = new List<Character_Skill.VisualEffectStruct>();
		visualEffect.Clear();

		if (skillData[36] != null && ((object[])skillData[36]).Length > 0)
		{
			// Each row is a prefab name, an enable time, a world-location flag and a DummyTypes
			// name; EffectStart and VisualEffect are set to false and null for every entry.
			foreach (object[] mArray in (object[][])skillData[36])
			{
				Character_Skill.VisualEffectStruct visualEff = new Character_Skill.VisualEffectStruct();

				visualEff.EffectStart = false;
				visualEff.VisualEffect = null;

				visualEff.EffectPrefabName = ((string)mArray[0]);
				visualEff.EffectEnableTime = (float)(double)mArray[1];
				// Only the exact string "y" gives true; "Y" or any other value gives false, and a
				// null cell throws NullReferenceException.
				visualEff.IsWorldLocation = mArray[2].Equals("y");
				// Enum.Parse is case-sensitive and throws ArgumentException for a name that
				// DummyTypes does not define.
				visualEff.dummyType = (DummyTypes)System.Enum.Parse(typeof(DummyTypes), (string)mArray[3]);

				visualEffect.Add(visualEff);
			}
		}

		cameraEffect = new List<Vector3>();
		cameraEffect.Clear();

		if (skillData[40] != null && ((object[])skillData[40]).Length > 0)
		{
			// Rows must be double arrays with at least three numbers; a row with more keeps only
			// the first three.
			foreach (double[] mArray in (double[][])skillData[40])
			{
				cameraEffect.Add(new Vector3((float)mArray[0], (float)mArray[1], (float)mArray[2]));
			}
		}

		cameraEffectTime = (float)(double)skillData[41];
		cameraEffectRepeat = (int)skillData[42];

		cameraEffectAttackSuccess = new List<Vector3>();
		cameraEffectAttackSuccess.Clear();

		if (skillData[43] != null && ((object[])skillData[43]).Length > 0)
		{
			foreach (double[] mArray in (double[][])skillData[43])
			{
				cameraEffectAttackSuccess.Add(new Vector3((float)mArray[0], (float)mArray[1], (float)mArray[2]));
			}
		}

		cameraEffectTimeAttackSuccess = (float)(double)skillData[44];
		cameraEffectRepeatAttackSuccess = (int)skillData[45];

		cameraEffectHit = new List<Vector3>();
		cameraEffectHit.Clear();

		if (skillData[46] != null && ((object[])skillData[46]).Length > 0)
		{
			foreach (double[] mArray in (double[][])skillData[46])
			{
				cameraEffectHit.Add(new Vector3((float)mArray[0], (float)mArray[1], (float)mArray[2]));
			}
		}

		cameraEffectTimeHit = (float)(double)skillData[47];
		cameraEffectRepeatHit = (int)skillData[48];

		timeScale = null;

		// Here the cell is cast to double[] even for the length check, so a time-scale cell must
		// be a flat double array, not a jagged one.
		if (skillData[49] != null && ((double[])skillData[49]).Length > 0)
		{
			timeScale = new float[4];
			double[] timeScaleArray = (double[])skillData[49];
			timeScale[0] = (float)timeScaleArray[0];
			timeScale[1] = (float)timeScaleArray[1];
			timeScale[2] = (float)timeScaleArray[2];
			timeScale[3] = (float)timeScaleArray[3];
		}

		timeScaleAttackSuccess = null;

		if (skillData[50] != null && ((double[])skillData[50]).Length > 0)
		{
			double[] timeScaleArray = (double[])skillData[50];
			timeScaleAttackSuccess = new float[2];
			timeScaleAttackSuccess[0] = (float)timeScaleArray[0];
			timeScaleAttackSuccess[1] = (float)timeScaleArray[1];
		}

		timeScaleHit = null;

		if (skillData[51] != null && ((double[])skillData[51]).Length > 0)
		{
			double[] timeScaleArray = (double[])skillData[51];
			timeScaleHit = new float[2];
			timeScaleHit[0] = (float)timeScaleArray[0];
			timeScaleHit[1] = (float)timeScaleArray[1];
		}

		//목표지점으로 움직이기
		CurrentMovement = new List<Character_Skill.MovementStruct>();
		CurrentMovement.Clear();
		// Each row holds four numbers copied in order; for example, the row {0.1, 0.3, 90, 2}
		// gives startTime 0.1, endtime 0.3, angle 90 and distance 2.
		if (skillData[55] != null && ((object[])skillData[55]).Length > 0)
		{
			foreach (double[] movementArray in (double[][])skillData[55])
			{
				Character_Skill.MovementStruct temMove = new Character_Skill.MovementStruct();

				temMove.startTime = (float)movementArray[0];
				temMove.endtime = (float)movementArray[1];
				temMove.angle = (float)movementArray[2];
				temMove.distance = (float)movementArray[3];

				CurrentMovement.Add(temMove);
			}
		}

		//입력한 방향으로 움직이기
		CurrentMovementDirection = new List<Character_Skill.MovementDirectionStruct>();
		CurrentMovementDirection.Clear();
		// Direction rows have three numbers with no end time: start, angle and distance.
		if (skillData[56] != null && ((object[])skillData[56]).Length > 0)
		{
			foreach (double[] movementArray in (double[][])skillData[56])
			{
				Character_Skill.MovementDirectionStruct temMove = new Character_Skill.MovementDirectionStruct();

				temMove.startTime = (float)movementArray[0];
				temMove.angle = (float)movementArray[1];
				temMove.distance = (float)movementArray[2];

				CurrentMovementDirection.Add(temMove);
			}
		}

		//적을 바라보기
		CurrentMovementTarget = new List<Character_Skill.MovementTargetStruct>();
		CurrentMovementTarget.Clear();
		if (skillData[57] != null && ((object[])skillData[57]).Length > 0)
		{
			// Target rows mix numbers and a string, so they are object rows: start, target angle
			// and a "y" flag for enemyLook.
			foreach (object[] movementArray in (object[][])skillData[57])
			{
				Character_Skill.MovementTargetStruct temMove = new Character_Skill.MovementTargetStruct();

				temMove.startTime = (float)(double)movementArray[0];
				temMove.targetAngle = (float)(double)movementArray[1];
				temMove.enemyLook = movementArray[2].Equals("y");

				CurrentMovementTarget.Add(temMove);
			}
		}

		//내 위치기준 체크
		attackRangeMySelf = new List<Character_Skill.AttackRangeType_MySelf>();
		attackRangeMySelf.Clear();
		// Entry index 2 is skipped and index 3 is an optional dummy type; when it is null, the
		// struct keeps its default.
		if (skillData[58] != null && ((object[])skillData[58]).Length > 0)
		{
			foreach (object[] mArray in (object[][])skillData[58])
			{
				Character_Skill.AttackRangeType_MySelf rangeAttack = new Character_Skill.AttackRangeType_MySelf();

				rangeAttack.DamageStart = (float)(double)mArray[0];
				rangeAttack.DamageEnd = (float)(double)mArray[1];

				// Each row must still hold at least five cells, because index 4 is read for the
				// position flag.
				if (mArray[3] != null)
				{
					rangeAttack.PartsHitVisualEffect.dummyType = (DummyTypes)System.Enum.Parse(typeof(DummyTypes), (string)mArray[3]);
				}

				rangeAttack.CharacterPostionBase = mArray[4].Equals("y");

				attackRangeMySelf.Add(rangeAttack);
			}
		}

		//원형
		attackRangeCircle = new List<Character_Skill.AttackRangeType_Circle>();
		attackRangeCircle.Clear();
		if (skillData[59] != null && ((object[])skillData[59]).Length > 0)
		{
			foreach (object[] mArray in (object[][])skillData[59])
			{
				// Circle rows are front, right, range, damage start and damage end at indexes 0 to
				// 4, a dummy name or null at 6, and the "y" flag at 7; index 5 is not read here.
				Character_Skill.AttackRangeType_Circle rangeAttack = new Character_Skill.AttackRangeType_Circle();

				rangeAttack.Front = (float)(double)mArray[0];
				rangeAttack.Right = (float)(double)mArray[1];
				rangeAttack.Range = (float)(double)mArray[2];
				rangeAttack.DamageStart = (float)(double)mArray[3];
				rangeAttack.DamageEnd = (float)(double)mArray[4];

				if (mArray[6]!=null)
				{
					rangeAttack.PartsHitVisualEffect.dummyType = (DummyTypes)System.Enum.Parse(typeof(DummyTypes), (string)mArray[6]);
				}
				
				rangeAttack.CharacterPostionBase = mArray[7].Equals("y");

				attackRangeCircle.Add(rangeAttack);
			}
		}

		//사각
		attackRangeSquare = new List<Character_Skill.AttackRangeType_Square>();
		attackRangeSquare.Clear();
		if (skillData[60] != null && ((object[])skillData[60]).Length > 0)
		{
			foreach (object[] mArray in (object[][])skillData[60])
			{
				// Square rows add width and height, and end with a rotation at index 9 that must
				// be a boxed int, not a double.
				Character_Skill.AttackRangeType_Square rangeAttack = new Character_Skill.AttackRangeType_Square();

				rangeAttack.Front = (float)(double)mArray[0];
				rangeAttack.Right = (float)(double)mArray[1];
				rangeAttack.Width = (float)(double)mArray[2];
				rangeAttack.Height = (float)(double)mArray[3];
				rangeAttack.DamageStart = (float)(double)mArray[4];
				rangeAttack.DamageEnd = (float)(double)mArray[5];

				if (mArray[7] != null)
				{
					rangeAttack.PartsHitVisualEffect.dummyType = (DummyTypes)System.Enum.Parse(typeof(DummyTypes), (string)mArray[7]);
				}
				
				rangeAttack.CharacterPostionBase = mArray[8].Equals("y");
				rangeAttack.Rotation = (int)mArray[9];

				attackRangeSquare.Add(rangeAttack);
			}
		}

		//부채꼴
		attackRangeSector = new List<Character_Skill.AttackRangeType_Sector>();
		attackRangeSector.Clear();
		if (skillData[61] != null && ((object[])skillData[61]).Length > 0)
		{
			foreach (object[] mArray in (object[][])skillData[61])
			{
				// Same layout as square rows, with sector angle and range in place of width and
				// height.
				Character_Skill.AttackRangeType_Sector rangeAttack = new Character_Skill.AttackRangeType_Sector();

				rangeAttack.Front = (float)(double)mArray[0];
				rangeAttack.Right = (float)(double)mArray[1];
				rangeAttack.SectorAngle = (float)(double)mArray[2];
				rangeAttack.Range = (float)(double)mArray[3];
				rangeAttack.DamageStart = (float)(double)mArray[4];
				rangeAttack.DamageEnd = (float)(double)mArray[5];

				if (mArray[7] != null)
				{
					rangeAttack.PartsHitVisualEffect.dummyType = (DummyTypes)System.Enum.Parse(typeof(DummyTypes), (string)mArray[7]);
				}
				
				rangeAttack.CharacterPostionBase = mArray[8].Equals("y");
				rangeAttack.Rotation = (int)mArray[9];

				attackRangeSector.Add(rangeAttack);
			}
		}

		//대상 기준 체크
		attackRangeTarget = new List<Character_Skill.AttackRangeType_Target>();
		attackRangeTarget.Clear();
		if (skillData[62] != null && ((object[])skillData[62]).Length > 0)
		{
			foreach (object[] mArray in (object[][])skillData[62])
			{
				// Target rows have no position numbers: damage start, damage end, a dummy name or
				// null, and the flag.
				Character_Skill.AttackRangeType_Target rangeAttack = new Character_Skill.AttackRangeType_Target();

				rangeAttack.DamageStart = (float)(double)mArray[0];
				rangeAttack.DamageEnd = (float)(double)mArray[1];

				if (mArray[2] != null)
				{
					rangeAttack.PartsHitVisualEffect.dummyType = (DummyTypes)System.Enum.Parse(typeof(DummyTypes), (string)mArray[2]);
				}
				
				rangeAttack.CharacterPostionBase = mArray[3].Equals("y");

				attackRangeTarget.Add(rangeAttack);
			}
		}

		//대상 기준 원형 범위
		attackRangeTargetCircle = new List<Character_Skill.AttackRangeType_TargetCircle>();
		attackRangeTargetCircle.Clear();
		if (skillData[63] != null && ((object[])skillData[63]).Length > 0)
		{
			foreach (object[] mArray in (object[][])skillData[63])
			{
				// Target circle rows are range, damage start, damage end, a dummy name or null,
				// and the flag.
				Character_Skill.AttackRangeType_TargetCircle rangeAttack = new Character_Skill.AttackRangeType_TargetCircle();

				rangeAttack.Range = (float)(double)mArray[0];
				rangeAttack.DamageStart = (float)(double)mArray[1];
				rangeAttack.DamageEnd = (float)(double)mArray[2];

				if (mArray[3] != null)
				{
					rangeAttack.PartsHitVisualEffect.dummyType = (DummyTypes)System.Enum.Parse(typeof(DummyTypes), (string)mArray[3]);
				}
				
				rangeAttack.CharacterPostionBase = mArray[4].Equals("y");

				attackRangeTargetCircle.Add(rangeAttack);
			}
		}

		attackProjectile = new List<Character_Skill.ProjectileStruct>();
		attackProjectile.Clear();
		if (skillData[64] != null && ((object[])skillData[64]).Length > 0)
		{
			foreach (object[] fireArray in (object[][])skillData[64])
			{
				// Each projectile row is a name followed by a start time as a boxed double.
				Character_Skill.ProjectileStruct proje = new Character_Skill.ProjectileStruct();

				proje.simpleProjectileName = ((string)fireArray[0]);
				proje.StartTime = (float)(double)fireArray[1];

				attackProjectile.Add(proje);
			}
		}

		// Cells 66 to 71 are read for every row kind, which is why any row needs at least 72
		// cells.
		instantPlayTime = (float)(double)skillData[66];
		instantMoveTime = (float)(double)skillData[67];

		normalInputDelay = (float)(double)skillData[68];
		normalInputRange = (float)(double)skillData[69];

		specialInputDelay = (float)(double)skillData[70];
		specialInputRange = (float)(double)skillData[71];

		// Only player rows carry cells 72 to 76; reading them from a shorter NPC row would throw
		// IndexOutOfRangeException.
		if (isPlayer)
		{
			knockBackFactor = (float)(double)skillData[72];

			blockState = (bool)skillData[73];
			chargingSkill = (bool)skillData[74];

			camPresetId = (string)skillData[75];
			skillCountId = (int)skillData[76];
		}
		else
		{
			knockBackFactor = 0;
		}
	}


}
