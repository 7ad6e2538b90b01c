// Stand-in for the Unity engine: the namespaces that src/ names and uses nothing from.
namespace UnityEngine.UI { }
namespace UnityEngine.Audio { }
