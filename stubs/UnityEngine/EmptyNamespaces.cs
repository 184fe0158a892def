// Stand-in for the Unity engine: namespaces the scripts name in using directives but take nothing from.
// A namespace only exists in a compiled library through a type, so each one holds an internal marker class.
namespace UnityEngine.Purchasing { internal static class NamespaceMarker { } }
namespace UnityEngine.SocialPlatforms { internal static class NamespaceMarker { } }
namespace UnityEngine.SocialPlatforms.Impl { internal static class NamespaceMarker { } }
