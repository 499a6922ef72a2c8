/// <summary>
/// The stage's puppet: patrols, chases the player it sees and takes a string on reach.
/// </summary>
public class Enemy_Puppet : AbstractEnemy
{
    public override EnemyType EnemyType { get { return EnemyType.PUPPET; } }
}
