namespace CashbookWrapper
{
    using BaseWrapper;
}
