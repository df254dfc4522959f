using UnityEngine;
using System;
using System.Collections.Generic;


[AddComponentMenu("MotionBlur/MotionBlur")]
public class GhostMotionBlur : MonoBehaviour
{
	public enum EMotionBlurMode
	{
		World,
		Local,
	}

	public enum EFadeInType
	{
		Linear,
		Circular,
		Exponential,
	}

	public EMotionBlurMode movementMode = EMotionBlurMode.World;

	public float				persistenceDuration	= 0.4f;
	
	public float				createGhostLag		= 0.2f;
	
	public int					quality				= 25;
	
	public Vector3				localVelocity		= Vector3.zero;

	public float				opacity				= 1.0f;

	public EFadeInType			fadeType			= EFadeInType.Circular;

	public Vector3				offset				= Vector3.zero;

	public List<MotionBlurGhost>	m_oActiveGhosts		= new List<MotionBlurGhost>();
	
	public List<MotionBlurGhost>	m_oDeadGhosts		= new List<MotionBlurGhost>();

	private Renderer			m_rRenderer			= null;

	private MeshFilter			m_rMeshFilter		= null;
	private SkinnedMeshRenderer m_rSmr				= null;
	private Transform			m_rTransform		= null;
	private Mesh				m_rLastSetMeshToGhost = null;

	private	bool				m_bUpdateMeshUVRequested = false;

	private class TransformSave
	{
		public Vector3		position;
		public Quaternion	rotation;
		public Vector3		lossyScale;
		public float		saveTime;

		public TransformSave(Transform a_rTransform)
		{
			SaveFromTransform(a_rTransform);
		}

		public void SaveFromTransform(Transform a_rTransform)
		{
			position	= a_rTransform.position;
			rotation	= a_rTransform.rotation;
			lossyScale	= a_rTransform.lossyScale;
			saveTime	= Time.time;
		}

		public void LoadToTransform(Transform a_rTransform)
		{
			a_rTransform.position			= position;
			a_rTransform.rotation			= rotation;

			Transform parent = a_rTransform.parent;
			a_rTransform.parent				= null;
			a_rTransform.localScale			= lossyScale;
			a_rTransform.parent				= parent;
		}

		public static void LoadInterpolatedTransform(Transform a_rTransform, TransformSave a_rTransformBegin, TransformSave a_rTransformEnd, float a_fInterpolationPercent)
		{
			a_rTransform.position		= a_rTransformBegin.position + (a_rTransformEnd.position - a_rTransformBegin.position) * a_fInterpolationPercent;
			a_rTransform.rotation		= a_rTransformBegin.rotation;

			Transform parent			= a_rTransform.parent;
			a_rTransform.parent			= null;
			a_rTransform.localScale		= a_rTransformBegin.lossyScale;
			a_rTransform.parent			= parent;
		}
	}

	private List<TransformSave> m_oTransformHistory = new List<TransformSave>();


	private void Start()
	{
		m_rTransform = transform;

		m_rRenderer = renderer;

		// The container and material list are static, so every GhostMotionBlur shares them. Only
		// the first Start to run creates them.
		if (null == ghostContainer) 
		{
			ghostContainer = new GameObject("GhostContainer").transform;
		}

		if (m_rRenderer == null) 
		{
			m_rRenderer = GetComponent<SkinnedMeshRenderer> ();
		}

		// The material chosen for a ghost is ghostMat[career - 1]. career must therefore be 1 to 4
		// with this default list; any other value is out of range.
		if (ghostMat == null) 
		{
			ghostMat = new List<Material> ();
            Material mat = new Material(Shader.Find("ShaderLevel/SL_More/SL_02_Ghost"));
			mat.color = new Color(1f, 1f, 1f, 0.3f);
			ghostMat.Add (mat);

            mat = new Material(Shader.Find("ShaderLevel/SL_More/SL_02_Ghost"));
			mat.color = new Color(70f/255f, 38f/255f, 168f/255f, 1f);
			ghostMat.Add (mat);

            mat = new Material(Shader.Find("ShaderLevel/SL_More/SL_02_Ghost"));
			mat.color = new Color(1f, 1f, 1f, 0.3f);
			ghostMat.Add (mat);

            mat = new Material(Shader.Find("ShaderLevel/SL_More/SL_02_Ghost"));
			mat.color = new Color(1f, 1f, 1f, 0.3f);
			ghostMat.Add (mat);
		}

		if(m_rRenderer == null)
		{
			Debug.LogError("The motion blur cannot be apply on an object without renderer.");
		}

		m_rMeshFilter					= GetComponent<MeshFilter>();
	

		// The skinned renderer is only looked up when there is no MeshFilter. CreateGhosts relies
		// on exactly one of the two being set.
		if(m_rMeshFilter == null)
		{
			m_rSmr = GetComponent<SkinnedMeshRenderer>();
		}
		
		if(m_rMeshFilter == null && m_rSmr == null)
		{
			Debug.LogError("The motion blur cannot be apply on an object without a mesh filter and skinnedMeshRender.");
		}
	}


	private void OnDisable()
	{
		HideGhosts();
	}


	private void LateUpdate()
	{
		// A ghost is spawned at most once per createGhostLag seconds, and only while createGhost
		// is set. With the default 0.2 that is at most five a second. lastGhostTime starts at 0,
		// so the first ghost can appear once Time.time reaches the lag.
		if(createGhost && Time.time - lastGhostTime >= createGhostLag)
		{
			CreateGhosts();
			lastGhostTime = Time.time;
		}
	}


	private void TakeCareOfParametersUpdate()
	{
		if(m_oActiveGhosts.Count > 0)
		{
			MotionBlurGhost firstGhost			= m_oActiveGhosts[0];
				TakeCareOfMaterialUpdate(firstGhost);
			TakeCareOfMeshUpdate();

			if(m_bUpdateMeshUVRequested)
			{
				UpdateMeshUV();

				m_bUpdateMeshUVRequested = false;
			}
		}
	}


	private void TakeCareOfMaterialUpdate(MotionBlurGhost a_rFirstGhost)
	{
	}


	private void UpdateMeshUV()
	{
		foreach(MotionBlurGhost ghost in m_oActiveGhosts)
		{
			ghost.UpdateMeshUV(m_rLastSetMeshToGhost);
		}
	}


	public void RequestMeshUVUpdate()
	{
		m_bUpdateMeshUVRequested = true;
	}

	private void TakeCareOfMeshUpdate()
	{
		Mesh mesh = m_rMeshFilter == null ? m_rSmr.sharedMesh : m_rMeshFilter.mesh;

		if(mesh != m_rLastSetMeshToGhost)
		{
			Debug.Log("Change Mesh");
			
			// We can set the object's mesh in the starts of the script, but we do it here to have the possibility to change it in realtime.
			m_rLastSetMeshToGhost = mesh;
			
			foreach(MotionBlurGhost ghost in m_oActiveGhosts)
			{
				ghost.SetMeshToGhost(m_rLastSetMeshToGhost);
			}
		}
	}


	public void CreateGhosts()
	{
		Mesh mesh = m_rMeshFilter == null ? m_rSmr.sharedMesh : m_rMeshFilter.mesh;
			// We can set the object's mesh in the starts of the script, but we do it here to have the possibility to change it in realtime.
			m_rLastSetMeshToGhost = mesh;

		// Retrieve the ghost
		GameObject ghostToUse;
		Renderer ghostRenderer;
		MotionBlurGhost ghostScript;
		MeshFilter ghustMeshFilter;
		// Dead ghosts are reused before any new object is created. A reused ghost keeps its owner
		// from its first Init, so Init only runs for new ones.
		if(m_oDeadGhosts.Count > 0)
		{
			ghostToUse = m_oDeadGhosts[0].gameObject;
			ghostToUse.SetActive(true);
			m_oDeadGhosts.RemoveAt(0);
			ghostRenderer = ghostToUse.GetComponent<MeshRenderer>();
			ghustMeshFilter = ghostToUse.GetComponent<MeshFilter>();
			ghostScript = ghostToUse.GetComponent<MotionBlurGhost>();
			m_oActiveGhosts.Add(ghostScript);
		}
		else
		{
			ghostToUse = new GameObject(gameObject + "_Ghost");
			ghostRenderer = ghostToUse.AddComponent<MeshRenderer>();
			ghustMeshFilter = ghostToUse.AddComponent<MeshFilter>();
			// The MeshRenderer and MeshFilter are added before the ghost script. This lets its
			// Awake find both.
			ghostScript = ghostToUse.AddComponent<MotionBlurGhost>();
			KGFUtility.SetLayerRecursively(ghostToUse, LayerMask.NameToLayer("Ghost"));
			m_oActiveGhosts.Add(ghostScript);
			ghostScript.Init(this);
		}

		// Resetting spawnTime restarts the fade, so a reused ghost starts at full opacity.
		ghostScript.Spawn();
		// Apply the same parent to the ghost
		ghostToUse.transform.parent		= m_rTransform;

		// Apply the ghost settings
		ghostRenderer.sharedMaterial				= ghostMat[career-1];

		// A skinned mesh is baked into the ghost's own mesh, freezing the current pose. A plain
		// mesh is simply assigned.
		if (null != m_rSmr) 
		{
			m_rSmr.BakeMesh(ghustMeshFilter.mesh);
		}
		else
		{
			ghustMeshFilter.mesh					= mesh;
		}
		
		ghostScript.lifeTime					= persistenceDuration;
		ghostScript.SetMeshToGhost(m_rLastSetMeshToGhost);

		// Move the ghost under the shared container
		ghostToUse.transform.parent					= ghostContainer;

		// Initialize the transform
		ghostToUse.transform.position				= m_rRenderer.transform.position;
		// Position and rotation are set in world space after the move under the container. The
		// ghost therefore stays where the character was instead of following it.
		ghostToUse.transform.rotation				= m_rRenderer.transform.rotation;
	}

	public static Transform ghostContainer;
	public int career;
	public bool createGhost;
	private float lastGhostTime;

	public static List<Material> ghostMat;
	/// <summary>
	/// The count is clamped to 0..Count. The oldest ghosts, at the front, go first. RemoveRange
	/// runs after the loop so indices stay valid while destroying.
	/// </summary>
	private void DestroyGhosts(int a_iNumberOfGhostToDestroy)
	{
		// Ensure the value is in the bounds
		a_iNumberOfGhostToDestroy = Mathf.Clamp(a_iNumberOfGhostToDestroy, 0, m_oActiveGhosts.Count);

		for(int i = 0; i < a_iNumberOfGhostToDestroy; ++i)
		{
			Destroy(m_oActiveGhosts[i].gameObject);
		}

		m_oActiveGhosts.RemoveRange(0, a_iNumberOfGhostToDestroy);
	}


	/// <summary>
	/// A localVelocity shift moves every stored save, so local movement shows up in the history.
	/// </summary>
	private void UpdateTransformHistory()
	{
		Vector3 movementOffset = localVelocity * Time.deltaTime;

		// Move all transforms in case a local movement is applied.
		if(movementOffset != Vector3.zero)
		{
			foreach(TransformSave save in m_oTransformHistory)
			{
				save.position += movementOffset;
			}
		}
	
		// Record the current transform
		m_oTransformHistory.Add(new TransformSave(m_rTransform));

		// Remove old saves (while keeping minimum two saves)
		float discardBeforeThisTime = (Time.time - persistenceDuration);
		// At least two saves are kept. The front save is dropped only when the next one is already
		// older than the window. For example, with persistence 0.4 at time 10 and saves at 9.5,
		// 9.55 and 9.7, the cutoff is 9.6, so 9.5 is dropped and [9.55, 9.7] remain.
		while(m_oTransformHistory.Count > 2)
		{
			TransformSave rTransformSaveBegin	= m_oTransformHistory[1];
			float beginSaveTime					= rTransformSaveBegin.saveTime;
			
			if(beginSaveTime < discardBeforeThisTime)
			{
				m_oTransformHistory.RemoveAt(0);
			}
			else
			{
				break;
			}
		}
	}


	/// <summary>
	/// The linear fade percent goes through the manager's curve, then the ease from 0 to 1, then it
	/// is scaled by opacity.
	/// </summary>
	private void ApplyGhostFade(MotionBlurGhost a_rGhost, float a_fPercentFade)
	{
		a_rGhost.SetOpacity(MotionBlurInterpolate.Ease(GetFadeEaseType())(0.0f, 1.0f, MotionBlurMgr.Instance.blurAlphaCurve.Evaluate(a_fPercentFade), 1.0f) * opacity);
	}


	public MotionBlurInterpolate.EaseType GetFadeEaseType()
	{
		switch (fadeType)
		{
		case EFadeInType.Linear:
			{
				return MotionBlurInterpolate.EaseType.Linear;
			}
		case EFadeInType.Circular:
			{
				return MotionBlurInterpolate.EaseType.EaseInCirc;
			}
		case EFadeInType.Exponential:
			{
				return MotionBlurInterpolate.EaseType.EaseInExpo;
			}
		// Unknown values fall back to the same ease as Circular.
		default:
			{
				return MotionBlurInterpolate.EaseType.EaseInCirc;
			}
		}
	}
	

	/// <summary>
	/// The loop runs once per ghost counted at the start. ghostIterator advances only when a ghost
	/// stays, because RemoveAt shifts later ghosts down.
	/// </summary>
	private void UpdateGhostsAlpha()
	{
		int numberOfGhost	= m_oActiveGhosts.Count;
		int ghostIterator	= 0;
		float currentTime	= Time.time;
		
		// Handle already active ghosts
		for(int ghostCptr = 0; ghostCptr < numberOfGhost; ++ghostCptr)
		{
			MotionBlurGhost currentGhost = m_oActiveGhosts[ghostIterator];
			if(null == currentGhost)
			{
				m_oActiveGhosts.RemoveAt(ghostIterator);
				continue;
			}
			
			// For example, a ghost spawned 0.1 s ago with persistence 0.4 is 0.25 faded. At 1 or
			// more it is moved to the dead pool.
			float fadePercent		= (currentTime - currentGhost.spawnTime) / persistenceDuration;
			
			if(fadePercent >= 1.0f)
			{
				m_oActiveGhosts.RemoveAt(ghostIterator);
				m_oDeadGhosts.Add(currentGhost);
				currentGhost.gameObject.SetActive(false);
			}
			else
			{
				ApplyGhostFade(currentGhost, fadePercent);
				++ghostIterator;
			}
		}
	}


	private void UpdateGhosts()
	{
		int currentGhostIndex = 0;
	
		// Only place ghosts while the renderer is enabled
		if(m_rRenderer.enabled)
		{
			switch (movementMode)
			{
			case EMotionBlurMode.World:
				{
					UpdateGhostWorldMode(ref currentGhostIndex);
				}
				break;
				
			case EMotionBlurMode.Local:
				{
					UpdateGhostLocalMode(ref currentGhostIndex);
				}
				break;
			}
		}
	}
	

	private void HideUnusedGhost(ref int a_iCurrentGhostIndex)
	{
		// Hide the rest of the ghost
		int numberOfGhost = m_oActiveGhosts.Count;
		while(a_iCurrentGhostIndex < numberOfGhost)
		{
			MotionBlurGhost rGhost = m_oActiveGhosts[a_iCurrentGhostIndex];
			rGhost.Hide();
			++a_iCurrentGhostIndex;

		}
	}


	private void UpdateGhostLocalMode(ref int a_iCurrentGhostIndex)
	{
		// Current transform saved
		TransformSave transformCurrent		= new TransformSave(m_rTransform);
		
		// Transform saved in past
		TransformSave transformInThePast	= new TransformSave(m_rTransform);
		// The past save is extrapolated from localVelocity over the whole persistence window, not
		// read from history.
		transformInThePast.position			+= persistenceDuration * localVelocity;
		transformInThePast.saveTime			-= persistenceDuration;
		
		// Place the ghost
		PlaceGhost(transformCurrent, transformInThePast, ref a_iCurrentGhostIndex);		// Place the ghost on the transform matching with the speed
	}


	private void UpdateGhostWorldMode(ref int a_iCurrentGhostIndex)
	{
		// Recover the time delta between each ghost
		float timeDelta						= persistenceDuration / quality;

		// Look for ghost placements from the end of the history to the beginning
		int transformSaveCount				= m_oTransformHistory.Count;
		// Pairs are walked from newest to oldest. With fewer than two saves the loop does not run.
		int currentTransformIndex			= transformSaveCount - 2;
		float remainingTimeDelay			= 0.0f;

		for(int transformCpt = currentTransformIndex; transformCpt >=0; --transformCpt)
		{
			TransformSave rTransformSaveBegin	= m_oTransformHistory[transformCpt + 1];
			TransformSave rTransformSaveEnd		= m_oTransformHistory[transformCpt];
			float beginSaveTime					= rTransformSaveBegin.saveTime;
			float endSaveTime					= rTransformSaveEnd.saveTime;

			// Compute the saved delta time bettwen theses transform save
			float deltaTimeTransformSavedDelta	= beginSaveTime - endSaveTime;

			// No ghost will be spawn in this iteration
			if(remainingTimeDelay + deltaTimeTransformSavedDelta < timeDelta)
			{
				remainingTimeDelay				+= deltaTimeTransformSavedDelta;
				continue;
			}

			// Calculate the new remaining time delay
			remainingTimeDelay				= PlaceGhost(rTransformSaveBegin, rTransformSaveEnd, ref a_iCurrentGhostIndex);
		}
	}


	/// <summary>
	/// Returns the time left between the last slot used and the older save. The caller carries this
	/// into the next pair.
	/// </summary>
	private float PlaceGhost(TransformSave rTransformSaveBegin, TransformSave rTransformSaveEnd, ref int a_iCurrentGhostIndex)
	{
		// Recover the time delta between each ghost
		float timeDelta			= persistenceDuration / quality;

		// Recover the saved time on each transform
		float beginSaveTime		= rTransformSaveEnd.saveTime;
		
		// Calculate the ghost save time
		float ghostSaveTime		= a_iCurrentGhostIndex * timeDelta;
		
		// Apply the ghost save time to the current time
		float currentTime		= Time.time;
		float ghostSpawnTime	= currentTime - ghostSaveTime;

		// Compute the delta between ghostSpawnTime and beginSaveTime.
		// This number will tell us if we need to create other ghost because a big space will exist between the next two transforms.
		// 
		// Example:
		//
		// SaveTimeA    SaveTimeB    ~        ~        ~        ~         ~         ~
		// |------------|------------|~~~~~~~~|~~~~~~~~|~~~~~~~~|~~~~~~~~~|~~~~~~~~~|
		//										 ^------------- This space needed other ghost to be spawned.
		float deltaTimeGhostSavedTSavedTransform 		= ghostSpawnTime - beginSaveTime;

		// Find out how many ghost will be spawned
		int numberOfGhostToSpawn				= 1 + Mathf.FloorToInt(deltaTimeGhostSavedTSavedTransform / timeDelta);

		// Respect the max number of ghost and the available space
		numberOfGhostToSpawn					= Mathf.Clamp(numberOfGhostToSpawn, 0, m_oActiveGhosts.Count - a_iCurrentGhostIndex);

		// Spawn ghost one after the other (the delay between each ghost will vary if it was an error during the calculation)
		for(int ghostCptInThisTransformDeltaTime = 0; ghostCptInThisTransformDeltaTime < numberOfGhostToSpawn; ++ghostCptInThisTransformDeltaTime)
		{
			// Recompute time parameters
			ghostSaveTime				= a_iCurrentGhostIndex * timeDelta;
			
			// Apply the ghost save time to the current time
			ghostSpawnTime				= currentTime - ghostSaveTime;

			// Recover the current ghost
			MotionBlurGhost rGhost		= m_oActiveGhosts[a_iCurrentGhostIndex];

			// Security
			if (null == rGhost) 
			{
				// The index is not advanced, since the next ghost has shifted into this slot.
				m_oActiveGhosts.RemoveAt(a_iCurrentGhostIndex);
				continue;
			}
			float fadePercent			= (Time.time - rGhost.spawnTime) / persistenceDuration;
			
			if(fadePercent >= 1.0f)
			{
				m_oActiveGhosts.RemoveAt(a_iCurrentGhostIndex);
				m_oDeadGhosts.Add(rGhost);
				rGhost.gameObject.SetActive(false);
			}
			else
			{
				ApplyGhostFade(rGhost, fadePercent);
				rGhost.Show();
				++a_iCurrentGhostIndex;
			}			
		}

		// Uses the spawn time of the last slot handled, not the first.
		return ghostSpawnTime - beginSaveTime;
	}


	private void HideGhosts()
	{
		foreach(MotionBlurGhost ghost in m_oActiveGhosts)
		{
			ghost.Hide();
		}
	}
}
