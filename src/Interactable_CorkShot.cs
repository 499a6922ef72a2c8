using System;

/// <summary>
/// A cork-shot stand: using it puts the player into cork-shot aim. It starts off; the room turns it
/// on once its lever has been pulled, and it comes back on when the player leaves cork shot.
/// </summary>
public class Interactable_CorkShot : Interactable
{
    public override InteractableType Type { get { return InteractableType.CorkShot; } }

    public override void Awake()
    {
        base.Awake();

        SetActive(false);
    }

    public override void OnInteract()
    {
        GameManager.Instance.Player.CancelPath();
        GameManager.Instance.Player.OnExitCorkShot += HandlePlayerOnExitCorkShot;
        GameManager.Instance.Player.EnterCorkShot();

        base.OnInteract();
    }

    private void HandlePlayerOnExitCorkShot(object sender, EventArgs e)
    {
        GameManager.Instance.Player.OnExitCorkShot -= HandlePlayerOnExitCorkShot;

        SetActive(true);
    }

    protected override void DisposeSelf()
    {
        // The player outlives the room, so the handler is taken off it here.
        if (GameManager.Instance.Player != null)
        {
            GameManager.Instance.Player.OnExitCorkShot -= HandlePlayerOnExitCorkShot;
        }

        base.DisposeSelf();
    }
}
