// The rooms name it plainly, Room_17 as Game.Modals.ToastModalController: one class for both.
global using ToastModalController = Game.Modals.ToastModalController;
using DG.Tweening;

namespace Game.Modals
{
    /// <summary>
    /// A tip of one ModalToastType (ToastModalDataVO; the prefab holds its look). It goes away by
    /// itself after 4 s, raising OnPlayOutComplete with itself as sender.
    /// </summary>
    public class ToastModalController : BaseUIController
    {
        private Sequence m_Sequence;

        public override void PlayInComplete()
        {
            base.PlayInComplete();

            m_Sequence = DOTween.Sequence();
            m_Sequence.InsertCallback(4f, PlayOut);
        }

        protected override void DisposeSelf()
        {
            m_Sequence?.Kill();
            m_Sequence = null;

            base.DisposeSelf();
        }
    }
}
