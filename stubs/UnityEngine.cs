// Stands in for the Unity engine's namespace, which src/IU8SDK.cs imports and uses nothing of.
namespace UnityEngine
{
}
