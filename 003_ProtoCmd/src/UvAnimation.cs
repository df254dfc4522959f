/*
 * Animates the renderer's main texture by moving its offset every frame. With more than one tile
 * it steps through a sprite-sheet grid at framesPerSecond. Otherwise it slides the offset down
 * from 1 by offsetSpeed each frame. Awake sets the tile scale and may remap the mesh UVs once.
 * Update pushes the texture off (offset -1) during the delay and after a Once run ends.
 */
using UnityEngine;

public class UvAnimation : MonoBehaviour {
	public int uvAnimationTileX = 1;
	public int uvAnimationTileY = 1;
	public float framesPerSecond = 10.0f;
	public float offsetSpeed = 0.03f;
	
	private Vector2 size = Vector2.zero;
	private Vector2 offset = Vector2.zero;
	private float step = 1.0f;

	public enum RotationMode{
		ENull=0,
		E90,
		E180,
		E270
	}

	public RotationMode rotation = RotationMode.ENull;
	public enum PlayMode {
		Once = 0,
		Loop = 1,
	}

	public PlayMode playMode = PlayMode.Once;
	public float delay = 0;
	private bool isFinish = false;
	private bool isGrid = false;
	private Mesh myMesh;
	float fDelay;
	float fStartTime;
	
	void Awake()
	{
		fDelay = delay;
		// Each tile covers one share of the texture: 4 by 2 tiles gives a scale of (0.25, 0.5).
		size = new Vector2 (1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);
		renderer.material.SetTextureScale ("_MainTex", size);
		isGrid = (uvAnimationTileX > 1 || uvAnimationTileY > 1);
		
		MeshFilter meshflt = GetComponent<MeshFilter>();
		if(meshflt)
		{
			myMesh = meshflt.mesh;
		}
		if (myMesh)
		{
			Vector2[] vecUV = myMesh.uv;
			switch(rotation)
			{
			case RotationMode.ENull:
				break;
			case RotationMode.E90:
				for(int i=0;i<vecUV.Length;++i){
					vecUV[i]=new Vector2(vecUV[i].y,vecUV[i].x);
				}
				break;
			case RotationMode.E180:
				for(int i=0;i<vecUV.Length;++i){
					vecUV[i]=new Vector2(1-vecUV[i].x,1-vecUV[i].y);
				}
				break;
			case RotationMode.E270:
				for(int i=0;i<vecUV.Length;++i){
					vecUV[i]=new Vector2(1-vecUV[i].y,1-vecUV[i].x);
				}
				break;
			default:
				break;
			}
			myMesh.uv =vecUV;
		}
		if(delay>0)
			renderer.material.SetTextureOffset ("_MainTex", new Vector2(-1.0f, 0.0f));
		fStartTime = Time.time;
	}
	
	void Update ()
	{
		delay -= Time.deltaTime;
		if(delay>0 || isFinish)
		{
			renderer.material.SetTextureOffset ("_MainTex", new Vector2(-1.0f, 0.0f));
			return;
		}
		if(isGrid)
		{
			// Frames count from the end of the delay: 0.35 s past it at 10 fps gives index 3.
			int index = (int)((Time.time  - fStartTime-fDelay) * framesPerSecond); 
			// With 4 tiles, index 3 sets isFinish, but that frame is still drawn in this call.
			if(playMode == PlayMode.Once && index>uvAnimationTileX*uvAnimationTileY-1 - 1){
				isFinish = true;
			}
			index %= uvAnimationTileX * uvAnimationTileY; 
			int uIndex = index % uvAnimationTileX; 
			int vIndex = index / uvAnimationTileX; 
			// Rows count from the top: with two rows, row 0 sits at v 0.5.
			offset = new Vector2 (uIndex * size.x, 1.0f - size.y-vIndex * size.y);
		}
		else
		{
			switch(playMode)
			{
			case PlayMode.Once:
				// The step runs 1, 0.97, 0.94 and so on. Below zero, Once stops and Loop restarts
				// at 1.
				if(step<0){
					isFinish = true;
					step = 1.0f;
				}
				break;
			case PlayMode.Loop:
				if(step<0) step = 1.0f;
				break;
			default:
				break;
			}
			
			offset = new Vector2(step,0f);
			step -= offsetSpeed;
		}
		renderer.material.SetTextureOffset ("_MainTex", offset);
	}
}
