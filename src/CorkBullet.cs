/*
 * Shoots a tethered cork from an anchor transform toward the camera's aim, lets it sink at the hit
 * point, then tweens it back and hides it. Shoot builds a DOTween sequence whose callback sets
 * m_IsHit. Update reads m_IsShot and m_IsHit each frame to draw the tether and lower the cork, and
 * ShootOnComplete clears both flags at the end.
 */
using UnityEngine;
using DG.Tweening;

public class CorkBullet : KMonoBehaviour
{
    [SerializeField]
    private GameObject				m_Model				    = null;

	private Transform				m_Parent				= null;
	private Rigidbody				m_Rigidbody				= null;
	private LineRenderer			m_LineRenderer			= null;
	private Sequence				m_Sequence				= null;

	private bool					m_IsShot				= false;
	private bool					m_IsHit					= false;
	private Vector3					m_HitPosition			= Vector3.zero;
    private float                   m_ShotLength = 0.0f;
    private float                   m_StartTime = 0.0f;

    public override void Awake()
    {
        base.Awake();

        m_Rigidbody = GetComponent<Rigidbody>();
        m_LineRenderer = GetComponent<LineRenderer>();
        m_LineRenderer.enabled = false;

        m_Parent = transform.parent;
        m_Model.SetActive(false);

        m_StartTime = Time.time ;
    }

    public void Update()
    {
        if( !m_IsShot )
        {
            return;
        }

        Vector3[] l_Positions = new Vector3[]
	    {
		    transform.position,
		    m_Parent.position
	    };

        m_LineRenderer.SetPositions(l_Positions);

        if (!m_IsHit)
        {
            return;
        }

        Vector3 l_Position = transform.position;

        if (Physics.Raycast(transform.position, Vector3.down, out RaycastHit l_RaycastHit))
        {
            // Unless the ground is exactly 0.1 below, the cork drops 0.05 per frame, not scaled by
            // frame time, with world y kept at 0.1 or more.
            if (l_RaycastHit.point != l_Position + (Vector3.down * 0.1f))
            {
                transform.position += Vector3.down * 0.05f;
                l_Position = transform.position;

                if (l_Position.y < 0.1f)
                {
                    l_Position.y = 0.1f;
                }

                transform.position = l_Position;
            }
        }
    }

    public void Shoot()
    {
        GameManager.Instance.GameData.CurrentSaveFile.Stats.CorksShot++;

        m_LineRenderer.enabled = true;
		// Parenting and then zeroing snaps the cork onto the anchor; unparenting keeps that pose
		// while letting the world-space tweens run free of the anchor.
		transform.SetParent(m_Parent);
		transform.localPosition = Vector3.zero;
		transform.localEulerAngles = Vector3.zero;

		m_Model.SetActive(true);

		transform.SetParent(null);

		if (Physics.Raycast( GameManager.Instance.GameCamera.Camera.transform.position, GameManager.Instance.GameCamera.Camera.transform.forward, out RaycastHit l_RaycastHit, 20f ) )
		{
			m_HitPosition = l_RaycastHit.point;
		}
		else
		{
			m_HitPosition = GameManager.Instance.GameCamera.Camera.transform.position + ( GameManager.Instance.GameCamera.Camera.transform.forward * 7f );
		}

        m_IsShot = true;
        m_IsHit = false;

        // Killing without completing means the old ShootOnComplete does not run; the two
        // assignments above reset the flags instead.
        m_Sequence?.Kill(false);

        m_Sequence = DOTween.Sequence();

        // Timeline: fly to the aim point by 0.15 s, start sinking at 0.2 s, slide X and Z back
        // from 1.2 to 2.2 s while Update still drives Y, then settle on the anchor by 2.4 s.
        float l_Time = 0;

        m_Sequence.Insert(l_Time, transform.DOMove(m_HitPosition, 0.15f).SetEase(Ease.Linear));

        l_Time += 0.2f;

        m_Sequence.InsertCallback(l_Time, delegate 
        {
             m_IsHit = true;
        });

        l_Time += 1f;

        m_Sequence.Insert(l_Time, transform.DOMoveX(m_Parent.position.x, 1f).SetEase(Ease.Linear));
        m_Sequence.Insert(l_Time, transform.DOMoveZ(m_Parent.position.z, 1f).SetEase(Ease.Linear));

        l_Time += 1f;

		// Unparented, local position equals world position, so this ends at the anchor's position
		// as read when Shoot ran.
		m_Sequence.Insert( l_Time, transform.DOLocalMove( m_Parent.position, 0.2f ).SetEase( Ease.Linear ) );
        m_Sequence.OnComplete(ShootOnComplete);
    }

	public void Retracted()
	{
		transform.SetParent(m_Parent);
		transform.localPosition = Vector3.zero;
		transform.localEulerAngles = Vector3.zero;
	}

	private void ShootOnComplete()
	{
        m_IsHit = false;
        m_Rigidbody.velocity = Vector3.zero;
        m_LineRenderer.enabled = false;
        m_Model.SetActive(false);

        m_IsShot = false;
	}
}
