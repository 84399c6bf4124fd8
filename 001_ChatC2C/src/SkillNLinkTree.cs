public class SkillNLinkTree
{
    public SkillTreeNode SelectNode;
    public SkillNLinkTree()
    {
    }
    public void AddNode(SkillTreeNode ParentNode, SkillTreeNode ChildNode)
    {
        ParentNode.child.Add(ChildNode);
    }
    //트리 초기화 , 이전까지 찾았던 노드 초기화
    public void InitSkillPath(SkillTreeNode rootNode)
    {
        SkillTreeNode Node = rootNode;

        if (Node == null)
            return; // 더 이상 조사할 필요 없이 검색 

        // Only the children's paths are cleared here; the root's own path is never reset, so call
        // this before each SearchSkill.
        for (int i = 0; i < Node.child.Count; i++)
        {
            Node.child[i].path.Clear();
            InitSkillPath(Node.child[i]);
        }
    }
    
    /// <summary>
    /// Depth-first search; the returned value is the last match found in this search, or null
    /// when no node has the position.
    /// </summary>
    public SkillTreeNode  SearchSkill(SkillTreeNode rootNode, int position) 
    {
        SkillTreeNode Node = rootNode;
        
        if (Node == null)  // 해당 조건을 만족하면 null이라 리턴 
            return null; // 더 이상 조사할 필요 없이 검색 

        // A root match enqueues the root onto its own path and leaves SelectNode unchanged.
        if (Node.Data.skillPosition == position)
        {
            Node.path.Enqueue(Node); // 찾고 난 후 마지막으로 넣어둔 노드가 Seelct노드이므로 항상 가장 뒤에(거꾸로 찾기때문에)  넣어준다 
            return Node;
        }
        
        SkillTreeNode found = null;
        for (int i = 0; i < Node.child.Count; i++)
        {
            // Each child's path becomes the parent's path plus the parent, so the root comes out
            // first and the found node last.
            foreach (SkillTreeNode n in Node.path) 
            {// 부모 노드를 하나씩 enqueue
                Node.child[i].path.Enqueue(n);
            }
            Node.child[i].path.Enqueue(Node); // 자신의 노드를 enqueue
        
            if (Node.child[i].Data.skillPosition == position)
            {
                SelectNode = Node.child[i]; // 노드 선택 
                Node.child[i].path.Enqueue(SelectNode); 
                return SelectNode; //선택한 노드의 데이터 Ref넘겨주기 
            }
        
            // A deeper match is kept from the recursive result, and siblings after it are still
            // visited.
            SkillTreeNode result = SearchSkill(Node.child[i], position); //각자의 노드에서 다시 재귀호출 
            if (result != null)
                found = result;
        }

        return found; //선택한 노드의 데이터 Ref넘겨주기 
    }

   
}
