using System.Runtime.ExceptionServices;
using System.Runtime.CompilerServices;


namespace CashbookWrapper
{
}
