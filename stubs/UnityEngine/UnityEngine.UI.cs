// Stand-in for the UnityEngine.UI namespace (Unity's uGUI): a script imports it and uses none of its types.
namespace UnityEngine.UI
{
}
