/// <summary>
/// A note to read. ShowNote opens the note modal with the note's text from the save and counts
/// the note as read; the note can be read again once the modal is closed.
/// </summary>
public class Interactable_Note : Interactable
{
    private NoteDataID m_NoteData;

    public void SetNoteData(NoteDataID noteData)
    {
        m_NoteData = noteData;
    }

    public void ShowNote()
    {
        NoteDataVO l_Notes = GameManager.Instance.GameData.CurrentSaveFile.Stats.Notes;
        NoteValuesDataVO l_Note = l_Notes.Notes.Find(n => n.ID == (int)m_NoteData);

        NoteModalController l_Modal = GameManager.Instance.UIManager.Show<NoteModalController>("Prefabs/UI/Modals/NoteModalController", "MODAL", l_Note);
        l_Modal.OnPlayOutComplete += HandleModalOnPlayOutComplete;

        l_Notes.CheckNoteStatus((int)m_NoteData);
    }
}
