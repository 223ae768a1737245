// Stand-in for the personal account wrapper assembly, a sibling of this library: the enumerations that
// the wrapper classes take and hand on to the engine. No caller names a member, so none is listed;
// callers pass the values through.
namespace PersonalAccWrapper
{
    public enum BankStatementAllocationTypeEnum
    {
    }

    public enum BankStatementEntryStateEnum
    {
    }

    public enum BankStatementErrorMessageEnum
    {
    }

    public enum BankStatementTaxTypeEnum
    {
    }

    public enum BankStatementTransferFieldTypeEnum
    {
    }

    public enum BankStatementTransferFormatTypeEnum
    {
    }

    public enum PaymentArrangementOpenItemTypeEnum
    {
    }

    public enum RemittanceTypeEnum
    {
    }

    public enum SpecialRecognitionActionTypeEnum
    {
    }

    public enum SpecialRecognitionFunctionTypeEnum
    {
    }

    public enum TransactionDateTypeEnum
    {
    }
}
