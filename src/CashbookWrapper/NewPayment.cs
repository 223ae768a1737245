namespace CashbookWrapper
{
    /// <summary>
    /// A new payment of a payment run over its native object (NewPaymentBo), which the base owns;
    /// a payment session filter takes it as the payment to create.
    /// </summary>
    public unsafe class NewPayment : NewPaymentBase
    {
    }
}
