namespace CashbookWrapper
{
    using PersonalAccWrapper;
    using BaseWrapper;
    using NomledgerWrapper;
    using System.Runtime.ExceptionServices;
    using System.Runtime.CompilerServices;
}
