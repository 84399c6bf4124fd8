/*
 * Shows one chat line: Awake caches the txt_chatting label and its starting width, and SetMessage
 * shortens the text with Utils.GetLabelMessageWithDot to fit that width and sets its color.
 */
using UnityEngine;

public class Item_chattingscroll : UIRootEx
{
    private UILabel m_chattingMsg;

    int width = 0;

    private void Awake()
    {
        m_chattingMsg = this.transform.FindChild("txt_chatting").GetComponent<UILabel>();
        width = m_chattingMsg.width;
    }

    public override void Initialize()
    {
        base.Initialize();

    }
    void Start()
    {

    }

    void Update()
    {

    }

    public void SetMessage(string msg, Color textColor)
    {
        m_chattingMsg.text = Utils.GetLabelMessageWithDot(width, m_chattingMsg, msg);
        m_chattingMsg.color = textColor;
    }
}
