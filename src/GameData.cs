/*
 * Serializable save root: a one-slot SaveFiles array plus the CurrentSaveFile reference.
 */
using System;
[Serializable]
public class GameData
{
	private const int SAVE_FILE_COUNT = 1;
	public SaveFileDataVO CurrentSaveFile;
	public SaveFileDataVO[] SaveFiles = new SaveFileDataVO[SAVE_FILE_COUNT];
}
