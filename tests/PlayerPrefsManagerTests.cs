/*
 * Checks PlayerPrefsManager in a fresh world. Reading a missing float, int or string returns 0 or
 * an empty string and writes the key, which a second world on the same data folder finds. A
 * missing bool reads false without being written, and saving 1 or 0 reads back as true or false.
 */
using UnityEngine;
using Xunit;
using static GameTestHelpers;

public class PlayerPrefsManagerTests
{
	[Fact]
	public void MissingNumberAndStringKeysAreWrittenAsZeroOrEmpty()
	{
		string l_Dir = NewDataFolder();
		NewWorld(l_Dir);
		Assert.Equal(0f, PlayerPrefsManager.GetFloat("Volume"));
		Assert.Equal(0, PlayerPrefsManager.GetInt("Quality"));
		Assert.Equal("", PlayerPrefsManager.GetString("Name"));

		NewWorld(l_Dir);
		Assert.True(PlayerPrefs.HasKey("Volume"));
		Assert.True(PlayerPrefs.HasKey("Quality"));
		Assert.True(PlayerPrefs.HasKey("Name"));
	}

	[Fact]
	public void ABoolIsTrueOnlyAboveZero_AndAMissingOneReadsFalseUnwritten()
	{
		NewWorld();
		Assert.False(PlayerPrefsManager.GetBool("Subtitles"));
		Assert.False(PlayerPrefs.HasKey("Subtitles"));

		PlayerPrefsManager.Save("Subtitles", 1);
		Assert.True(PlayerPrefsManager.GetBool("Subtitles"));
		PlayerPrefsManager.Save("Subtitles", 0);
		Assert.False(PlayerPrefsManager.GetBool("Subtitles"));
	}
}
