/*
 * Declares an empty public class with no fields or methods.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.CompilerServices;


namespace CashbookWrapper
{
    public class BankStatementSettingsHelper
    {
    }
}
