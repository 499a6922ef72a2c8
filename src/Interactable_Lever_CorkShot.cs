/// <summary>
/// The lever that powers a room's cork-shot stands.
/// </summary>
public class Interactable_Lever_CorkShot : Interactable
{
    /// <summary>
    /// For a room whose lever was pulled on an earlier visit: the lever stays in its pulled state and
    /// can't be used again.
    /// </summary>
    public void AutoComplete()
    {
        SetActive(false);
    }
}
