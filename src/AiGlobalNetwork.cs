using UnityEngine;

/// <summary>
/// Reaches every enemy on the stage. It is created in GameManager's constructor, so it touches no
/// engine object there.
/// </summary>
public class AiGlobalNetwork
{
    public static AiGlobalNetwork Create()
    {
        return new AiGlobalNetwork();
    }

    /// <summary>
    /// Takes every enemy of the type off the stage.
    /// </summary>
    public void RemoveAiFromStage(EnemyType _enemyType)
    {
        AbstractEnemy[] l_Enemies = Object.FindObjectsOfType<AbstractEnemy>();

        for (int i = 0; i < l_Enemies.Length; i++)
        {
            if (l_Enemies[i].EnemyType == _enemyType)
            {
                l_Enemies[i].Dispose();
            }
        }
    }
}
