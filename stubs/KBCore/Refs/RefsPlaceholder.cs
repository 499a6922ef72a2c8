// Stand-in for the KBCore.Refs package: GameSceneManager imports the namespace and takes nothing from it.
namespace KBCore.Refs
{
	internal static class RefsPlaceholder { }
}
