/*
 * Drives the skill upgrade screen: it loads the character's skill prefab, splits the user's skill
 * tree data into per-category lists, builds a node tree for the open tab, and draws icons, dotted
 * link lines, row labels and the info panel. Clicking an icon finds that skill's tree root and
 * target node, prices the change with CalculateSkillPoint, checks it with CanUpgradeCheck, stamps
 * a UIType on every skill in SkillTypeSetting, and then redraws outlines, line colours and texts
 * from those types. The action button sends a learn request and first clears and records the
 * learned flags; LearnSuccess rebuilds the screen, and LearnFail restores the flags and shows a
 * popup. The reset buttons ask for confirmation, send an init request and rebuild on success. The
 * SkillTreeData objects are shared by m_UserSkillTree and every category list, so a flag set
 * through one is seen through the others.
 */
using dystopia.protocol.constant;
using dystopia.protocol.packetresult;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Keeps its state in fields and rebuilds the whole view after any data change, in a fixed order:
/// tree data, then selection and tree, then icons, lines, info and the bottom controls.
/// </summary>
public class UI_skillupgrade : UIRootEx
{
	/// <summary>
	/// Grid position of the selected icon, written as row*10+column (for example 23 is row 2,
	/// column 3); -1 means no selection, which the action button checks, and it lets the next click
	/// on any icon go through.
	/// </summary>
	private int m_CurrentSelectSkillPositon = -1;
	/// <summary>
	/// Rebuilt by every ResetSkillUIData, so nodes from an earlier tab or an earlier data load are
	/// never reused.
	/// </summary>
	private SkillNLinkTree SkillTreeStructure;
	/// <summary>
	/// Root with null data whose children are the first skills of each tree in the current tab;
	/// code finds a skill's tree by matching a child's position against FindSkillRoot.
	/// </summary>
	private SkillTreeNode categoryNode;
	/// <summary>
	/// Node returned by SearchSkill for the clicked position; its path list is the chain of skills
	/// that is priced, highlighted and sent in the learn request. ResetSkillUIData sets it to null,
	/// which makes the action button and CanUpgradeCheck refuse until the next click.
	/// </summary>
	private SkillTreeNode SelectNode = new SkillTreeNode(null, -1);
	/// <summary>
	/// Child of categoryNode that holds the selected skill's tree; CalculateSkillPoint compares
	/// against its Data.
	/// </summary>
	private SkillTreeNode SelectRootNode = new SkillTreeNode(null, -1);
	/// <summary>
	/// Filled from the loaded skills prefab and not read in this class.
	/// </summary>
	private Character_Skill[] m_CharacterActiveSkills;
	/// <summary>
	/// Passive skill components from the prefab, matched to tree entries by GameObject name in
	/// ChangeSkillInfo.
	/// </summary>
	private Character_Skill_Passive[] m_CharacterPassiveSkills;
	/// <summary>
	/// Skill data keyed by string, taken from the current character info; its values are the same
	/// objects that sit in the category lists.
	/// </summary>
	private Dictionary<string, SkillTreeData> m_UserSkillTree; 
	/// <summary>
	/// Holds one list per category plus AllSkill with every entry. Each list keeps the enumeration
	/// order of m_UserSkillTree, and tree building depends on that order.
	/// </summary>
	private Dictionary<SkillCategory, List<SkillTreeData>> dic_SkillListByCategory; 
	/// <summary>
	/// List for the open tab; most methods loop over it, and its entries are mutated in place
	/// (UIType, AlreadyLearn).
	/// </summary>
	private List<SkillTreeData> m_CurrentCategorySkillList; 
	/// <summary>
	/// Signed point change for the current selection: positive when points will be spent, negative
	/// when the choice gives points back, zero when nothing changes.
	/// </summary>
	private int m_SelectSkillPoint;
	private SkillCategory m_CurrentSkillCategory;
	private int m_CharacterLevel;
	/// <summary>
	/// Result of CanUpgradeCheck for the current selection; it sets the action button state and
	/// gates the learn request.
	/// </summary>
	private bool canUpgradable;
	/// <summary>
	/// Ids that were learned just before the last learn request, kept so LearnFail can set their
	/// flags again.
	/// </summary>
	private List<string> beforeLearnSkillIds;
	/// <summary>
	/// Icon grid is UIHeightMax rows by UIWidthMax columns, so button names run from
	/// btn_skilltree_11 to btn_skilltree_55.
	/// </summary>
	private int UIHeightMax = 5;
	private int UIWidthMax = 5;
	/// <summary>
	/// Fetched on first use in ResetPanelPos and cached.
	/// </summary>
	private SpringPanel skillPanel;
	
	//선을 그리는데 필요한 오브젝트, 위치정보
	private GameObject LineDot_base;
	/// <summary>
	/// Buttons 11, 12 and 21 are reference points: 11 to 12 gives column spacing and 11 to 21 gives
	/// row spacing for the dotted lines.
	/// </summary>
	private GameObject btn_skilltree11;
	private GameObject btn_skilltree12;
	private GameObject btn_skilltree21;
	/// <summary>
	/// Every line sprite cloned by InitLinkLine, kept so the next call can destroy them before
	/// drawing new ones.
	/// </summary>
	private List<GameObject> m_DotLines;
	/// <summary>
	/// Measured in CalculationLineFigure each time lines are rebuilt: dot size, icon width, and
	/// spacing between columns and rows.
	/// </summary>
	private int Dot_Width;
	private float btn_Width;
	private float between_Width;
	private float between_Height;

	//초기화 요청 Result
	private PACKETRESULT m_Callback;

	//Line그리기에 필요한 컬러
	private Color	Basic_Color = new Color(47.0f / 255.0f, 47.0f/ 255.0f, 47.0f/ 255.0f);
	/// <summary>
	/// Learn_Color marks lines of learned skills, Learn_Up_Color skills gained by the pending
	/// choice, and Learn_Down_Color skills given up; the last two also colour the info and point
	/// texts.
	/// </summary>
	private Color	Learn_Color = new Color(17.0f / 255.0f, 132.0f / 255.0f, 157.0f / 255.0f);
	private Color	Learn_Up_Color = new Color (226.0f / 255.0f, 176.0f / 255.0f, 22.0f / 255.0f);
	private Color	Learn_Down_Color = new Color (150.0f / 255.0f, 20.0f / 255.0f, 20.0f / 255.0f);

	/// <summary>
	/// Every setup step runs inside the asset callback, so until the prefab has loaded the lists
	/// and nodes stay null and the button handlers should not be reached.
	/// </summary>
	public override void Initialize()
	{
		base.Initialize();
		string characterID = GameGlobal.instance.GetCurrentCharacterInfo ().id.ToString (); 
		// Prefab path is built from the current character id; both skill arrays come from
		// components on that object's children.
		AssetBundleManager.instance.LoadAction("Action/Prefabs/" + characterID + "_Skills" , delegate(GameObject characterAllSkillObj , object values){
			m_CharacterActiveSkills = characterAllSkillObj.GetComponentsInChildren<Character_Skill>();
			m_CharacterPassiveSkills = characterAllSkillObj.GetComponentsInChildren<Character_Skill_Passive>();
			m_CurrentSkillCategory = SkillCategory.Common;
			m_CharacterLevel = GameGlobal.instance.GetCurrentCharacterInfo ().level;
			// Tree data must be loaded before ResetSkillUIData, because the node tree is built
			// from m_CurrentCategorySkillList.
			ResetSkillTreeData ();
			ResetSkillUIData();
			
			// Icons come before lines because the lines are parented under icon objects, and the
			// icon pass needs categoryNode to price unlearned skills.
			InitSkillIcon ();
			InitLinkLine ();
			InitSkillInfo ();
			InitSkillLineTxt ();
			InitSkillEtcUI ();
			// Marks the Common tab as selected, matching the category set above.
			OnOffset("UI_skillupgrade/Camera/anchor_Left/grp_skillcategorytab/btn_baseattack/spr_select" , true);

		} , null);
	}

	/// <summary>
	/// Pulls the panel back to the origin by giving its SpringPanel a zero target and enabling it,
	/// so it animates there.
	/// </summary>
	private void ResetPanelPos()
	{
		if (skillPanel == null)                                                              
		{
			skillPanel = GetObject ("UI_skillupgrade/Camera/anchor_Left/pnl_skilllste").GetComponent<SpringPanel>();
		}
		skillPanel.target = Vector3.zero;
		skillPanel.enabled = true;
	}
	
	/**
	 * 카테고리별 스킬리스트 가져옴
	 **/
	private List<SkillTreeData> GetSkillList(SkillCategory category)
	{
		// Returns null before the dictionary exists or for a category with no list; InitSkillList
		// adds all five categories it knows, so after ResetSkillTreeData those always resolve.
		if (dic_SkillListByCategory == null)
		{
			return null;
		}
		
		List<SkillTreeData> retValue;

		if (dic_SkillListByCategory.TryGetValue(category, out retValue))
		{
			return retValue;
		}
		
		return null;
	}

	/**
	 * 스킬아이디를 받아 포지션을 검색함
	 **/
	int FindSkillPos(string skillID)
	{
		// Linear search in the open tab only; an id from another tab or not found yields -1, and
		// InitLinkLine then draws no line for that link.
		for (int i = 0; i < m_CurrentCategorySkillList.Count; i++)
		{
			if (m_CurrentCategorySkillList[i].skillId == skillID)
			{
				return m_CurrentCategorySkillList[i].skillPosition;
			}
		}
		return -1;
	}

	//첫번째 스킬을 찾는다.
	SkillTreeData FindSkillRoot(string skillID)
	{
		// Two ids share a tree when their first three '_'-separated parts match, so each id needs
		// at least three parts. The first matching entry in list order counts as the root; for ids
		// a_b_c_1 and a_b_c_2, both return whichever of the two comes first in the list.
		string[] temp = skillID.Split('_');
		
		for (int i = 0; i < m_CurrentCategorySkillList.Count; i++)
		{
			string[] temp1 = m_CurrentCategorySkillList[i].skillId.Split('_');

			if (temp[0] == temp1[0] && temp[1] == temp1[1] && temp[2] == temp1[2])
			{
				return m_CurrentCategorySkillList[i];
			}
		}
		return null;
	}

	/// <summary>
	/// Re-reads the character's tree and rebuilds every category list, then selects the list for
	/// the current tab; LearnSuccess calls this to pick up the new learned state.
	/// </summary>
	private void ResetSkillTreeData()
	{
		m_UserSkillTree = new Dictionary<string, SkillTreeData>();
		m_UserSkillTree = GameGlobal.instance.GetCurrentCharacterInfo().userSkillTree.Get_UserSkillTree();
		dic_SkillListByCategory = new Dictionary<SkillCategory, List<SkillTreeData>>();
		dic_SkillListByCategory = InitSkillList();
		m_CurrentCategorySkillList = new List<SkillTreeData>();
		m_CurrentCategorySkillList = GetSkillList (m_CurrentSkillCategory);
	}

	/**
	 * Line/SelectSkill/Out 초기화
	 **/
	private void ResetSkillUIData()
	{
		// Clearing the position, point change and both nodes leaves no selection, and
		// canUpgradable false keeps the action button inactive until a click computes it again.
		m_CurrentSelectSkillPositon = -1;
		m_SelectSkillPoint = 0;
		SelectNode = null;
		SelectRootNode = null;
		canUpgradable = false;

		//Tree 만들고 Link 그림
		InitSkillNLinkTree ();
		
		//Tree 초기화
		SkillTreeStructure.InitSkillPath ( categoryNode );
	}

	/**
	 * Dot line복사 함수(width)
	 **/
	private GameObject WidthLineCreate(GameObject LineDot, string name, Transform parent, Vector3 localPos, Vector3 localSca, int width)
	{
		GameObject obj = null;
		// Clone of the base dot sprite; the parent is set first so the position and scale that
		// follow are local to the icon background. Only the sprite width is changed, and its
		// height stays the base one.
		obj = Object.Instantiate(LineDot) as GameObject;
		obj.name = name;
		
		obj.transform.parent = parent;
		obj.transform.localPosition = localPos;
		obj.transform.localScale = localSca;
		obj.GetComponent<UISprite> ().width = width;
		
		return obj;
	}
	
	/**
	 * Dot line복사 함수(Height)
	 **/
	private GameObject HeightLineCreate(GameObject LineDot, string name, Transform parent, Vector3 localPos, Vector3 localSca, int height)
	{
		GameObject obj = null;
		// Same as WidthLineCreate except that it sets the sprite height, for the vertical segment.
		obj = Object.Instantiate(LineDot) as GameObject;
		obj.name = name;
		
		obj.transform.parent = parent;
		obj.transform.localPosition = localPos;
		obj.transform.localScale = localSca;
		obj.GetComponent<UISprite> ().height = height;
		
		return obj;
	}

	/// <summary>
	/// Starts from minus the points of every learned skill in rootNode's tree. If the target is the
	/// root, an unlearned root costs just its own points (the running total is replaced) and a
	/// learned root adds its points back. Otherwise the points of each node on AimNode.path are
	/// added. For example, learned skills worth 2 and 3 and a path costing 1, 2 and 4 give -5 + 7 =
	/// 2. Clicking a learned root worth 3 gives -3 + 3 = 0.
	/// </summary>
	private int CalculateSkillPoint(SkillTreeNode rootNode, SkillTreeNode AimNode)
	{
		int ReturnPoint = 0;
		//배우지않지만 변동을줘서 선을 그린디
		for (int i = 0; i < m_CurrentCategorySkillList.Count; i++)
		{
			if (m_CurrentCategorySkillList[i].AlreadyLearn)
			{
				if (FindSkillRoot(m_CurrentCategorySkillList[i].skillId) == rootNode.Data)
				{
					ReturnPoint -= m_CurrentCategorySkillList[i].skillPoint;
				}
			}
		}

		if (AimNode != null && AimNode.Data == rootNode.Data)
		{
			//배우지않을경우
			if (!AimNode.Data.AlreadyLearn)
			{
				ReturnPoint = rootNode.Data.skillPoint;
			}
			else
			{
				ReturnPoint += rootNode.Data.skillPoint;
			}
		}
		else
		{
			foreach(SkillTreeNode childNode in AimNode.path)
			{
				ReturnPoint += childNode.Data.skillPoint;
			}
		}
		return ReturnPoint;
	}

	/// <summary>
	/// Fails with no selection, a character level below the skill's activeLevel, a cost above the
	/// free points (stack_skill_point minus learn_skill_point), or a zero change on an already
	/// learned skill. A negative cost always passes the point test; with 10 stacked and 7 used, a
	/// cost of 4 fails and a cost of 3 passes.
	/// </summary>
	private bool CanUpgradeCheck()
	{
		bool temp = true;
		
		if ( SelectNode == null ) //스킬 unvaliable
		{
			temp = false;
		}
		else
		{
			if ( SelectNode.Data.activeLevel > m_CharacterLevel )
			{
				temp = false;
			}

			if ( m_SelectSkillPoint > (GameGlobal.instance.GetCurrentCharacterInfo()).stack_skill_point - (GameGlobal.instance.GetCurrentCharacterInfo()).learn_skill_point )
			{
				temp = false;
			}

			//배워져있는데 0인경우
			if ( SelectNode.Data.AlreadyLearn && m_SelectSkillPoint == 0)
			{
				temp = false;
			}
		}		
		return temp;
	}
	
	/**
	 * 스킬 카테고리별 List화
	 **/
	private Dictionary<SkillCategory, List<SkillTreeData>> InitSkillList()
	{
		// Every entry goes into AllSkill. Entries of the four tab categories also go into their
		// own list; entries of any other category are logged and appear only in AllSkill.
		Dictionary<SkillCategory, List<SkillTreeData>> ReturnListByCategory = new Dictionary<SkillCategory, List<SkillTreeData>>();

		List<SkillTreeData> AllSkillList = new List<SkillTreeData>();
		List<SkillTreeData> BaseAttack = new List<SkillTreeData>(); 
		List<SkillTreeData> BaseDefence = new List<SkillTreeData>();
		List<SkillTreeData> ActiveAttack = new List<SkillTreeData>();
		List<SkillTreeData> ActiveDefence = new List<SkillTreeData>();

		foreach (KeyValuePair<string, SkillTreeData> temp in m_UserSkillTree)
		{
			AllSkillList.Add (temp.Value);
			switch ( temp.Value.skillCategory )
			{
			case SkillCategory.Common:
				BaseAttack.Add(temp.Value);
				break;
				
			case SkillCategory.Guard:
				BaseDefence.Add(temp.Value);
				break;
				
			case SkillCategory.Skill1:
				ActiveAttack.Add(temp.Value);
				break;
				
			case SkillCategory.Skill2:
				ActiveDefence.Add(temp.Value);
				break;
				
			default:
				DebugFileLogger.LogError("temp.Value.skillCategory==???????");
				break;
			}
		}
		
		ReturnListByCategory.Add (SkillCategory.AllSkill, AllSkillList);
		ReturnListByCategory.Add (SkillCategory.Common, BaseAttack);
		ReturnListByCategory.Add (SkillCategory.Guard, BaseDefence);
		ReturnListByCategory.Add (SkillCategory.Skill1, ActiveAttack);
		ReturnListByCategory.Add (SkillCategory.Skill2, ActiveDefence);

		return ReturnListByCategory;
	}

	private void InitSkillNLinkTree()
	{
		// Builds each tree from list order and columns alone: a node's childNum is its column
		// (position % 10), and leadingSkill is read only to spot roots. An entry with an empty
		// leadingSkill starts a new tree under categoryNode. Any other entry hangs under the
		// previous node when that node's column is smaller, and under the latest root otherwise.
		// For 11 (root), 12, 13, 22: 12 goes under 11, 13 under 12, and 22 under root 11 because
		// column 3 is not below 2. The list must therefore start with a root entry.
		SkillTreeStructure = new SkillNLinkTree ();
		categoryNode = new SkillTreeNode(null, -1);
		SkillTreeNode tempParent = new SkillTreeNode(null, -1);
		SkillTreeNode tempChild = new SkillTreeNode(null, -1);
		int Parent_idx = -1;
		
		//Tree 탐색해 Parent-Child 연결
		for (int j = 0; j < m_CurrentCategorySkillList.Count; j++)
		{
			tempChild = new SkillTreeNode(m_CurrentCategorySkillList[j], m_CurrentCategorySkillList[j].skillPosition % 10);
			
			if (m_CurrentCategorySkillList[j].leadingSkill == string.Empty)
			{
				categoryNode.child.Add(tempChild);
				tempParent = tempChild;
				Parent_idx++;
			}
			else 
			{
				if (tempParent.childNum < tempChild.childNum)
				{
					SkillTreeStructure.AddNode (tempParent, tempChild);
				}
				else
				{
					tempParent = categoryNode.child [Parent_idx];
					SkillTreeStructure.AddNode (tempParent, tempChild);
				}
				tempParent = tempChild;	
			}
		}

	}

	private void InitSkillIcon()
	{
		// Hides every grid button and its overlays; position strings are zero-padded two digits,
		// so row 2, column 3 gives "23".
		for ( int i = 1; i <= UIHeightMax; i++ )
		{
			for ( int j = 1; j <= UIWidthMax; j++ )
			{
				string pos = (i * 10 + j).ToString ("D2");
				OnOffset(string.Format("UI_skillupgrade/Camera/anchor_Left/pnl_skilllste/grp_skilltree/btn_skilltree_{0}", pos), false);
				OnOffset(string.Format("UI_skillupgrade/Camera/anchor_Left/pnl_skilllste/grp_skilltree/btn_skilltree_{0}/spr_disabled", pos), false);
				OnOffset(string.Format("UI_skillupgrade/Camera/anchor_Left/pnl_skilllste/grp_skilltree/btn_skilltree_{0}/grp_outline/spr_outline1", pos), false);
				OnOffset(string.Format("UI_skillupgrade/Camera/anchor_Left/pnl_skilllste/grp_skilltree/btn_skilltree_{0}/grp_outline/spr_outline2", pos), false);
				OnOffset(string.Format("UI_skillupgrade/Camera/anchor_Left/pnl_skilllste/grp_skilltree/btn_skilltree_{0}/grp_outline/spr_outline3", pos), false);
				OnOffset(string.Format("UI_skillupgrade/Camera/anchor_Left/pnl_skilllste/grp_skilltree/btn_skilltree_{0}/grp_outline/spr_outline4", pos), false);
				OnOffset(string.Format("UI_skillupgrade/Camera/anchor_Left/pnl_skilllste/grp_skilltree/btn_skilltree_{0}/grp_outline/grp_select_pivot", pos), false);
			}
		}

		// Points still free to spend, computed once for the whole pass.
		int CurrenthasSkillPoint = (GameGlobal.instance.GetCurrentCharacterInfo()).stack_skill_point - (GameGlobal.instance.GetCurrentCharacterInfo()).learn_skill_point;
		int CalculatePoint = 0;
		SkillTreeNode CalculateRootNode = new SkillTreeNode(null, -1);
		SkillTreeNode CalculateNode = new SkillTreeNode(null, -1);

		for (int i = 0; i < m_CurrentCategorySkillList.Count; i++)
		{
			//스킬 path
			string path = string.Format("UI_skillupgrade/Camera/anchor_Left/pnl_skilllste/grp_skilltree/btn_skilltree_{0}", m_CurrentCategorySkillList [i].skillPosition.ToString ("D2"));
			//스킬 Atlas값
			string imgName = string.Format ("GUI/Textures/skill_icon/{0}", m_CurrentCategorySkillList [i].skillIconName);
			OnOffset(path , true);
			SetTexture(path + "/icon_skillicon" , imgName , 1.0f);

			// Unlearned skills are priced as if selected, and the icon is greyed out when the
			// level is too low or the price exceeds the free points.
			if (!m_CurrentCategorySkillList[i].AlreadyLearn)
			{
				// Finds the tree root for this skill and, after clearing old paths with
				// InitSkillPath, the node at this skill's position, so CalculateSkillPoint sees a
				// fresh path.
				for ( int j = 0; j < categoryNode.child.Count; j++ )
				{
					if ( categoryNode.child[j].Data.skillPosition == FindSkillRoot(m_CurrentCategorySkillList[i].skillId).skillPosition )
					{
						CalculateRootNode = categoryNode.child[j];
						SkillTreeStructure.InitSkillPath (categoryNode);
						CalculateNode = SkillTreeStructure.SearchSkill(categoryNode.child[j], m_CurrentCategorySkillList[i].skillPosition);
					}
				}

				CalculatePoint = CalculateSkillPoint(CalculateRootNode, CalculateNode);

				//액티브레벨아웃
				OnOffset(path + "/spr_disabled" , m_CharacterLevel < m_CurrentCategorySkillList[i].activeLevel);
				//필요한 스킬포인트가 없는 경우
				OnOffset(path + "/spr_disabled" , m_CharacterLevel < m_CurrentCategorySkillList[i].activeLevel || CurrenthasSkillPoint < CalculatePoint);
			}
			
			//거장, 방어가 아닌 경우
			if (m_CurrentCategorySkillList[i].skillPosition % 10 != 1)
			{
				if (m_CurrentCategorySkillList[i].AlreadyLearn)
				{
					//라벨 텍스트 수정
					SetText(path + "/grp_txt/txt_maxpoint" , "/" + m_CurrentCategorySkillList[i].skillPoint);
					SetText(path + "/grp_txt/txt_point" , m_CurrentCategorySkillList[i].skillPoint.ToString());
					// Learned skills show their points as both current and max, and both labels
					// are hidden when that value is zero.
					bool tempBool = m_CurrentCategorySkillList[i].skillPoint == 0;
					OnOffset(path + "/grp_txt/txt_maxpoint" , !tempBool);
					OnOffset(path + "/grp_txt/txt_point" , !tempBool);
					OnOffset(path + "/grp_outline/spr_outline1" , true);
					// Marks other skills in the same column of this learned skill's tree as
					// possible swaps.
					InitUpgradableSkillIcon(m_CurrentCategorySkillList[i]);
				}
				else
				{
					OnOffset(path + "/grp_txt/txt_point" , true);
					OnOffset(path + "/grp_txt/txt_maxpoint" , true);
					SetText(path + "/grp_txt/txt_maxpoint" , "/" + m_CurrentCategorySkillList[i].skillPoint);
					SetText(path + "/grp_txt/txt_point" , "0");
				}
			}
			else//방어기술, 거장기술은 txt_point가 없기 떄문에 분리해서 처리
			{
				if (m_CurrentCategorySkillList[i].AlreadyLearn)
				{
					bool tempBool = m_CurrentCategorySkillList[i].skillPoint == 0;
					if (m_CurrentCategorySkillList[i].skillPoint == 0) 
					{
						SetText(path + "/grp_txt/txt_base" , LocaleDataManager.instance.GetSkillTreeEtcNameLocale(3041)); //최대 스킬 레벨입니다.
					}
					else
					{
						// Learned column-1 skill with nonzero points shows "n/n", using skillPoint
						// on both sides.
						SetText(path + "/grp_txt/txt_base" , m_CurrentCategorySkillList[i].skillPoint + "/" + m_CurrentCategorySkillList[i].skillPoint.ToString ());
					}
					OnOffset(path + "/grp_outline/spr_outline1" , true);
					InitUpgradableSkillIcon(m_CurrentCategorySkillList[i]);
				}
				else
				{
					// Unlearned column-1 skill shows "0/n".
					SetText(path + "/grp_txt/txt_base" , 0 + "/" + m_CurrentCategorySkillList[i].skillPoint.ToString ());
				}
			}
		}
	}

	/// <summary>
	/// Does nothing for column-1 skills. Otherwise it finds the tree root of tempData and gives
	/// outline 4 to every other skill in that tree with the same column. In tree 11-12-13 with 22
	/// under 11, a learned 12 lights 22.
	/// </summary>
	private void InitUpgradableSkillIcon(SkillTreeData tempData)
	{
		if (tempData.skillPosition % 10 == 1) return;

		string path;
		SkillTreeNode tempNode = new SkillTreeNode (null, -1);
        // Root is chosen by matching the categoryNode child position to FindSkillRoot's position;
        // the loop stops at the first match.
        for ( int i = 0; i < categoryNode.child.Count; i++ )
		{
            if ( categoryNode.child[i].Data.skillPosition == FindSkillRoot(tempData.skillId).skillPosition )
			{
                tempNode = categoryNode.child[i];
                break;
            }
        }
       
		for (int i = 0; i < m_CurrentCategorySkillList.Count; i++)
       	{
			if (tempData == m_CurrentCategorySkillList[i]) continue;
			if (tempData.skillPosition % 10 != m_CurrentCategorySkillList[i].skillPosition % 10) continue;
            if (FindSkillRoot(m_CurrentCategorySkillList[i].skillId) != tempNode.Data) continue;

			path = string.Format("UI_skillupgrade/Camera/anchor_Left/pnl_skilllste/grp_skilltree/btn_skilltree_{0}", m_CurrentCategorySkillList [i].skillPosition.ToString ("D2"));
			OnOffset(path + "/grp_outline/spr_outline4" , true);
		}
	}

	private void InitLinkLine()
	{
		//동적으로 생성한 Dot Line Destroy
		if (m_DotLines == null)
		{
			m_DotLines = new List<GameObject>();
		}

		// Lines from the previous draw are removed right away with DestroyImmediate; a deferred
		// Destroy would leave objects with the same names for the rest of the frame, and
		// PaintEachLine could colour those instead.
		int dot_count = m_DotLines.Count;
		GameObject[] dot_array = new GameObject[dot_count];

		for (int i = 0; i < dot_count; i++)
		{
			dot_array[i] = m_DotLines[i];
		}

		for (int i =0; i < dot_count; i++)
		{
			DestroyImmediate(dot_array[i]);
		}
		m_DotLines.Clear ();

		//Dot Line 관련 Component 참조
		CalculationLineFigure ();

		if (LineDot_base == null)
		{
			LineDot_base = GetObject ("UI_skillupgrade/Camera/anchor_Left/grp_skilltree_line/spr_line_dot_01_base");
		}

		int ParentIndex;

		//스킬그림그림
		for (int i = 0; i < m_CurrentCategorySkillList.Count; i ++)
		{
			//부모스킬이 없는 경우
			if (m_CurrentCategorySkillList[i].leadingSkill == null) continue;

			//부모의 포지션을 찾음
			ParentIndex = FindSkillPos(m_CurrentCategorySkillList[i].leadingSkill);
			// Links whose parent is not in the open tab get no line.
			if (ParentIndex == -1) continue;

			GameObject temp;
			// For a parent in column 1, a child in the same row gets a short horizontal line. A
			// child in another row gets a longer horizontal line plus a vertical MiddleLine,
			// offset by 0.35 of the row spacing and 0.75 of it tall. Lines are children of the
			// child icon's background and sit at a negative x, so they reach from the child toward
			// its parent's column.
			if ( ParentIndex % 10 == 1 )
			{
				temp = GetObject (string.Format("UI_skillupgrade/Camera/anchor_Left/pnl_skilllste/grp_skilltree/btn_skilltree_{0}", m_CurrentCategorySkillList[i].skillPosition.ToString ("D2")));

				//수평
				if ( ParentIndex / 10 == m_CurrentCategorySkillList[i].skillPosition / 10 )
				{
					// For example, with columns 120 apart the short line is 60 wide, sitting 0.8
					// of an icon width to the left.
					m_DotLines.Add ( WidthLineCreate(LineDot_base, "DefaultLine", temp.transform.FindChild("spr_iconbg"), 
					                                 new Vector3(-btn_Width * 0.8f, 0, 0), new Vector3(1, 1, 1), (int)(between_Width * 0.5f)) );
				}
				else
				{
					m_DotLines.Add ( WidthLineCreate(LineDot_base, "LongLine", temp.transform.FindChild("spr_iconbg"), 
					                                 new Vector3(-btn_Width , 0, 0), new Vector3(1, 1, 1), (int)(between_Width * 0.8f)) );
					
					m_DotLines.Add ( HeightLineCreate(LineDot_base, "MiddleLine", temp.transform.FindChild("spr_iconbg"), 
					                                 new Vector3(-between_Width - Dot_Width * 2.0f, between_Height * 0.35f, 0), new Vector3(1, 1, 1), (int)(between_Height * 0.75f)) );
				}
			}
			else
			{
				// Parent outside column 1 always gets the single short horizontal line.
				temp = GetObject (string.Format("UI_skillupgrade/Camera/anchor_Left/pnl_skilllste/grp_skilltree/btn_skilltree_{0}", m_CurrentCategorySkillList[i].skillPosition.ToString ("D2")));

				m_DotLines.Add ( WidthLineCreate(LineDot_base, "DefaultLine", temp.transform.FindChild("spr_iconbg"), 
				                                 new Vector3(-btn_Width * 0.8f, 0, 0), new Vector3(1, 1, 1), (int)(between_Width * 0.5f)) );
			}
		}

		//스킬이 적용된 라인을 그림
		for (int i = 0; i < m_CurrentCategorySkillList.Count; i ++)
		{
			//스킬을 배운 경우
			if (m_CurrentCategorySkillList[i].AlreadyLearn)
			{
				// Only learned skills are recoloured here; the others keep the base dot sprite's
				// colour.
				PaintEachLine (m_CurrentCategorySkillList [i], Learn_Color);
			}
		}
	}

	private void CalculationLineFigure()
	{
		// References are fetched once and cached; the sizes below are read from them each call.
		if (LineDot_base == null)
		{
			LineDot_base = GetObject ("UI_skillupgrade/Camera/anchor_Left/grp_skilltree_line/spr_line_dot_01_base");
		}
		if (btn_skilltree11 == null)
		{
			btn_skilltree11 = GetObject (string.Format("UI_skillupgrade/Camera/anchor_Left/pnl_skilllste/grp_skilltree/btn_skilltree_11"));
		}
		if (btn_skilltree12 == null)
		{
			btn_skilltree12 = GetObject (string.Format("UI_skillupgrade/Camera/anchor_Left/pnl_skilllste/grp_skilltree/btn_skilltree_12"));
		}
		if (btn_skilltree21 == null)
		{
			btn_skilltree21 = GetObject (string.Format("UI_skillupgrade/Camera/anchor_Left/pnl_skilllste/grp_skilltree/btn_skilltree_21"));
		}

		//Dot Image Size
		Dot_Width = LineDot_base.GetComponent<UISprite> ().minWidth;
		//버튼 Width
		btn_Width = btn_skilltree11.transform.FindChild ("spr_iconbg").GetComponent<UISprite>().localSize.x;

		//버튼 사이의 거리
		between_Width = Mathf.Abs (btn_skilltree11.transform.localPosition.x - btn_skilltree12.transform.localPosition.x);
		between_Height = Mathf.Abs (btn_skilltree11.transform.localPosition.y - btn_skilltree21.transform.localPosition.y);

	}

	private void InitSkillInfo()
	{
		// Puts the panel back in its no-selection state: prompt shown, skill info hidden, and the
		// title set for the tab.
		OnOffset ("UI_skillupgrade/Camera/anchor_Right/txt_msg", true);
		SetText ("UI_skillupgrade/Camera/anchor_Right/txt_msg" , LocaleDataManager.instance.GetSkillTreeEtcNameLocale(3042)); //스킬을 선택해 주시기 바랍니다.
		
		OnOffset ("UI_skillupgrade/Camera/anchor_Right/grp_skillinfo", false);

		// Each tab maps to its own locale title; any other category keeps the starting value 1.
		int title = 1;
		//스킬 타이틀 카테고리 별로 명칭 다름
		switch (m_CurrentSkillCategory)
		{
			case SkillCategory.Common:
				title = 600;
				break;
			case SkillCategory.Guard:
				title = 603;
				break;
			case SkillCategory.Skill1:
				title = 601;
				break;
			case SkillCategory.Skill2:
				title = 602;
				break;
		}

		SetText ("UI_skillupgrade/Camera/anchor_Right/txt_skillname", LocaleDataManager.instance.GetUICommonLocale(title));
	}

	private void InitSkillLineTxt()
	{
		//라인에 스킬명을 적는 부분
		OnOffset (string.Format("UI_skillupgrade/Camera/anchor_Left/pnl_skilllste/grp_skilltree/txt_skilltitle11"), false);
		OnOffset (string.Format("UI_skillupgrade/Camera/anchor_Left/pnl_skilllste/grp_skilltree/txt_skilltitle12"), false);
		OnOffset (string.Format("UI_skillupgrade/Camera/anchor_Left/pnl_skilllste/grp_skilltree/txt_skilltitle21"), false);
		OnOffset (string.Format("UI_skillupgrade/Camera/anchor_Left/pnl_skilllste/grp_skilltree/txt_skilltitle22"), false);
		OnOffset (string.Format("UI_skillupgrade/Camera/anchor_Left/pnl_skilllste/grp_skilltree/txt_skilltitle31"), false);
		OnOffset (string.Format("UI_skillupgrade/Camera/anchor_Left/pnl_skilllste/grp_skilltree/txt_skilltitle32"), false);
		OnOffset (string.Format("UI_skillupgrade/Camera/anchor_Left/pnl_skilllste/grp_skilltree/txt_skilltitle41"), false);
		OnOffset (string.Format("UI_skillupgrade/Camera/anchor_Left/pnl_skilllste/grp_skilltree/txt_skilltitle42"), false);
		OnOffset (string.Format("UI_skillupgrade/Camera/anchor_Left/pnl_skilllste/grp_skilltree/txt_skilltitle51"), false);
		OnOffset (string.Format("UI_skillupgrade/Camera/anchor_Left/pnl_skilllste/grp_skilltree/txt_skilltitle52"), false);

		List<int> usedIndex = new List<int>();
		List<int> usedIndex_2 = new List<int>();

		// Each case adds exactly as many ids as the next switch reads for that tab (three for
		// Common and Guard, two for Skill1 and Skill2, four in usedIndex_2). Showing another label
		// needs another id here too, or the index will throw. For other categories the lists stay
		// empty and no label is shown.
		switch (m_CurrentSkillCategory)
		{
		case SkillCategory.Common:
			usedIndex.Add(1100); usedIndex.Add(1101); usedIndex.Add(1102);
			usedIndex_2.Add(1200); usedIndex_2.Add(1200); usedIndex_2.Add(1201); usedIndex_2.Add(1206);
			break;
		case SkillCategory.Skill1:
			usedIndex.Add(1103); usedIndex.Add(1104);
			usedIndex_2.Add(1200); usedIndex_2.Add(1201); usedIndex_2.Add(1203); usedIndex_2.Add(1202);
			break;
		case SkillCategory.Skill2:
			usedIndex.Add(1105); usedIndex.Add(1106);
			usedIndex_2.Add(1200); usedIndex_2.Add(1201); usedIndex_2.Add(1203); usedIndex_2.Add(1202);
			break;
		case SkillCategory.Guard:
			usedIndex.Add(1107); usedIndex.Add(1108); usedIndex.Add(1109);
			usedIndex_2.Add(1204); usedIndex_2.Add(1205); usedIndex_2.Add(1200); usedIndex_2.Add(1201);
			break;
		default:
			break;
		}

		switch (m_CurrentSkillCategory)
		{
		case SkillCategory.Common:
			OnOffset (string.Format("UI_skillupgrade/Camera/anchor_Left/pnl_skilllste/grp_skilltree/txt_skilltitle11"), true);
			OnOffset (string.Format("UI_skillupgrade/Camera/anchor_Left/pnl_skilllste/grp_skilltree/txt_skilltitle21"), true);
			OnOffset (string.Format("UI_skillupgrade/Camera/anchor_Left/pnl_skilllste/grp_skilltree/txt_skilltitle41"), true);
			SetText (string.Format("UI_skillupgrade/Camera/anchor_Left/pnl_skilllste/grp_skilltree/txt_skilltitle11"), LocaleDataManager.instance.GetSkillTreeCategoryNameLocale(usedIndex[0]));
			SetText (string.Format("UI_skillupgrade/Camera/anchor_Left/pnl_skilllste/grp_skilltree/txt_skilltitle21"), LocaleDataManager.instance.GetSkillTreeCategoryNameLocale(usedIndex[1]));
			SetText (string.Format("UI_skillupgrade/Camera/anchor_Left/pnl_skilllste/grp_skilltree/txt_skilltitle41"), LocaleDataManager.instance.GetSkillTreeCategoryNameLocale(usedIndex[2]));
			break;
		case SkillCategory.Skill2:
		case SkillCategory.Skill1:
			OnOffset (string.Format("UI_skillupgrade/Camera/anchor_Left/pnl_skilllste/grp_skilltree/txt_skilltitle11"), true);
			OnOffset (string.Format("UI_skillupgrade/Camera/anchor_Left/pnl_skilllste/grp_skilltree/txt_skilltitle31"), true);
			SetText (string.Format("UI_skillupgrade/Camera/anchor_Left/pnl_skilllste/grp_skilltree/txt_skilltitle11"), LocaleDataManager.instance.GetSkillTreeCategoryNameLocale(usedIndex[0]));
			SetText (string.Format("UI_skillupgrade/Camera/anchor_Left/pnl_skilllste/grp_skilltree/txt_skilltitle31"), LocaleDataManager.instance.GetSkillTreeCategoryNameLocale(usedIndex[1]));
			break;
		case SkillCategory.Guard:
			OnOffset (string.Format("UI_skillupgrade/Camera/anchor_Left/pnl_skilllste/grp_skilltree/txt_skilltitle11"), true);
			OnOffset (string.Format("UI_skillupgrade/Camera/anchor_Left/pnl_skilllste/grp_skilltree/txt_skilltitle31"), true);
			OnOffset (string.Format("UI_skillupgrade/Camera/anchor_Left/pnl_skilllste/grp_skilltree/txt_skilltitle51"), true);
			SetText (string.Format("UI_skillupgrade/Camera/anchor_Left/pnl_skilllste/grp_skilltree/txt_skilltitle11"), LocaleDataManager.instance.GetSkillTreeCategoryNameLocale(usedIndex[0]));
			SetText (string.Format("UI_skillupgrade/Camera/anchor_Left/pnl_skilllste/grp_skilltree/txt_skilltitle31"), LocaleDataManager.instance.GetSkillTreeCategoryNameLocale(usedIndex[1]));
			SetText (string.Format("UI_skillupgrade/Camera/anchor_Left/pnl_skilllste/grp_skilltree/txt_skilltitle51"), LocaleDataManager.instance.GetSkillTreeCategoryNameLocale(usedIndex[2]));
			break;
		default:
			break;
		}
		
		//라인에 스킬명을 적는 부분2
		switch (m_CurrentSkillCategory)
		{
		// All four tabs show the same four second-column labels, with ids taken in list order.
		case SkillCategory.Common:
		case SkillCategory.Guard:
		case SkillCategory.Skill2:
		case SkillCategory.Skill1:
			OnOffset (string.Format("UI_skillupgrade/Camera/anchor_Left/pnl_skilllste/grp_skilltree/txt_skilltitle12"), true);
			OnOffset (string.Format("UI_skillupgrade/Camera/anchor_Left/pnl_skilllste/grp_skilltree/txt_skilltitle22"), true);
			OnOffset (string.Format("UI_skillupgrade/Camera/anchor_Left/pnl_skilllste/grp_skilltree/txt_skilltitle32"), true);
			OnOffset (string.Format("UI_skillupgrade/Camera/anchor_Left/pnl_skilllste/grp_skilltree/txt_skilltitle42"), true);
			SetText (string.Format("UI_skillupgrade/Camera/anchor_Left/pnl_skilllste/grp_skilltree/txt_skilltitle12"), LocaleDataManager.instance.GetSkillTreeCategoryNameLocale(usedIndex_2[0]));
			SetText (string.Format("UI_skillupgrade/Camera/anchor_Left/pnl_skilllste/grp_skilltree/txt_skilltitle22"), LocaleDataManager.instance.GetSkillTreeCategoryNameLocale(usedIndex_2[1]));
			SetText (string.Format("UI_skillupgrade/Camera/anchor_Left/pnl_skilllste/grp_skilltree/txt_skilltitle32"), LocaleDataManager.instance.GetSkillTreeCategoryNameLocale(usedIndex_2[2]));
			SetText (string.Format("UI_skillupgrade/Camera/anchor_Left/pnl_skilllste/grp_skilltree/txt_skilltitle42"), LocaleDataManager.instance.GetSkillTreeCategoryNameLocale(usedIndex_2[3]));
			break;
		default:
			break;
		}
	}

	private void InitSkillEtcUI()
	{
		// Point counter reads "free/total", for example "3/10" with 10 stacked and 7 used.
		SetText ("UI_skillupgrade/Camera/anchor_Right/grp_skillPoint/txt_skillpoint", string.Format ("{0}/{1}", (GameGlobal.instance.GetCurrentCharacterInfo ()).stack_skill_point - (GameGlobal.instance.GetCurrentCharacterInfo ()).learn_skill_point, (GameGlobal.instance.GetCurrentCharacterInfo ()).stack_skill_point));
		SetText ("UI_skillupgrade/Camera/anchor_Right/btn_action/txt_action" ,LocaleDataManager.instance.GetSkillTreeEtcNameLocale(3025)); //업그레이드
		SetText ("UI_skillupgrade/Camera/anchor_Right/btn_action/txt_skill_point" , string.Format (LocaleDataManager.instance.GetSkillTreeEtcNameLocale(3031), "0")); //스킬 포인트 -

		// Passes false in the slot that ChangeSkillEtcUI later fills with canUpgradable, so the
		// button starts in its not-upgradable state.
		SetButtonSpriteState("UI_skillupgrade/Camera/anchor_Right/btn_action", false, true);
	}

	//해당스킬칸에 표시(Select, 업,다운그레이드, 변경)
	private void DrawSkillIcon()
	{
		// Called only after a click has set SelectNode, whose position picks the icon that shows
		// the selection marker.
		int CurrenthasSkillPoint = (GameGlobal.instance.GetCurrentCharacterInfo()).stack_skill_point - (GameGlobal.instance.GetCurrentCharacterInfo()).learn_skill_point;
		int CalculatePoint = 0;
		SkillTreeNode CalculateRootNode = new SkillTreeNode(null, -1);
		SkillTreeNode CalculateNode = new SkillTreeNode(null, -1);

		for (int i = 0; i < m_CurrentCategorySkillList.Count; i++)
		{
			//스킬 path
			string path = string.Format("UI_skillupgrade/Camera/anchor_Left/pnl_skilllste/grp_skilltree/btn_skilltree_{0}", m_CurrentCategorySkillList[i].skillPosition.ToString("D2"));
			
			// Each outline matches one UIType from SkillTypeSetting, and at most one of the four
			// is on per icon.
			OnOffset(path + "/grp_outline/grp_select_pivot" , SelectNode.Data.skillPosition == m_CurrentCategorySkillList[i].skillPosition);
			OnOffset(path + "/grp_outline/spr_outline1" , m_CurrentCategorySkillList[i].UIType == SkillUIType.Learn);
			OnOffset(path + "/grp_outline/spr_outline2" , m_CurrentCategorySkillList[i].UIType == SkillUIType.Learn_Up);
			OnOffset(path + "/grp_outline/spr_outline3" , m_CurrentCategorySkillList[i].UIType == SkillUIType.Learn_Down);
			OnOffset(path + "/grp_outline/spr_outline4" , m_CurrentCategorySkillList[i].UIType == SkillUIType.Change);
		}
	}

	//라인을 캰트롤 (base로 돌리고, relect하는 녀석만 따로 그림)
	private void DrawLinkLine()
	{
		// Line colour follows UIType; Change lines use the base colour because they are shown with
		// an outline, not a coloured line.
		for (int i = 0; i < m_CurrentCategorySkillList.Count; i ++)
		{
			switch(m_CurrentCategorySkillList[i].UIType)
			{
				case SkillUIType.Basic:
				case SkillUIType.Change:
					PaintEachLine(m_CurrentCategorySkillList[i], Basic_Color);
					break;

				case SkillUIType.Learn:
					PaintEachLine(m_CurrentCategorySkillList[i], Learn_Color);
					break;

				case SkillUIType.Learn_Up:
					PaintEachLine(m_CurrentCategorySkillList[i], Learn_Up_Color);
					break;

				case SkillUIType.Learn_Down:
					PaintEachLine(m_CurrentCategorySkillList[i], Learn_Down_Color);
					break;

				default:
					break;
			}
		}
	}

	/// <summary>
	/// Colours the lines that lead into this skill, which are the ones parented under its own icon
	/// background; line names it lacks are skipped.
	/// </summary>
	private void PaintEachLine(SkillTreeData tempSkillTreeData, Color paintColor)
	{
		GameObject parentSkillTree = null;
		parentSkillTree = GetObject (string.Format("UI_skillupgrade/Camera/anchor_Left/pnl_skilllste/grp_skilltree/btn_skilltree_{0}", tempSkillTreeData.skillPosition.ToString("D2")));
		
		if (parentSkillTree.transform.FindChild("spr_iconbg/MiddleLine") != null)
		{
			parentSkillTree.transform.FindChild("spr_iconbg/MiddleLine").GetComponent<UISprite>().color = paintColor;
		}
		if (parentSkillTree.transform.FindChild("spr_iconbg/DefaultLine") != null)
		{
			parentSkillTree.transform.FindChild("spr_iconbg/DefaultLine").GetComponent<UISprite>().color = paintColor;
		}
		if (parentSkillTree.transform.FindChild("spr_iconbg/LongLine") != null)
		{
			parentSkillTree.transform.FindChild("spr_iconbg/LongLine").GetComponent<UISprite>().color = paintColor;
		}
	}

	/// <summary>
	/// Fills the right panel with the selected skill and with CancelData, the learned skill it
	/// would replace. The only caller always passes an object, either a learned skill of the tree
	/// or a new SkillTreeData when none is learned.
	/// </summary>
	private void ChangeSkillInfo(SkillTreeData CancelData)
	{
		OnOffset ("UI_skillupgrade/Camera/anchor_Right/txt_msg", false);
		OnOffset ("UI_skillupgrade/Camera/anchor_Right/grp_skillinfo", true);
		OnOffset ("UI_skillupgrade/Camera/anchor_Right/grp_skillinfo/spr_arrow1", CancelData != null);
		OnOffset ("UI_skillupgrade/Camera/anchor_Right/grp_skillinfo/spr_arrow2", CancelData != null);
		OnOffset ("UI_skillupgrade/Camera/anchor_Right/grp_skillinfo/grp_present", CancelData != null);

		// Arrows and groups are already switched above, so on an early return they stay as set
		// while the texts are left untouched.
		if (SelectNode == null)
		{
			return;
		}

		if (SelectRootNode == null)
		{
			return;
		}

		//변할 스킬의 설명(초기화를 고려해 SelectNode로 대체함
		string currentskillExplain;
		Character_Skill_Passive CurrentSkill = null;
		Character_Skill_Passive CancelSkill = null;

		// Passive components are matched by GameObject name against skill ids, and the last match
		// wins.
		for (int i = 0; i < m_CharacterPassiveSkills.Length; i++)
		{
			if (CancelData.skillId == m_CharacterPassiveSkills[i].name)
			{
				CancelSkill = m_CharacterPassiveSkills[i];
			}

			if (SelectNode.Data.skillId == m_CharacterPassiveSkills[i].name)
			{
				CurrentSkill = m_CharacterPassiveSkills[i];
			}
		}

		currentskillExplain = this.SkillExplain (CurrentSkill);

		// Empty leadingSkill marks a tree's first skill, and its effect line is left blank.
		if (SelectNode.Data.leadingSkill == string.Empty)				//최초의 스킬이라면 CoolTime을 넣지 않는다.
			currentskillExplain = string.Empty;

		OnOffset ("UI_skillupgrade/Camera/anchor_Right/grp_skillinfo/grp_select", true);
		SetText ("UI_skillupgrade/Camera/anchor_Right/grp_skillinfo/grp_select/txt_baseinfo", LocaleDataManager.instance.GetSkillTreeSkillMainDescriptionLocale(SelectNode.Data.skillLocaleID));
		SetText ("UI_skillupgrade/Camera/anchor_Right/grp_skillinfo/grp_select/txt_info1", currentskillExplain, Color.white);
		SetText ("UI_skillupgrade/Camera/anchor_Right/grp_skillinfo/grp_select/txt_info2", string.Empty);

		SetText ("UI_skillupgrade/Camera/anchor_Right/txt_skillname", LocaleDataManager.instance.GetSkillTreeSkillNameLocale(SelectNode.Data.skillLocaleID));

		//취소할 스킬의 설명
		if (CancelSkill != null)
		{
			string cancelSkillExplain = this.SkillExplain (CancelSkill);
			
			if (CancelData.leadingSkill == string.Empty)	//최초의 스킬이라면 CoolTime을 넣지 않는다.
				cancelSkillExplain = string.Empty;

			OnOffset ("UI_skillupgrade/Camera/anchor_Right/grp_skillinfo/grp_present", true);
			SetText ("UI_skillupgrade/Camera/anchor_Right/grp_skillinfo/grp_present/txt_baseinfo", LocaleDataManager.instance.GetSkillTreeSkillMainDescriptionLocale(CancelData.skillLocaleID));
			SetText ("UI_skillupgrade/Camera/anchor_Right/grp_skillinfo/grp_present/txt_info1", cancelSkillExplain);
			SetText ("UI_skillupgrade/Camera/anchor_Right/grp_skillinfo/grp_present/txt_info2", string.Empty, Color.white);

			//거장기술이나 방어기술이나, 찍을 수 있는 것인지 아닌지 확인
			if (CancelData.skillPosition % 10 == 1) return;
			if (CancelData.skillId == SelectNode.Data.skillId) return;

			//라인을 나누어 코딩할 필요가 있었나 싶지만... 변경정보를 보여줌
			SetText ("UI_skillupgrade/Camera/anchor_Right/grp_skillinfo/grp_select/txt_info1", string.Format ("[s]{0}[/s]", cancelSkillExplain));
			if (CancelData.skillPosition / 10 != SelectNode.Data.skillPosition / 10)
			{
				if (m_SelectSkillPoint < 0)
				{
					SetText ("UI_skillupgrade/Camera/anchor_Right/grp_skillinfo/grp_select/txt_info2", currentskillExplain, Learn_Down_Color);
				}
				else
				{
					SetText ("UI_skillupgrade/Camera/anchor_Right/grp_skillinfo/grp_select/txt_info2", currentskillExplain, Learn_Up_Color);
				}
			}
			else
			{
				if (m_SelectSkillPoint < 0)
				{
					SetText ("UI_skillupgrade/Camera/anchor_Right/grp_skillinfo/grp_select/txt_info2", currentskillExplain, Learn_Down_Color);
				}
				else
				{
					SetText ("UI_skillupgrade/Camera/anchor_Right/grp_skillinfo/grp_select/txt_info2", currentskillExplain, Learn_Up_Color);
				}
			}
		}
		else
		{
			//구.변경스킬없습니다.
			OnOffset ("UI_skillupgrade/Camera/anchor_Right/grp_skillinfo/grp_present", true);
			SetText ("UI_skillupgrade/Camera/anchor_Right/grp_skillinfo/grp_present/txt_baseinfo", LocaleDataManager.instance.GetSkillTreeEtcNameLocale(3040));	//변경스킬 없음
			SetText ("UI_skillupgrade/Camera/anchor_Right/grp_skillinfo/grp_present/txt_info1", string.Empty);
			SetText ("UI_skillupgrade/Camera/anchor_Right/grp_skillinfo/grp_present/txt_info2", string.Empty);
		}

		return;
	}

	/// <summary>
	/// Reports only the first effect found, checking damage, stun, EP cost, EP regen, cooldown,
	/// defence and shield in that order, and returns an empty string if none is set. Multipliers
	/// become percentages: p_damage_up 1.25 gives round(0.25*100) = 25 and "25%", and p_ep_reduce
	/// 0.8 gives 20 and "20%".
	/// </summary>
	private string SkillExplain(Character_Skill_Passive tempSkill)
	{
		string MessageOption = string.Empty;
		
		if (tempSkill.p_damage_up > 1)
		{
			MessageOption = string.Format ( LocaleDataManager.instance.GetSkillTreeEtcNameLocale(3004) , Mathf.RoundToInt((tempSkill.p_damage_up - 1.0f) * 100) + "%" );
		}
		else if (tempSkill.p_stun_prob > 0)
		{
			MessageOption = string.Format ( LocaleDataManager.instance.GetSkillTreeEtcNameLocale(3005) , Mathf.RoundToInt(tempSkill.p_stun_prob * 100) );
		}
		else if (tempSkill.p_ep_reduce > 0)
		{
			MessageOption = string.Format ( LocaleDataManager.instance.GetSkillTreeEtcNameLocale(3006) , Mathf.RoundToInt((1.0f - tempSkill.p_ep_reduce) * 100) + "%");
		}
		else if (tempSkill.p_ep_regen > 0)
		{
			MessageOption = string.Format ( LocaleDataManager.instance.GetSkillTreeEtcNameLocale(3033) , Mathf.RoundToInt((tempSkill.p_ep_regen - 1.0f) * 100) );
		}
		else if (tempSkill.p_cool_down > 0)
		{
			MessageOption = string.Format ( LocaleDataManager.instance.GetSkillTreeEtcNameLocale(3034) , Mathf.RoundToInt((1.0f - tempSkill.p_cool_down) * 100) );
		}
		else if (tempSkill.p_defence_up > 0)
		{
			MessageOption = string.Format ( LocaleDataManager.instance.GetSkillTreeEtcNameLocale(3035) , Mathf.RoundToInt((tempSkill.p_defence_up - 1.0f) * 100) );
		}
		else if (tempSkill.p_shield_up > 0)
		{
			MessageOption = string.Format ( LocaleDataManager.instance.GetSkillTreeEtcNameLocale(3036) , Mathf.RoundToInt((tempSkill.p_shield_up - 1.0f) * 100) );
		}

		return MessageOption;
	}
	/// <summary>
	/// Parameter has the same name as the SelectNode field, and the only caller passes that field.
	/// </summary>
	private void SkillTypeSetting(SkillTreeNode SelectNode)
	{
		// Every skill starts again from its stored state, Learn or Basic, so types left by an
		// earlier click do not carry over.
		for (int i = 0; i < m_CurrentCategorySkillList.Count; i ++)
		{
			if (m_CurrentCategorySkillList[i].AlreadyLearn)
			{
				m_CurrentCategorySkillList[i].UIType = SkillUIType.Learn;
			}
			else
			{
				m_CurrentCategorySkillList[i].UIType = SkillUIType.Basic;
			}
		}

		// Negative change: the path is marked for loss. A learned tree root with zero or fewer
		// points returns to Learn. Then either the rest of an unlearned selection's tree is reset
		// to Basic, or every descendant of a learned selection is set to Basic.
		if (m_SelectSkillPoint < 0)
		{
			//SelectNode에 등어와 있는 스킬에 대한 하위 스킬중 하이라이팅 시키는 스킬
			foreach (SkillTreeNode childNode in SelectNode.path)
			{
				childNode.Data.UIType = SkillUIType.Learn_Down;
			}
			//SelectNode 최하단란의 얘이그되었는 스킬들을 라인을 다시 Learn으로 색칠
			for (int i = 0; i < categoryNode.child.Count; i++)
			{
				if (FindSkillRoot(SelectNode.Data.skillId).skillId == categoryNode.child[i].Data.skillId)
				{
					if (categoryNode.child[i].Data.AlreadyLearn && categoryNode.child[i].Data.skillPoint <= 0)
					{
						categoryNode.child[i].Data.UIType = SkillUIType.Learn;
					}
				}
			}

			//SelectNode가 배우고 있지 않은 경우 루프에서 연결되어 있는 라인을 초기화
			if (!SelectNode.Data.AlreadyLearn)
			{
				for (int i = 0; i < categoryNode.child.Count; i++)
				{
					if (FindSkillRoot(SelectNode.Data.skillId).skillId == categoryNode.child[i].Data.skillId)
					{
						// Resets the whole tree except the nodes already marked Learn_Down.
						InitMyLineSelf(categoryNode.child[i], SkillUIType.Learn_Down);
					}
				}
			}
			//SelectNode가 배워져 있고 하위에 스킬이 있으므로 라인을 초기화
			else if (SelectNode.child.Count > 0)
			{
				CheckMyLineSelf (SelectNode, SkillUIType.Basic);
			}
		}
		else
		{
			//상위스킬에 대해 Learn인지 업그레이드해야하는 색으로 라인을 칠함
			foreach (SkillTreeNode childNode in SelectNode.path)
			{
				if (childNode.Data.AlreadyLearn)
				{
					childNode.Data.UIType = SkillUIType.Learn;
				}
				else
				{
					childNode.Data.UIType = SkillUIType.Learn_Up;
				}
			}
			
			//SelectNode 최상단의 스킬 : 해당 SelectNode가 포함된 Path의 Basic 초기화
			for (int i = 0; i < categoryNode.child.Count; i++)
			{
				if (FindSkillRoot(SelectNode.Data.skillId).skillId == categoryNode.child[i].Data.skillId)
				{
					if(categoryNode.child[i].Data.UIType != SkillUIType.Learn)
					{
						InitMyLineSelf(categoryNode.child[i], SkillUIType.Learn_Up);
					}
				}
			}
		}

		// Runs last so Change overrides the earlier types. In the selected tree, each path skill
		// marks the other same-column skills as swaps; in the other trees, each learned skill does
		// the same for its column.
		for (int i = 0; i < categoryNode.child.Count; i++)
		{
			//배우는 스킬과 변경이 가능한 녀석들이 이루는 line을 스킬에 포인트 할당과 관계없이 Display시킴
			if (FindSkillRoot(SelectNode.Data.skillId).skillId == categoryNode.child[i].Data.skillId)
			{
				//하나의 하이라이팅된 패스 확보
				foreach (SkillTreeNode child in SelectNode.path)
				{
					UpgradableSelectLineSelf(categoryNode.child[i], child.Data);
				}
			}
			//하나의 하이라이팅된 패스 확보 후 상위에서 다른 경로상 배우고 있는 스킬이 찍을 수 있을 경우(하위에 배우고 있는 스킬 감안)
			else
			{
				UpgradableMyLineSelf (categoryNode.child[i]);
			}
		}
	}

	private void CheckMyLineSelf(SkillTreeNode temp, SkillUIType mytype)
	{
		// Sets every descendant of temp, but not temp itself, to mytype, depth first.
		foreach (SkillTreeNode childNode in temp.child)
		{
			childNode.Data.UIType = mytype;
			if (childNode.child.Count > 0)
			{
				CheckMyLineSelf (childNode, mytype);
			}
		}
	}

	private void InitMyLineSelf(SkillTreeNode temp, SkillUIType myType, SkillUIType initType = SkillUIType.Basic)
	{
		// Descendants not already myType get initType; the recursive call does not pass initType
		// on, so nodes below the first level always get the default Basic.
		foreach (SkillTreeNode childNode in temp.child)
		{
			if (childNode.Data.UIType != myType)
			{
				childNode.Data.UIType = initType;
			}

			if (childNode.child.Count > 0)
			{
				InitMyLineSelf (childNode, myType);
			}
		}
	}

	//선택되어 있는 노드에서 변경될 수 있는 스킬이 있는지 검사
	private void UpgradableSelectLineSelf(SkillTreeNode RootNode, SkillTreeData tempData)
	{
		//거장, 방어기술인경우
		if (tempData.skillPosition % 10 == 1) return;
		
		//강화가능한 스킬을 검색
		for (int i = 0; i < m_CurrentCategorySkillList.Count; i++)
		{
			//선택되어있는 스틸은 검색 필요 없음
			if (tempData == m_CurrentCategorySkillList[i]) continue;
			//패스가 다른경우 검색 필요 없음
			if (tempData.skillPosition % 10 != m_CurrentCategorySkillList[i].skillPosition % 10) continue;
			//같은 트리가 아닌경우 검색 필요 없음
			if (FindSkillRoot(m_CurrentCategorySkillList[i].skillId) != RootNode.Data) continue;
			
			//검색된 스킬테이블을 하늘색(변경)으로 만들어줌
			m_CurrentCategorySkillList[i].UIType = SkillUIType.Change;
		}
	}
	
	//초기화 후 Select가 아닌 녀석들 검사(rootnode와 childnode가 null이면 다른 path에서 해야할 일이 ㅇ벗음)
	private void UpgradableMyLineSelf (SkillTreeNode rootnode, SkillTreeNode childnode = null)
	{
		//초기의 경우 모든 노드에서 체크해야함.
		if (childnode != null)
		{
			// Walks every descendant of the starting node (the root itself is skipped) and runs
			// the swap marking for each learned one; the two branches differ only in where the
			// walk starts.
			foreach (SkillTreeNode child in childnode.child)
			{
				if (child.Data.AlreadyLearn)
				{
					UpgradableSelectLineSelf(rootnode, child.Data);
				}

				if (child.child.Count > 0)
				{
					UpgradableMyLineSelf(rootnode, child);
				}
			}
		}
		else
		{
			foreach (SkillTreeNode child in rootnode.child)
			{
				if (child.Data.AlreadyLearn)
				{
					UpgradableSelectLineSelf(rootnode, child.Data);
				}
				
				if (child.child.Count > 0)
				{
					UpgradableMyLineSelf(rootnode, child);
				}
			}
		}
	}
	
	private void ChangeSkillEtcUI(SkillTreeData cancelData)
	{
		string txt_Message = LocaleDataManager.instance.GetSkillTreeEtcNameLocale(3025);	//업그레이드
		string txt_Upgrade = LocaleDataManager.instance.GetSkillTreeEtcNameLocale(3031);	//스킬 포인트 +
		// Label shows the size of the change, and the sign picks the text and colour: -3 shows 3
		// with the "minus" text in red, +2 shows 2 in gold, and 0 keeps the default text in white.
		int CalculatePoint = Mathf.Abs (m_SelectSkillPoint);
		Color Label_Color = Color.white;
		
		if (m_SelectSkillPoint < 0)
		{
			txt_Upgrade = LocaleDataManager.instance.GetSkillTreeEtcNameLocale(3032);	//스킬 포인트 -
			Label_Color = Learn_Down_Color;
		}
		else if (m_SelectSkillPoint > 0)
		{
			txt_Upgrade = LocaleDataManager.instance.GetSkillTreeEtcNameLocale(3030);	//+
			Label_Color = Learn_Up_Color;
		}

		if (cancelData != null)
		{
			//거장,혹은 방어기술이 아닌 경우
			if (cancelData.skillPosition % 10 != 1)
			{
				// Outside column 1, a cancel skill in the same row as the selection gives one pair
				// of messages and one in a different row gives the other pair; the sign of the
				// change picks within each pair.
				if (cancelData.skillPosition / 10 == SelectNode.Data.skillPosition / 10)
				{
					//UP상황
					if (m_SelectSkillPoint < 0)
					{
						txt_Message = LocaleDataManager.instance.GetSkillTreeEtcNameLocale(3026);	//관련 스킬 상승
					}
					else
					{
						txt_Message = LocaleDataManager.instance.GetSkillTreeEtcNameLocale(3025);	//업그레이드
					}
				}
				else
				{
					//UP상황
					if (m_SelectSkillPoint < 0)
					{
						txt_Message = LocaleDataManager.instance.GetSkillTreeEtcNameLocale(3029);	//스킬 변경(Down Chage)
					}
					else
					{
						txt_Message = LocaleDataManager.instance.GetSkillTreeEtcNameLocale(3028);	//스킬 변경
					}
				}
			}

			//거장 방어기술 + UP상황인경우
			if (cancelData.skillId == SelectNode.Data.skillId)
			{
				txt_Message = LocaleDataManager.instance.GetSkillTreeEtcNameLocale(3025);	//업그레이드
			}
		}
		
		//업그레이드 가능여부
		SetText ("UI_skillupgrade/Camera/anchor_Right/btn_action/txt_action", txt_Message);
		SetText ("UI_skillupgrade/Camera/anchor_Right/btn_action/txt_skill_point", string.Format (txt_Upgrade, CalculatePoint), Label_Color);

		//자 레벨 모자르거나 남을 경우 - / 액션슬롯
		SetButtonSpriteState("UI_skillupgrade/Camera/anchor_Right/btn_action", canUpgradable, true);
	}

	public void LearnSuccess()
	{	
		string path = string.Empty;
		GameObject buttonObject = null;
		
		//서버에서 해당 SkillTable데이터를 scribe 처리함. 따라서 txt_point만주고... sprite_select만주면..
		for (int i = 0; i < m_CurrentCategorySkillList.Count; i ++)
		{
			//LearnSuccess()는 UI 초기화 직후에 동작하기 때문에 SelectNode.Data.AlreadyLearn이 내부적으로 업데이트 되지 않는다.
			if (m_CurrentCategorySkillList[i].AlreadyLearn)
			{
				if (m_CurrentCategorySkillList[i].skillId == SelectNode.Data.skillId)
				{
					path = string.Format ("UI_skillupgrade/Camera/anchor_Left/pnl_skilllste/grp_skilltree/btn_skilltree_{0}/spr_glass_ef"
                                          , m_CurrentCategorySkillList[i].skillPosition.ToString ("D2"));
					buttonObject = GetObject(path);

					//이펙트가 걸림...
					buttonObject.GetComponent<UISpriteAnimation>().loop = false;

					OnOffset (string.Format ("UI_skillupgrade/Camera/anchor_Left/pnl_skilllste/grp_skilltree/btn_skilltree_{0}/spr_glass_ef"
					                         ,m_CurrentCategorySkillList[i].skillPosition.ToString ("D2")), true);
				}
			}
		}
		
		// Coroutine is started by name and hides the effect once its animation ends; if no entry
		// matched, it receives null.
		StartCoroutine ("GlossEffect", buttonObject);
		
		//ButtonRe Setting
		ResetSkillTreeData ();
		ResetSkillUIData();
		InitSkillIcon();
		InitLinkLine();
		InitSkillInfo();
		InitSkillEtcUI();
	}
	
	private IEnumerator GlossEffect(GameObject obj_GlossEffect)
	{
		// Polls once per frame until the sprite animation stops, then rewinds it and hides the
		// object so it can play again next time.
		while(obj_GlossEffect.GetComponent<UISpriteAnimation>().isPlaying)
		{
			yield return null;
		}			
		
		obj_GlossEffect.GetComponent<UISpriteAnimation>().ResetToBeginning();
		obj_GlossEffect.SetActive (false);
		
		yield break;
	}
	
	public void Set_CallbackPacketResult(PACKETRESULT result)
	{
		// LearnFail reads this value to choose its message, so it must be set before LearnFail
		// runs.
		m_Callback = result;
	}

	public void LearnFail()
	{
		string message = "LearnFail";
		
		//실패 후 복귀
		for (int i = 0; i < m_CurrentCategorySkillList.Count; i++)
		{
			if (beforeLearnSkillIds.Contains(m_CurrentCategorySkillList[i].skillId))
			{
				m_CurrentCategorySkillList[i].AlreadyLearn = true;
			}		
		}
		
		//메세지 박스 처리
		switch (m_Callback)
		{
			case PACKETRESULT.SKILLPOINT_NOT_ENOUGH:
				message = LocaleDataManager.instance.GetSkillTreeEtcNameLocale(3013);
				break;		
			case PACKETRESULT.NOT_LEARN_LEADINGSKILL:
				message = LocaleDataManager.instance.GetSkillTreeEtcNameLocale(3011);	//잘못된 스킬입니다.
				break;	
			default:
				break;
		}
		
		PopupInfo popupInfo = new PopupInfo();
		popupInfo.popupType = PopupTypes.Normal;
		popupInfo.isLock = true;
		popupInfo.mainMessage = message;
		PopupManager.instance.ShowPopup(popupInfo);
		
	}

	public void AllInitSuccess()
	{
		// Clears learned state in place on the shared data objects, so every category list sees it
		// without reloading. Zero-point entries are skipped and stay learned, and used points are
		// set to zero.
		foreach (KeyValuePair<string, SkillTreeData> temp in m_UserSkillTree)
		{
			if (temp.Value.skillPoint == 0) continue;

			temp.Value.AlreadyLearn = false;
			GameGlobal.instance.GetCurrentCharacterInfo().learn_skill_point = 0;
		}
		
		ResetSkillUIData();
		InitSkillIcon ();
		InitLinkLine ();
		InitSkillInfo ();
		InitSkillEtcUI ();
	}

	public void CurrentInitSuccess()
	{
		// Refunds only the open tab: each learned nonzero-point skill is unlearned and its points
		// are taken off learn_skill_point, so learned 2 and 3 lower it by 5.
		foreach (KeyValuePair<string, SkillTreeData> temp in m_UserSkillTree)
		{
			if (temp.Value.skillPoint == 0) continue;
			if (temp.Value.skillCategory != m_CurrentSkillCategory) continue;

			if (temp.Value.AlreadyLearn)
			{
				GameGlobal.instance.GetCurrentCharacterInfo().learn_skill_point -= temp.Value.skillPoint;
				temp.Value.AlreadyLearn = false;
			}
		}
		
		ResetSkillUIData();
		InitSkillIcon ();
		InitLinkLine ();
		InitSkillInfo ();
		InitSkillEtcUI ();
	}

	private void SkillCategoryTabClick(SkillCategory tabID)
	{
		//버튼 Icon처리
		OnOffset ("UI_skillupgrade/Camera/anchor_Left/grp_skillcategorytab/btn_baseattack/spr_select", tabID == SkillCategory.Common);
		OnOffset ("UI_skillupgrade/Camera/anchor_Left/grp_skillcategorytab/btn_defense/spr_select", tabID == SkillCategory.Guard);
		OnOffset ("UI_skillupgrade/Camera/anchor_Left/grp_skillcategorytab/btn_skill1/spr_select", tabID == SkillCategory.Skill1);
		OnOffset ("UI_skillupgrade/Camera/anchor_Left/grp_skillcategorytab/btn_skill2/spr_select", tabID == SkillCategory.Skill2);


		// Clears the highlight type on the old tab's entries before leaving it, since those
		// objects stay in the dictionary and are shown again when the tab returns.
		for (int j = 0; j < m_CurrentCategorySkillList.Count; j++)
		{
			//카테고리 탭을 움직일 때 initSkillIcon()으로 변경될 수 있는 것이 스킬의 경로, AlreadyLearn임
			//DrawableSkill스킬의 경로 초기화
			m_CurrentCategorySkillList[j].UIType = SkillUIType.Basic;
		}
		

		m_CurrentSkillCategory = tabID;
		// Switches to the cached list and does not re-read the character's data.
		m_CurrentCategorySkillList = GetSkillList (m_CurrentSkillCategory);


		// Also sets the selected position back to -1, so a click at the same grid position on the
		// new tab is not ignored.
		ResetSkillUIData();

		InitSkillIcon();
		InitLinkLine();
		InitSkillInfo();
		// Row labels depend on the category, so unlike the other rebuilds this one redraws them.
		InitSkillLineTxt();
		InitSkillEtcUI();
	}

	private void SkillTreeSkillIconClick(int postion)
	{
		// Clicking the selected icon again does nothing.
		if (m_CurrentSelectSkillPositon == postion) return;

		//Select표시
		m_CurrentSelectSkillPositon = postion;
		
		// Fresh objects stand in when no entry matches: temp if no skill sits at the position,
		// cancel if no skill in the tree is learned.
		SkillTreeData temp = new SkillTreeData ();
		SkillTreeData cancel = new SkillTreeData ();

		for (int i = 0; i < m_CurrentCategorySkillList.Count; i++)
		{
			if (m_CurrentSelectSkillPositon == m_CurrentCategorySkillList[i].skillPosition)
			{
				temp = m_CurrentCategorySkillList[i];
				break;
			}
		}

		for (int j = 0; j < categoryNode.child.Count; j++)
		{
			//l핸재 스킬이 속한 트리를 찾음
			if(categoryNode.child[j].Data.skillPosition == FindSkillRoot(temp.skillId).skillPosition)
			{
				SelectRootNode = categoryNode.child[j];
				//AzimPosition제거
				SkillTreeStructure.InitSkillPath ( categoryNode );
				//현재 배우는 스킬(AzimPosition 찾음)
				SelectNode = SkillTreeStructure.SearchSkill(categoryNode.child[j], m_CurrentSelectSkillPositon);
			}
		}
		
		// Cancel is the last learned skill of the selected tree in list order.
		for (int i = 0; i < m_CurrentCategorySkillList.Count; i++)
		{
			//해당 트리에서 배운 스킬의 루트(변경된 부분을 표시하야 함)
			if ( FindSkillRoot(m_CurrentCategorySkillList[i].skillId).skillId == SelectRootNode.Data.skillId )
			{
				if (m_CurrentCategorySkillList[i].AlreadyLearn)
				{
					cancel = m_CurrentCategorySkillList[i];
				}
			}
		}
	
		//포인트 검사
		m_SelectSkillPoint = CalculateSkillPoint (SelectRootNode, SelectNode);
		
		//검양목적이라서....
		canUpgradable = CanUpgradeCheck ();
		//스킬적용해줍시다. + AzimPosition 구현
		SkillTypeSetting (SelectNode);
		//스킬아이콘 그려줌
		DrawSkillIcon ();
		//스킬라인 그려줌
		DrawLinkLine ();
		//액션슬롯과 메세지 변경(Select내에서 찾아서 업글이랑 몇개인지 찾아내자....)
		ChangeSkillInfo (cancel);
		//소비스킬포인트, 업그레이드 포인트, 스킬이름 숫자 변경
		ChangeSkillEtcUI (cancel);
	}

	private void ResetAllTabSkill()
	{
        DebugFileLogger.Log("ResetAllTabSkill");

		// Init request for all categories; AllInitSuccess runs on success, and the failure
		// callback is null.
		NetworkManager.instance.RequestSkillInit(SkillCategory.AllSkill , 0 , delegate() {
			AllInitSuccess();
		} ,
		                                         null
		                                         );
	}
	
	private void ResetCurrentTabSkill()
	{
        DebugFileLogger.Log("ResetCurrentTabSkill");
        bool isAlreadyLearn = false;
        // No request is sent when nothing in the tab is learned.
        for (int i = 0; i < m_CurrentCategorySkillList.Count; i++)
        {
            if (m_CurrentCategorySkillList[i].AlreadyLearn)
            {
                isAlreadyLearn = true;
                break;
            }
        }

        if (!isAlreadyLearn)
        {
            return;
        }

		NetworkManager.instance.RequestSkillInit(m_CurrentSkillCategory , 0 , 
		                                         delegate() {
													CurrentInitSuccess();
		                                         } ,
		                                         null);
	}

	//catecory tab click
	public void OnButton_btn_baseattack(GameObject btnobj)
	{
		// Each tab button ignores a click on the tab that is already open.
		if (m_CurrentSkillCategory == SkillCategory.Common) return;
		SkillCategoryTabClick (SkillCategory.Common);
	}
	
	public void OnButton_btn_skill1(GameObject btnobj)
	{
        if (m_CurrentSkillCategory == SkillCategory.Skill1) return;
		SkillCategoryTabClick (SkillCategory.Skill1);
	}
	
	public void OnButton_btn_skill2(GameObject btnobj)
	{
        if (m_CurrentSkillCategory == SkillCategory.Skill2) return;
        SkillCategoryTabClick(SkillCategory.Skill2);
	}
	
	public void OnButton_btn_defense(GameObject btnobj)
	{
        if (m_CurrentSkillCategory == SkillCategory.Guard) return;
		SkillCategoryTabClick (SkillCategory.Guard);
	}

	//Action슬롯
	public void OnButton_btn_action(GameObject btnobj)
	{
        // Needs a selection, a selected position and a passing upgrade check.
        if (SelectNode == null)
		{
			return;
		}

		if (m_CurrentSelectSkillPositon == -1)
		{
			return;
		}

		if (!canUpgradable)
		{
			return;
		}

		List<string> otherSelectSkillIds = new List<string>();
		List<string> skillIds = new List<string>();
		List<string> skillLearnRequestList = new List<string>();

		if (beforeLearnSkillIds == null)
		{
			beforeLearnSkillIds = new List<string>();
		}
		else
		{
			beforeLearnSkillIds.Clear();
		}

		SkillTreeData rootData = FindSkillRoot (SelectNode.Data.skillId);
		
		// Selected path ids go at the end of the request.
		foreach (SkillTreeNode childNode in SelectNode.path)
		{
			skillIds.Add(childNode.Data.skillId);
		}

		//못배운 스킬 지우기, SelectNode를 통해 스킬 Path를 찾아 내서 learn상태 검사
		for (int i = 0; i < m_CurrentCategorySkillList.Count; i ++)
		{
			//LearnFail
			if (FindSkillRoot(m_CurrentCategorySkillList[i].skillId) != rootData && m_CurrentCategorySkillList[i].AlreadyLearn)
			{
				otherSelectSkillIds.Add(m_CurrentCategorySkillList[i].skillId);
			}

			if (m_CurrentCategorySkillList[i].AlreadyLearn)
			{
				beforeLearnSkillIds.Add(m_CurrentCategorySkillList[i].skillId);
				m_CurrentCategorySkillList[i].AlreadyLearn = false;
			}
		}

		//Request Learn
		skillLearnRequestList.AddRange (otherSelectSkillIds);
		skillLearnRequestList.AddRange (skillIds);

        // Request carries the tab's category, with LearnSuccess and LearnFail as the result
        // handlers.
        NetworkManager.instance.RequestSkillUpgrade(skillLearnRequestList, m_CurrentSkillCategory, LearnSuccess, LearnFail);
    }
	
	//Reset
	public void OnButton_btn_skill_init(GameObject btnobj)
	{
        DebugFileLogger.Log("OnButton_btn_skill_init");

		// Full reset is offered only when some points are spent, and it runs only after the
		// popup's OK.
		if ((GameGlobal.instance.GetCurrentCharacterInfo()).learn_skill_point <= 0)
		{
			return;
		}

		PopupInfo popupInfo = new PopupInfo();
		popupInfo.popupType = PopupTypes.Normal;
		popupInfo.isOneButton = false;
		popupInfo.isLock = true;
		popupInfo.isBtnExitOn = true;
		popupInfo.mainMessage = LocaleDataManager.instance.GetSkillTreeEtcNameLocale(3020);

		popupInfo.okAction = delegate(){
			ResetAllTabSkill();
		};
		
		PopupManager.instance.ShowPopup(popupInfo);
	}

	public void OnButton_btn_select_init(GameObject btnobj)
	{
        // 0이 아닌 상태에서만 백그라운드를 비롯한 모든 스킬 레벨이 움직이도록 수정
        // learn_skill_point를 이용해 count하는 것이 아닌 category별 skillCategory를 따진 공식
        bool isAlreadyLearn = false;
        // Requires a learned skill with nonzero points in the tab, so learned zero-point skills
        // alone do not open the popup.
        for (int i = 0; i < m_CurrentCategorySkillList.Count; i++)
        {
            if (m_CurrentCategorySkillList[i].AlreadyLearn && m_CurrentCategorySkillList[i].skillPoint != 0)
            {
                isAlreadyLearn = true;
                break;
            }
        }

        if (!isAlreadyLearn)
        {
            return;
        }

		PopupInfo popupInfo1 = new PopupInfo();
		popupInfo1.popupType = PopupTypes.Normal;
		popupInfo1.isOneButton = false;
		popupInfo1.isLock = true;
		popupInfo1.isBtnExitOn = true;
		popupInfo1.mainMessage = LocaleDataManager.instance.GetSkillTreeEtcNameLocale(3021);
		popupInfo1.okAction = delegate(){
			ResetCurrentTabSkill();
		};
		
		PopupManager.instance.ShowPopup(popupInfo1);
	}

	//skillPoint click
	public void OnButton_btn_skilltree_11(GameObject btnobj)
	{
        // Every grid button handler forwards its own object, and the position comes from the
        // object's name, not from which handler ran.
        SkillIconClick(btnobj);
    }


    public void OnButton_btn_skilltree_12(GameObject btnobj)
	{
        SkillIconClick(btnobj);
    }


    public void OnButton_btn_skilltree_13(GameObject btnobj)
	{
        SkillIconClick(btnobj);
    }


    public void OnButton_btn_skilltree_14(GameObject btnobj)
	{
        SkillIconClick(btnobj);
    }


    public void OnButton_btn_skilltree_15(GameObject btnobj)
	{
        SkillIconClick(btnobj);
    }


    public void OnButton_btn_skilltree_21(GameObject btnobj)
	{
        SkillIconClick(btnobj);
    }


    public void OnButton_btn_skilltree_22(GameObject btnobj)
	{
        SkillIconClick(btnobj);
    }


    public void OnButton_btn_skilltree_23(GameObject btnobj)
	{
        SkillIconClick(btnobj);
    }


    public void OnButton_btn_skilltree_24(GameObject btnobj)
	{
        SkillIconClick(btnobj);
    }


    public void OnButton_btn_skilltree_25(GameObject btnobj)
	{
        SkillIconClick(btnobj);
    }


    public void OnButton_btn_skilltree_31(GameObject btnobj)
	{
        SkillIconClick(btnobj);
    }


    public void OnButton_btn_skilltree_32(GameObject btnobj)
	{
        SkillIconClick(btnobj);
    }


    public void OnButton_btn_skilltree_33(GameObject btnobj)
	{
        SkillIconClick(btnobj);
    }


    public void OnButton_btn_skilltree_34(GameObject btnobj)
	{
        SkillIconClick(btnobj);
    }


    public void OnButton_btn_skilltree_35(GameObject btnobj)
	{
        SkillIconClick(btnobj);
    }


    public void OnButton_btn_skilltree_41(GameObject btnobj)
	{
        SkillIconClick(btnobj);
    }


    public void OnButton_btn_skilltree_42(GameObject btnobj)
	{
        SkillIconClick(btnobj);
    }


    public void OnButton_btn_skilltree_43(GameObject btnobj)
	{
        SkillIconClick(btnobj);
    }


    public void OnButton_btn_skilltree_44(GameObject btnobj)
	{
        SkillIconClick(btnobj);
    }


    public void OnButton_btn_skilltree_45(GameObject btnobj)
	{
        SkillIconClick(btnobj);
    }


    public void OnButton_btn_skilltree_51(GameObject btnobj)
	{
        SkillIconClick(btnobj);
    }


    public void OnButton_btn_skilltree_52(GameObject btnobj)
	{
        SkillIconClick(btnobj);
    }


    public void OnButton_btn_skilltree_53(GameObject btnobj)
	{
        SkillIconClick(btnobj);
    }


    public void OnButton_btn_skilltree_54(GameObject btnobj)
	{
        SkillIconClick(btnobj);
    }
    public void OnButton_btn_skilltree_55(GameObject btnobj)
    {
        SkillIconClick(btnobj);
    }

    private void SkillIconClick(GameObject btnobj)
    {
        // Strips the button name prefix and parses the rest, so btn_skilltree_23 selects position
        // 23; a name with no number after the prefix makes int.Parse throw.
        string name = btnobj.transform.name;
        name = name.Replace("btn_skilltree_", string.Empty);
        SkillTreeSkillIconClick(int.Parse(name));
    }
}
