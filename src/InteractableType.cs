/// <summary>
/// Lists interaction kinds, with Use as the zero default value.
/// </summary>
public enum InteractableType
{
    Use,
    Locked,
    Talk,
    Door,
    Look,
    Outfit,
    CorkShot,
};
