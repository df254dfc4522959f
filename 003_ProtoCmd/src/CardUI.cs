/*
 * Builds a scrolling catalogue of cards grouped by type and keeps a collection-rate label up to
 * date. On its first Start it subscribes to SacrificeMgr updates. It then clones a row template
 * for each ECardType except NONE and COMM, sizes the row's collider to the number of ten-card
 * lines and stacks the row below the previous one. Each row's grid is filled with card template
 * clones. Every clone's CardTemplateInTJ is kept in templateTJList so that OnEnable can refresh
 * equip icons each time the panel is shown again.
 */
using System;
using System.Collections.Generic;
using ProtoCmd;
using UnityEngine;

public class CardUI : MonoBehaviour {

	public GameObject cardTypeTemplate;

	public GameObject cardTypeRoot;

	public GameObject cardTemplate;

	/// <summary>
	/// Makes Start build the rows and subscribe only once per instance.
	/// </summary>
	private bool bCaching;
 
	public UIDraggablePanel dragPanel;

	public UIGrid gridType;

	/// <summary>
	/// Running y position for the next row. Each row lowers it by its collider height.
	/// </summary>
	private float lastOffsetY;

	private List<CardTemplateInTJ> templateTJList = new List<CardTemplateInTJ>();

	public UILabel lable;

	private void Start()
	{
		if(!bCaching)
		{
			bCaching = true;

			SacrificeMgr.GetInstance().updateHandler += OnUpdateEventCallback;

			CreateCardType();
			
			lable.text = SacrificeCSVMgr.GetInstance().GetCalledCardRate();

		}
	}

	private void OnEnable()
	{
		if(templateTJList.Count > 0)
		{
			foreach(CardTemplateInTJ elm in templateTJList)
			{
				elm.ActiveEquipIcon();
			}
		}
	}

	public void OnUpdateEventCallback (object sender, EventArgs args)	
	{
		// Only the called-card count event updates the rate text; other SacrificeMgr events are
		// ignored.
		if(args is SacrificeMgr.CalledCardNumUpdateHandler)
		{
			lable.text = SacrificeCSVMgr.GetInstance().GetCalledCardRate();
			TestSacrifice.info("（图鉴UI） 更新卡片数量 = " + lable.text);
		}
	}

	private void CreateCardType()
	{
		TestSacrifice.info("（图鉴UI）----------------------初始化.图鉴----------------------");
		//加载模式
		cardTemplate.gameObject.SetActive(true);
		// The templates are active while cloning so the clones start active, and both are hidden
		// again at the end.
		cardTypeTemplate.gameObject.SetActive(true);

		int count = 0;
		//创建属性型卡片
		foreach(ECardType eCardType in Enum.GetValues(typeof(ECardType)))
		{
			if(eCardType == ECardType.EN_CARD_TYPE_NONE || eCardType == ECardType.EN_CARD_TYPE_COMM)
			{
				continue;
			}

			List<Card> cards = SacrificeCSVMgr.GetInstance().FindCardListByType(eCardType);

			//创建卡片类型
			
			GameObject go = UnityEngine.Object.Instantiate(cardTypeTemplate) as GameObject;
			//其中一个G
			if(count == 0)
			{
				// The rate label is moved into the first row only, because count becomes 1 after
				// this.
				lable.transform.parent = go.transform;
				lable.transform.localPosition = new Vector3(1036,0,-10);
				lable.transform.localScale = new Vector3(27,27,0);
				count++;
			}


			BoxCollider box = go.GetComponent<BoxCollider>();

			// The collider must be resized before lastOffsetY is lowered, because its new height
			// sets the next row's position.
			SetBoxCollider(box,GetLine(cards.Count));

			Transform trans = go.transform;

			trans.parent = cardTypeRoot.transform;
			
			trans.localPosition = new Vector3(0,lastOffsetY,0);
			trans.localEulerAngles = Vector3.zero;
			trans.localScale = Vector3.one;

			UILabel lb_title = trans.FindChild("lb_title").GetComponent<UILabel>();
			// Assumes every listed type has at least one card, since the title is taken from
			// cards[0].
			lb_title.text = cards[0].Name;

			UIGrid grid = trans.FindChild("grid").GetComponent<UIGrid>();

			lastOffsetY -= box.size.y;

			TestSacrifice.info("（图鉴UI）创建图鉴类型 " + lb_title.text + "个数 = " + cards.Count );
			//创建卡片
			foreach(Card card in cards)
			{
				//模板
				GameObject cardTemp = UnityEngine.Object.Instantiate(cardTemplate) as GameObject;
				
				Transform ts = cardTemp.transform;

				ts.parent = grid.transform;
				ts.localPosition = Vector3.zero;
				ts.localEulerAngles = Vector3.zero;
				ts.localScale = Vector3.one;

				CardTemplateInTJ template = ts.GetComponent<CardTemplateInTJ>();
				UIPanel panel = ts.GetComponent<UIPanel>(); 
				if(panel != null)
				{
					UnityEngine.Object.Destroy(panel);
				}

				template.Init(card,this,dragPanel);
				templateTJList.Add(template);
			}

			// Lays out the row once all its cards have been added.
			grid.Reposition();

		}


		cardTypeTemplate.SetActive(false);
		cardTemplate.SetActive(false);


	}

	/// <summary>
	/// Number of ten-card lines, rounded up. For example, 10 gives 1, 11 gives 2 and 0 gives 0.
	/// </summary>
	private int GetLine(int size)
	{
		if(size % 10 == 0)
		{
			return size/10;
		}
		else
		{
			return size/10+1;
		}
	}

	/// <summary>
	/// Adds 100 units of height per line and moves the centre down 50 for each line after the
	/// first. With 2 lines the height grows by 200 and the centre moves by -50.
	/// </summary>
	private void SetBoxCollider(BoxCollider box,int lineCnt)
	{
		box.size += new Vector3(0,lineCnt*100,0);
		
		box.center += new Vector3(0,-50*(lineCnt-1),0);
	}


}
