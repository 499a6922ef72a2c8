using System.IO;
using UnityEngine;

/// <summary>
/// Keeps GameManager.Instance.GameData in one JSON file under Application.persistentDataPath.
/// </summary>
public class GameDataManager
{
    private const string SAVE_FILE_NAME = "GameData.json";

    private string SavePath { get { return Path.Combine(Application.persistentDataPath, SAVE_FILE_NAME); } }

    public static GameDataManager Create()
    {
        return new GameDataManager();
    }

    /// <summary>
    /// Reads the save into GameManager.Instance.GameData; without one, the game starts from a new
    /// save in slot 0 that holds no room yet.
    /// </summary>
    public void Load()
    {
        GameData l_GameData = null;

        if (File.Exists(SavePath))
        {
            l_GameData = JsonUtility.FromJson<GameData>(File.ReadAllText(SavePath));
        }

        if (l_GameData == null || l_GameData.CurrentSaveFile == null)
        {
            l_GameData = new GameData();
            l_GameData.CurrentSaveFile = new SaveFileDataVO(0);
            l_GameData.SaveFiles[0] = l_GameData.CurrentSaveFile;
        }

        GameManager.Instance.GameData = l_GameData;
    }

    public void Save()
    {
        File.WriteAllText(SavePath, JsonUtility.ToJson(GameManager.Instance.GameData));
    }
}
