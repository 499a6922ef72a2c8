/*
 * Serializable pairing of a room's numeric ID with its stored pass code digits.
 */
using UnityEngine;
[System.Serializable]
public class PassCodeDataVO
{
    public int RoomID;
    public int[] Code;
}
