/*
 * Shows one cell of a ColumnsNum by RowNum texture grid at a time and moves to the next cell every
 * f_ChangeTime seconds, either row by row or at random.
 */
using UnityEngine;

public class Effect_ClimbTilingOffset : MonoBehaviour {
	
	public int ColumnsNum = 1 ;
	public int RowNum = 1 ;
	public bool b_Order = true ;
	public bool b_Random ;
	public float f_ChangeTime = 0.3f ;
	
	private float f_CurTime ;
	private int i_CurX = 0;
	private int i_CurY = 0;

	// Use this for initialization
	void Start () {

		if(ColumnsNum < 1 || RowNum < 1){
			Debug.Break () ;	
		}
		
		// Each cell is 1/ColumnsNum wide and 1/RowNum tall: 4 columns and 2 rows give 0.25 by 0.5.
		renderer.material.mainTextureScale = new Vector2((float)1 / ColumnsNum, (float)1 / RowNum);

		if(b_Order == false){
			renderer.material.mainTextureOffset	= new Vector2 ((float)i_CurX	/ ColumnsNum, (float)i_CurY / RowNum);
		}else{
			// With b_Order, row 0 is the top row because texture Y grows upward: row 0 of 2 rows
			// gives offset Y 0.5.
			renderer.material.mainTextureOffset	= new Vector2 ((float)i_CurX	/ ColumnsNum, (float)(RowNum -1 - i_CurY) / RowNum);
		}
		
	}
	
	// Update is called once per frame
	void Update () {
	
		// A zero change time keeps the first cell.
		if(f_ChangeTime == 0)return ;

		f_CurTime += Time.deltaTime ;

		if(f_CurTime > f_ChangeTime){
			
			if(b_Random == false){
				if(i_CurX < ColumnsNum - 1){
					i_CurX += 1 ;
				}else if(i_CurY < RowNum - 1){
					i_CurX = 0 ;
					i_CurY += 1 ;
				}else{
					i_CurY = 0 ;
					i_CurX = 0 ;
				}
			}else{
					i_CurX = Random.Range(0,ColumnsNum); ;
					i_CurY = Random.Range(0,RowNum);
			}
			
			
			if(b_Order == false){
				renderer.material.mainTextureOffset	= new Vector2 ((float)i_CurX	/ ColumnsNum, (float)i_CurY / RowNum);
			}else{
				renderer.material.mainTextureOffset	= new Vector2 ((float)i_CurX	/ ColumnsNum, (float)(RowNum -1 - i_CurY) / RowNum);
			}
			
			f_CurTime = 0 ;
		}
	
	}
}
