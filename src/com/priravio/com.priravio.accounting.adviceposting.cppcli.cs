namespace com.priravio.accounting.adviceposting
{
    // The engine's advice posting enumerations. The wrapper converts its own enums
    // (CashbookWrapper.AdviceNoAssignmentEnum, AdviceStatusEnum, AdviceTransferTypeEnum) to and
    // from these by value; no file names a member.
    public enum AdviceNoAssignmentEnum
    {
    }

    public enum AdviceStatusEnum
    {
    }

    public enum AdviceTransferTypeEnum
    {
    }
}
