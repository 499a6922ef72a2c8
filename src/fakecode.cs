/*
 * Sketches an enemy state flow of idle, patrol, follow and attack. Because IsVisible and IsInRange
 * always return true, Idle and Patrol call Follow, which calls Attack, which waits.
 */
using UnityEngine;
public class fakecode : MonoBehaviour
{
    private void Idle()
    {
        if(IsVisible())
        {
            Follow();
        }
        else
        {
            Patrol();
        }
    }

    private void Patrol()
    {
        if(IsVisible())
        {
            Follow();
        }
        else
        {
            Idle();
        }
    }
    private void Follow()
    {
        if(!IsVisible())
        {
            Idle();
        }
        else if(IsInRange())
        {
            Attack();
        }
    }
    private void Attack()
    {
        Wait();
    }
    private void Wait()
    {
    }
    private bool IsVisible() => true;
    private bool IsInRange() => true;
}
