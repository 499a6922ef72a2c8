/// <summary>
/// Holds the two Russian notice texts under the same names as the WantedBoardDataID members, with
/// paragraphs split by double newline escapes.
/// </summary>
public static class WantedBoardConstants
{
	public const string BANKER_HAPPY_MINE = "Нужен кто-нибудь, кто вернет ключ от Шахты Счастья.\n\nЭти гадкие твари ушли и спрятали его где-то в Дикости.\n\nГорный проход закрыт, пока ключ не будет найден.";

	public const string UNDERTAKER_TOMBSTONES = "Не мог бы кто-нибудь быть так добр, и очистить старое поместье Карвера от этих жутких ползунов?\n\nОни продолжают вылазить и портить мои надгробия.\n\nЯ даже назначу хорошую награду.\n\nУБЕЙТЕ 10 АРАКНИТОВ";
}
