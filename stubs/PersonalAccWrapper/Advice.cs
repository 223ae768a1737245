// Stand-in for the personal account wrapper assembly, a sibling of this library: the short forms
// of personal accounts, bank accounts and associations and the ASCII transfer format that the
// advice classes hand to the engine, and the invoice allocation open item that an advice
// remittance is matched to. Called members only; each wrapper owns a native block of the engine
// (stubs/Engine/Advice.cs), the open item keeps its values there as the engine's object would.
using System;
using BaseWrapper;

namespace PersonalAccWrapper
{
    public unsafe class PersonalAccountShortBase
    {
        public priravio.PersonalAccountShort* mBo;

        public PersonalAccountShortBase()
        {
            mBo = Module1.ConstructPersonalAccountShort();
        }
    }

    public class PersonalAccountShort : PersonalAccountShortBase
    {
    }

    public unsafe class PersonalAccountAssociationHandle
    {
        public priravio.PersonalAccountAssociationShort* mBo;

        public PersonalAccountAssociationHandle()
        {
            mBo = Module1.ConstructPersonalAccountAssociationShort();
        }
    }

    public class PersonalAccountAssociationShort : PersonalAccountAssociationHandle
    {
    }

    public unsafe class ASCIITransferFormat : BWObjectStruct
    {
        /// <summary>
        /// A new native format holding the ObjectID; the caller deletes it.
        /// </summary>
        public virtual IntPtr ReadProperties()
        {
            return (IntPtr)Module1.ConstructAsciiTransferFormat(ObjectID);
        }
    }

    /// <summary>
    /// An open item of a personal account as the invoice allocation sees it, in the item's
    /// currency: open, settlement and discount amounts, discount percent, payment arrangement.
    /// </summary>
    public unsafe class InvoiceAllocationOpenItem
    {
        public priravio.InvoiceAllocationOpenItem* mBo;

        public InvoiceAllocationOpenItem()
        {
            mBo = Module1.ConstructInvoiceAllocationOpenItem();
        }

        internal InvoiceAllocationOpenItem(priravio.InvoiceAllocationOpenItem* value)
        {
            mBo = value;
        }

        /// <summary>
        /// With bWithCopy the engine object is copied, else this object takes it over.
        /// </summary>
        public void FillProperties(IntPtr nativeClass, bool bWithCopy)
        {
            Module1.FillEngineObject(ref mBo, (priravio.InvoiceAllocationOpenItem*)nativeClass, bWithCopy);
        }

        private VString GetText(string field)
        {
            VString result = new VString(Module1.OpenItemGet<string>(mBo, field));
            GC.KeepAlive(this);
            return result;
        }

        private void SetText(string field, VString value)
        {
            Module1.OpenItemSet(mBo, field, value.ToString());
            GC.KeepAlive(this);
        }

        private VFixed GetAmount(string field)
        {
            VFixed result = new VFixed(Module1.OpenItemGet<decimal>(mBo, field));
            GC.KeepAlive(this);
            return result;
        }

        private void SetAmount(string field, VFixed value)
        {
            Module1.OpenItemSet(mBo, field, value.ToDecimal());
            GC.KeepAlive(this);
        }

        private VDate GetDate(string field)
        {
            VDate result = new VDate(Module1.OpenItemGet<DateTime>(mBo, field));
            GC.KeepAlive(this);
            return result;
        }

        private void SetDate(string field, VDate value)
        {
            Module1.OpenItemSet(mBo, field, value.ToDateTime());
            GC.KeepAlive(this);
        }

        private bool Has(string field)
        {
            bool result = Module1.OpenItemHas(mBo, field);
            GC.KeepAlive(this);
            return result;
        }

        public VString GetReferenceNumber() => GetText("ReferenceNumber");

        public void SetReferenceNumber(VString value) => SetText("ReferenceNumber", value);

        public VString GetSequenceNumber() => GetText("SequenceNumber");

        public VString GetProcessId() => GetText("ProcessId");

        public void SetProcessId(VString value) => SetText("ProcessId", value);

        public VDate GetDocumentDate() => GetDate("DocumentDate");

        public void SetDocumentDate(VDate value) => SetDate("DocumentDate", value);

        public VDate GetDueDate() => GetDate("DueDate");

        public void SetDueDate(VDate value) => SetDate("DueDate", value);

        public void SetOpenItemType(NomledgerWrapper.OpenItemTypeEnum value)
        {
            Module1.OpenItemSet(mBo, "OpenItemType", value);
            GC.KeepAlive(this);
        }

        public FrameworkWrapper.VCurrency GetOriginalCurrency()
        {
            FrameworkWrapper.VCurrency result = new FrameworkWrapper.VCurrency();
            result.Code = Module1.OpenItemGet<string>(mBo, "OriginalCurrency") ?? "";
            GC.KeepAlive(this);
            return result;
        }

        public VFixed GetForeignOriginalAmount() => GetAmount("ForeignOriginalAmount");

        public void SetForeignOriginalAmount(VFixed value) => SetAmount("ForeignOriginalAmount", value);

        public VFixed GetForeignOpenAmount() => GetAmount("ForeignOpenAmount");

        public void SetForeignOpenAmount(VFixed value) => SetAmount("ForeignOpenAmount", value);

        public VFixed GetForeignSettlementAmount() => GetAmount("ForeignSettlementAmount");

        /// <summary>
        /// pModify marks the settlement as changed by the user rather than proposed.
        /// </summary>
        public void SetForeignSettlementAmount(VFixed pAmount, bool pModify)
        {
            SetAmount("ForeignSettlementAmount", pAmount);
            Module1.OpenItemSet(mBo, "SettlementModified", pModify);
            GC.KeepAlive(this);
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool HasDiscountPercent() => Has("PercentDiscount");

        public VFixed GetPercentDiscountForDisplay() => GetAmount("PercentDiscount");

        /// <summary>
        /// Stores the percent; with pCalculate the discount amount becomes that percent of the open
        /// amount (open 1000 at 2% gives 20).
        /// </summary>
        public void SetPercentDiscountForDisplay(VFixed pPercent, bool pCalculate)
        {
            SetAmount("PercentDiscount", pPercent);
            if (pCalculate)
            {
                decimal open = Module1.OpenItemGet<decimal>(mBo, "ForeignOpenAmount");
                Module1.OpenItemSet(mBo, "ForeignDiscountAmount", Math.Round(open * pPercent.ToDecimal() / 100m, 2));
            }
            GC.KeepAlive(this);
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool HasForeignDiscountAmount() => Has("ForeignDiscountAmount");

        public VFixed GetForeignDiscountAmount() => GetAmount("ForeignDiscountAmount");

        /// <summary>
        /// Stores the amount; with pCalculate the percent is taken from it against the open amount.
        /// </summary>
        public void SetForeignDiscountAmount(VFixed pAmount, bool pCalculate)
        {
            SetAmount("ForeignDiscountAmount", pAmount);
            decimal open = Module1.OpenItemGet<decimal>(mBo, "ForeignOpenAmount");
            if (pCalculate && open != 0m)
            {
                Module1.OpenItemSet(mBo, "PercentDiscount", Math.Round(pAmount.ToDecimal() * 100m / open, 2));
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// The allocation is consistent: settlement and discount together do not exceed the open
        /// amount.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsOk()
        {
            decimal open = Module1.OpenItemGet<decimal>(mBo, "ForeignOpenAmount");
            decimal settled = Module1.OpenItemGet<decimal>(mBo, "ForeignSettlementAmount");
            decimal discount = Module1.OpenItemGet<decimal>(mBo, "ForeignDiscountAmount");
            GC.KeepAlive(this);
            return Math.Abs(settled) + Math.Abs(discount) <= Math.Abs(open);
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsCustomer()
        {
            bool result = Module1.OpenItemGet<bool>(mBo, "IsCustomer");
            GC.KeepAlive(this);
            return result;
        }

        public VString GetPersonalAccountCode() => GetText("PersonalAccountCode");

        public VString GetPersonalAccountShortAddress() => GetText("PersonalAccountShortAddress");

        public VString GetPersonalAccountControlAccountCode() => GetText("PersonalAccountControlAccountCode");

        public VString GetPersonalAccountControlAccountShortName() => GetText("PersonalAccountControlAccountShortName");

        public VString GetTermsOfPaymentCode() => GetText("TermsOfPaymentCode");

        public void SetPaymentArrangementOpenItemType(PaymentArrangementOpenItemTypeEnum value)
        {
            Module1.OpenItemSet(mBo, "PaymentArrangementOpenItemType", value);
            GC.KeepAlive(this);
        }

        public VDate GetPaymentArrangementValidUntil() => GetDate("PaymentArrangementValidUntil");

        public void SetPaymentArrangementValidUntil(VDate value) => SetDate("PaymentArrangementValidUntil", value);

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool HasPaymentArrangementPercent() => Has("PaymentArrangementPercent");

        public VFixed GetPaymentArrangementPercent() => GetAmount("PaymentArrangementPercent");

        public void SetPaymentArrangementPercent(VFixed value) => SetAmount("PaymentArrangementPercent", value);

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool HasPaymentArrangementAmount() => Has("PaymentArrangementAmount");

        public VFixed GetPaymentArrangementAmount() => GetAmount("PaymentArrangementAmount");

        public void SetPaymentArrangementAmount(VFixed value) => SetAmount("PaymentArrangementAmount", value);

        public string GetOidAccountForPaymentArrangementTransaction()
        {
            string result = Module1.OpenItemGet<string>(mBo, "OidAccountForPaymentArrangementTransaction") ?? "";
            GC.KeepAlive(this);
            return result;
        }

        public void SetOidAccountForPaymentArrangementTransaction(string value)
        {
            Module1.OpenItemSet(mBo, "OidAccountForPaymentArrangementTransaction", value ?? "");
            GC.KeepAlive(this);
        }

        public string GetAccountForPaymentArrangementTransactionCode()
        {
            string result = Module1.OpenItemGet<string>(mBo, "AccountForPaymentArrangementTransactionCode") ?? "";
            GC.KeepAlive(this);
            return result;
        }

        public void SetAccountForPaymentArrangementTransactionCode(VString value) => SetText("AccountForPaymentArrangementTransactionCode", value);
    }
}
