// Stand-in for the host interface assembly, a sibling of this library. The advice files import
// its namespace (ApiProxyCashbook.cs) but call nothing of it, so it declares no type.
namespace HostInterface
{
}
