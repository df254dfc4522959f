/*
 * Each ghost fades out over its owner's persistence duration, then deactivates itself and moves
 * from the owner's active list to its dead list so the owner can reuse it. The owner calls Init
 * once, when the ghost is created, and Spawn on every use. Each frame, Update turns the ghost's
 * age into a fade fraction and writes it to the material alpha.
 */
using UnityEngine;


[AddComponentMenu("MotionBlur/MotionBlurGhost")]
public class MotionBlurGhost : MonoBehaviour
{
	public GhostMotionBlur ownerMotionBlur = null;

	private Renderer						m_rRenderer					= null;
	private MeshFilter						m_rMeshFilter				= null;
	private Color[]							m_oVertexColors				= null;


	public float						spawnTime					= 0.0f;
	public float						lifeTime					= 1.0f;


	/// <summary>
	/// Must run before the first Update, because UpdateGhostsAlpha reads the owner's duration,
	/// opacity and lists.
	/// </summary>
	public void Init(GhostMotionBlur ownerBlur)
	{
		ownerMotionBlur = ownerBlur;
	}


	public void Spawn()
	{
		// Restarts the fade clock for a new or reused ghost.
		spawnTime					= Time.time;
	}


	private void Awake()
	{
		m_rRenderer								= renderer;
		
		m_rMeshFilter							= GetComponent<MeshFilter>();
	}


	public void SetMeshToGhost(Mesh a_rMeshToGhost)
	{
	}


	public void UpdateMeshUV(Mesh a_rMeshToGhost)
	{
		m_rMeshFilter.mesh.uv = a_rMeshToGhost.uv;
	}


	public void SetOpacity(float a_fOpacity)
	{
		// Keeps the RGB and replaces only alpha. Reading .material gives this renderer its own
		// material instance.
		m_rRenderer.material.color				= new Color(m_rRenderer.material.color.r, m_rRenderer.material.color.g, m_rRenderer.material.color.b, a_fOpacity);
	}

	public void Show()
	{
		if(!m_rRenderer.enabled)
		{
			m_rRenderer.enabled = true;
		}
	}

	public void Hide()
	{
	}

	private void OnDestroy()
	{
		Destroy (m_rMeshFilter.mesh);
	}


	private void Update()
	{
		UpdateGhostsAlpha();
	}


	private void UpdateGhostsAlpha()
	{
		float currentTime		= Time.time;
		// Example: spawned at 10.0 with a duration of 0.4, at time 10.2 this gives 0.5.
		float fadePercent		= (currentTime - spawnTime) / ownerMotionBlur.persistenceDuration;
		
		// A fully faded ghost is recycled, not destroyed.
		if(fadePercent >= 1.0f)
		{
			ownerMotionBlur.m_oActiveGhosts.Remove(this);
			ownerMotionBlur.m_oDeadGhosts.Add(this);
			gameObject.SetActive(false);
		}
		else
		{
			ApplyGhostFade(fadePercent);
		}		
	}

	private void ApplyGhostFade(float a_fPercentFade)
	{
		// The curve value is eased from 0 to 1, then scaled by the owner's opacity.
		SetOpacity(MotionBlurInterpolate.Ease(ownerMotionBlur.GetFadeEaseType())(0.0f, 1.0f, MotionBlurMgr.Instance.blurAlphaCurve.Evaluate(a_fPercentFade), 1.0f) * ownerMotionBlur.opacity);
	}
}
