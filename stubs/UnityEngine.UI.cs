// Stand-in: Unity's UI namespace.
namespace UnityEngine.UI;
