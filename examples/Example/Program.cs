using System;
using CashbookWrapper;

namespace Example
{
    // The library as a caller uses it: a few lines a job, printing what comes back.
    internal static class Program
    {
        private static int Main()
        {
            Console.WriteLine("CashbookWrapper example, {0}-bit process", IntPtr.Size * 8);
            Advice();
            return 0;
        }

        // Advice remittance: a remittance line, the posting session's options, and customer
        // advice options received through their callback (the engine's part played here).
        private static unsafe void Advice()
        {
            AdviceRemittance remittance = new AdviceRemittance();
            remittance.ImportResultReferenceNumber = "INV-1001";
            remittance.ImportResultGrossAmount = 1000m;
            remittance.ImportResultPaymentAmount = 900m;
            remittance.ImportResultDiscountAmount = 20m;
            AdviceRemittance copy = new AdviceRemittance(remittance);
            Console.WriteLine("remittance {0}: gross {1}, payment {2}, discount {3}; copy {4}",
                remittance.ImportResultReferenceNumber, remittance.ImportResultGrossAmount,
                remittance.ImportResultPaymentAmount, remittance.ImportResultDiscountAmount, copy.ImportResultReferenceNumber);

            using (AdviceOptions options = new AdviceOptions())
            using (AdvicePostingSession session = new AdvicePostingSession())
            {
                options.SetAdviceTransferType(AdviceTransferTypeEnum.ATTE_ASCII);
                options.SetRemainderOpenItemDueDays(14);
                session.SetAdviceOptions(options);
                session.SetLoaded(true);
                Console.WriteLine("options: transfer {0}, due days {1}; session loaded {2}",
                    options.GetAdviceTransferType(), options.GetRemainderOpenItemDueDays(), session.IsLoaded());

                NativeCashbookBaseStructs.LockedQueueB* queue = ResultQueue.New<NativeCashbookBaseStructs.LockedQueueB>();
                for (int i = 0; i < 2; i++)
                {
                    using (CustomerAdviceOptions customer = new CustomerAdviceOptions())
                    {
                        customer.SetPersonalAccountShort(new PersonalAccWrapper.PersonalAccountShort());
                        customer.SetAdviceOptions(options);
                        ResultQueue.Push(queue, customer.mBo, (uint)sizeof(priravio.CustomerAdviceOptions));
                    }
                }
                ResultQueue.Finish(queue);
                using (CustomerAdviceOptionsCallback callback = new CustomerAdviceOptionsCallback(queue))
                {
                    int received = 0;
                    while (callback.HasData())
                    {
                        ((CustomerAdviceOptions)callback.PopFront()).Dispose();
                        received++;
                    }
                    Console.WriteLine("customer advice options received: {0}, finished {1}", received, callback.IsFinished());
                }
            }
        }
    }
}
