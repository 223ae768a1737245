// Stand-in for the basic costing wrapper assembly, a sibling of this library. The cheque deposit
// entry names its namespace and calls none of its types.
namespace BasicCostingWrapper
{
}
