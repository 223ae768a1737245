namespace CashbookWrapper
{
	using BaseWrapper;
	
	using PersonalAccWrapper;
}
