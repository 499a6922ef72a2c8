using UnityEngine;

/// <summary>
/// The faceless: FacelessManager walks him from one door of a room to another. He can't be
/// fought; reaching or touching the player kills the player.
/// </summary>
public class Enemy_Faceless : AbstractEnemy
{
    public override EnemyType EnemyType { get { return EnemyType.FACELESS; } }

    protected override bool IsInstantKill { get { return true; } }

    private void OnTriggerEnter(Collider other)
    {
        if (other.tag != "Player")
        {
            return;
        }

        GameManager.Instance.Player.InstantKill(EnemyType.FACELESS);
    }
}
