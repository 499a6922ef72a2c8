/// <summary>
/// A graveyard zombie: it lies in the ground until its room Activates it, then rises and comes
/// for the player.
/// </summary>
public class Enemy_Zombie : AbstractEnemy
{
    public override EnemyType EnemyType { get { return EnemyType.ZOMBIE; } }
}
