/*
 * Relays four cutscene moments as C# events. Each public method raises its matching event through
 * Send and passes this component as the sender. Listeners subscribe to the events, and some other
 * code calls the methods at the right moments.
 */
using System;
using UnityEngine;
public class CutsceneEvents : MonoBehaviour
{
	public event EventHandler OnUndertakerGrabShovel;

	public event EventHandler OnUndertakerPullShovel;

	public event EventHandler OnUndertakerSwingShovel;

	public event EventHandler OnComplete;

	public void UndertakerGrabShovel()
	{
		this.OnUndertakerGrabShovel.Send(this);
	}

	public void UndertakerPullShovel()
	{
		this.OnUndertakerPullShovel.Send(this);
	}

	public void UndertakerSwingShovel()
	{
		this.OnUndertakerSwingShovel.Send(this);
	}

	/// <summary>
	/// The method name differs from the event's name, so subscribers must attach to OnComplete.
	/// </summary>
	public void CutsceneComplete()
	{
		this.OnComplete.Send(this);
	}
}
