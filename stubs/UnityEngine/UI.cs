// Stand-in for the Unity engine: UnityEngine.UI, which the game names but does not use. A
// namespace exists in another assembly only with a type in it, hence the empty one.
namespace UnityEngine.UI
{
	class Namespace
	{
	}
}
