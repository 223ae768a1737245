// Stand-in for the basic costing wrapper assembly, a sibling of this library: the split payment
// imports its namespace but calls nothing of it.
namespace BasicCostingWrapper
{
}
