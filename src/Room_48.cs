/*
 * Shows a note when the player interacts with it. CheckObjects sets the note's data and subscribes
 * the handler, and DisposeSelf removes it.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.SceneManagement;

public class Room_48 : Room
{
	[Header("Room Specific")]
	[SerializeField] private Interactable_Note m_Note = null;
	[SerializeField] private NoteDataID m_NoteData = NoteDataID.FARMER_MILL_STAGGERING_CORPSES;
	
	#region Init
	protected override void CheckObjects()
	{
		base.CheckObjects();
		
		m_Note.SetNoteData(m_NoteData);
		m_Note.OnInteracted += HandleNoteOnInteracted;
	}
	#endregion
	
	#region Event Handlers
	private void HandleNoteOnInteracted(object sender, System.EventArgs e)
	{
		m_Note.ShowNote();
	}
	#endregion
	
	#region Free
	protected override void DisposeSelf()
	{
		// Skips unsubscribing if the note is already destroyed.
		if (m_Note)
		{
			m_Note.OnInteracted -= HandleNoteOnInteracted;
		}
		
		base.DisposeSelf();
	}
	#endregion
}
