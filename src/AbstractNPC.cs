using UnityEngine;

/// <summary>
/// Base of the stage's characters: they walk the nav mesh to a point and play their walk, talk
/// and idle animations. Greetings are for the characters that have them.
/// </summary>
public class AbstractNPC : AbstractAgent
{
    [SerializeField] protected AgentMovement m_Movement = null;

    public void MoveTo(Vector3 target)
    {
        MoveTo(target, m_Movement.Speed, m_Movement.AngularSpeed);
    }

    public void Walk()
    {
        m_Animator.SetTrigger(AiAnimations.WALK);
    }

    public void Talk()
    {
        m_Animator.SetTrigger("Talk");
    }

    public void Idle()
    {
        m_Animator.SetTrigger(AiAnimations.IDLE);
    }

    public virtual void EnableGreetings()
    {
    }

    public virtual void DisableGreetings()
    {
    }
}
