/// <summary>
/// Carries the ModalToastType for a toast modal, set by the constructor.
/// </summary>
public class ToastModalDataVO
{
	public ModalToastType ToastType;

	public ToastModalDataVO(ModalToastType _type)
	{
		ToastType = _type;
	}
}
