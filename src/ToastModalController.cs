// The rooms name it plainly, Room_17 as Game.Modals.ToastModalController: one class for both.
global using ToastModalController = Game.Modals.ToastModalController;
namespace Game.Modals
{
    /// <summary>
    /// A tip of one ModalToastType (ToastModalDataVO; the prefab holds its look). It goes away by
    /// itself after 4 s, raising OnPlayOutComplete with itself as sender.
    /// </summary>
    public class ToastModalController : BaseUIController
    {
        public override void PlayInComplete()
        {
            base.PlayInComplete();

            PlayOutAfter(4f);
        }
    }
}
