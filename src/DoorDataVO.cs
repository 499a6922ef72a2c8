/*
 * Serializable record that identifies a door by its integer ID only.
 */
using System;

[Serializable]
public class DoorDataVO {
    public int ID;
}
