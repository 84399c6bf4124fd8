/*
 * Tree node holding skill data, its children, and a path queue that the tree's depth-first search
 * fills with ancestors and the match.
 */
using System.Collections.Generic;


public class SkillTreeNode
{
    public SkillTreeData Data;
    public int childNum;
    public Queue<SkillTreeNode> path = new Queue<SkillTreeNode>();
    public List<SkillTreeNode> child = new List<SkillTreeNode>();
    
    public SkillTreeNode(SkillTreeData Data = null, int childnum = -1)
    {
        this.Data = Data;
        this.childNum = childnum;
    }

}
