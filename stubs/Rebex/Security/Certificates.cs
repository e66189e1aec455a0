// Stand-in for the Rebex terminal library, written for this project (not Rebex's code).
// The callers name the namespace Rebex.Security.Certificates in a using directive and use no type
// of it; a namespace only exists for another assembly when a type is in it, hence this marker.

namespace Rebex.Security.Certificates
{
	internal static class NamespaceMarker
	{
	}
}
