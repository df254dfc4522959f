using UnityEngine;

public class SubFuncBtnNew : SubFuncButton {

	public GameObject m_normal;
	public GameObject m_click;
	public UILabel m_labelNormal;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public override void Init (string labelName, EnWndID targetUI)
	{
		base.Init (labelName, targetUI);
		// The base call sets label_FunName first; the name is then also written to m_labelNormal.
		m_labelNormal.text = labelName;
	}

	public void SetButtonState(bool bClick)
	{
		// Exactly one of the two state objects is active at a time.
		m_normal.SetActive(!bClick);
		m_click.SetActive(bClick);
	}
}
