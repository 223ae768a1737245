// Stand-in for the framework wrapper assembly, a sibling of this library. The cash transaction,
// cash transfer, cheque deposit and dunning files name its namespace; their leaf classes call none
// of its types yet.
namespace FrameworkWrapper
{
}
