// The rooms name it plainly, Room_17 as Game.Modals.ToastModalController: one class for both.
global using ToastModalController = Game.Modals.ToastModalController;
using UnityEngine;

namespace Game.Modals
{
    /// <summary>
    /// A tip of one ModalToastType (ToastModalDataVO): the prefab holds one part per type, in the
    /// enum's order, and only the tip's own part is shown. It goes away by itself after 4 s,
    /// raising OnPlayOutComplete with itself as sender.
    /// </summary>
    public class ToastModalController : BaseUIController
    {
        [SerializeField] private GameObject[] m_Toasts = null;

        public override void InitController(object _data)
        {
            base.InitController(_data);

            ModalToastType l_Type = ((ToastModalDataVO)_data).ToastType;
            for (int i = 0; i < m_Toasts.Length; i++)
            {
                m_Toasts[i].SetActive(i == (int)l_Type);
            }
        }

        public override void PlayInComplete()
        {
            base.PlayInComplete();

            PlayOutAfter(4f);
        }
    }
}
