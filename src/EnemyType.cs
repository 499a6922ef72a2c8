/// <summary>
/// Lists enemy kinds, with NONE as the zero default value.
/// </summary>
public enum EnemyType
{
    NONE,
    PUPPET,
    GRIEVES,
    FACELESS,
    ARAKNIT,
    BIG_PUPPET,
    ZOMBIE,
    MINE_CART_WALL
};
