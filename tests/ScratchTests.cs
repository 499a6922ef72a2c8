using System.IO;
using UnityEngine;
using Xunit;

public class ScratchTests
{
    [Fact]
    public void ScratchReset()
    {
        StringWriter l_Output = GameTestHelpers.StartGame(GameTestHelpers.NewDataFolder());
        GameTestHelpers.WaitForTitle();
        GameManager.Instance.GameSceneManager.LoadScene("Reset");
        for (int i = 0; i < 10; i++) { StandIn.Wait(0.5f); System.Console.WriteLine("ts " + Time.timeScale + " pre " + Object.FindObjectOfType<PreLoaderViewController>() + " " + GameObject.Find("m_LoadingMessageLbl")?.GetComponent<TMPro.TMP_Text>().text); }
        System.Console.WriteLine(l_Output.ToString());
    }
}
