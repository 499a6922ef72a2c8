/*
 * Describes a generic prompt: header, message, icon, and an OK and a Cancel button. Each button
 * has a visibility flag, a label and a callback. Create is a factory that fills every field in one
 * call, and the optional parameters let callers pass only what differs from the defaults.
 */
using System;
public class GenericPromptDataVO : KDisposable
{
	public string Header;

	public string Message;

	public bool ShowOK;

	public Action OKCallback;

	public string OKText;

	public bool ShowCancel;

	public Action CancelCallback;

	public string CancelText;

	public GenericPromptIconType Icon;

	/// <summary>
	/// With only header and message given, both buttons show with empty labels and null callbacks,
	/// and the icon is NONE.
	/// </summary>
	public static GenericPromptDataVO Create(string header, string message, GenericPromptIconType icon = GenericPromptIconType.NONE, bool showOK = true, Action okCallback = null, string okText = "", bool showCancel = true, Action cancelCallback = null, string cancelText = "")
	{
		GenericPromptDataVO genericPromptDataVO = new GenericPromptDataVO();
		genericPromptDataVO.Header = header;
		genericPromptDataVO.Message = message;
		genericPromptDataVO.ShowOK = showOK;
		genericPromptDataVO.OKCallback = okCallback;
		genericPromptDataVO.OKText = okText;
		genericPromptDataVO.ShowCancel = showCancel;
		genericPromptDataVO.CancelCallback = cancelCallback;
		genericPromptDataVO.CancelText = cancelText;
		genericPromptDataVO.Icon = icon;
		return genericPromptDataVO;
	}
}
