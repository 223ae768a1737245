namespace CashbookWrapper
{
    using BaseWrapper;
    using FrameworkWrapper;
    using PersonalAccWrapper;
    using NomledgerWrapper;
    using System.Runtime.ExceptionServices;
    using System.Runtime.CompilerServices;
}
