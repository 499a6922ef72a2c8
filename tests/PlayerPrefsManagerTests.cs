using System;
using System.IO;
using UnityEngine;
using Xunit;

public class PlayerPrefsManagerTests
{
	private static string FreshStore()
	{
		string l_Dir = Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid().ToString("N"));
		StandIn.Reset(l_Dir);
		return l_Dir;
	}

	[Fact]
	public void MissingNumberAndStringKeysAreWrittenAsZeroOrEmpty()
	{
		string l_Dir = FreshStore();
		Assert.Equal(0f, PlayerPrefsManager.GetFloat("Volume"));
		Assert.Equal(0, PlayerPrefsManager.GetInt("Quality"));
		Assert.Equal("", PlayerPrefsManager.GetString("Name"));

		StandIn.Reset(l_Dir);
		Assert.True(PlayerPrefs.HasKey("Volume"));
		Assert.True(PlayerPrefs.HasKey("Quality"));
		Assert.True(PlayerPrefs.HasKey("Name"));
	}

	[Fact]
	public void SavedValuesAreReadBackAfterARestart()
	{
		string l_Dir = FreshStore();
		PlayerPrefsManager.Save("Volume", 0.25f);
		PlayerPrefsManager.Save("Quality", 3);
		PlayerPrefsManager.Save("Name", "Rix");

		StandIn.Reset(l_Dir);
		Assert.Equal(0.25f, PlayerPrefsManager.GetFloat("Volume"));
		Assert.Equal(3, PlayerPrefsManager.GetInt("Quality"));
		Assert.Equal("Rix", PlayerPrefsManager.GetString("Name"));
	}

	[Theory]
	[InlineData(1, true)]
	[InlineData(5, true)]
	[InlineData(0, false)]
	[InlineData(-1, false)]
	public void ABoolIsTrueOnlyAboveZero(int stored, bool expected)
	{
		FreshStore();
		PlayerPrefsManager.Save("Fullscreen", stored);
		Assert.Equal(expected, PlayerPrefsManager.GetBool("Fullscreen"));
	}

	[Fact]
	public void AMissingBoolReadsFalseAndIsNotWritten()
	{
		FreshStore();
		Assert.False(PlayerPrefsManager.GetBool("Subtitles"));
		Assert.False(PlayerPrefs.HasKey("Subtitles"));
	}
}
