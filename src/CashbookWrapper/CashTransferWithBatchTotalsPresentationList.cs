namespace CashbookWrapper
{
    using BaseWrapper;
	
    using PersonalAccWrapper;
    using NomledgerWrapper;
}
