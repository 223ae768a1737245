namespace CashbookWrapper
{
    using System;
    using BaseWrapper;
    using FrameworkWrapper;
    
    public unsafe partial class NewPaymentBase : BWBoInterface, IDisposable {
        /// <summary>
        /// Points to the native new-payment object that this wrapper owns.
        /// </summary>
        public priravio.NewPayment* NewPaymentBo;
        
        #region IDisposable Support
        
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                llu();
            } else {
                llv();
            }
        }
        
        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
        public virtual void Delete() {
        }
        public virtual void Commit() {
        }
        public virtual void ResetBo() {
        }
        public virtual BWBoInterface Assign(BWBoInterface value) {
            // The value must be a NewPayment, or the cast throws; its native state is copied into
            // NewPaymentBo.
            Module1.jgh(NewPaymentBo, ((CashbookWrapper.NewPayment)(value)).NewPaymentBo);
            GC.KeepAlive(this);
            return this;
        }

        public virtual object GetObjectStruct()
        {
            return this;
        }

        public DateTime LastChangeDate
        {
            get
            {
                DateTime dTime = (DateTime)((VDateTime)GetLastChangedDate()).ToDateTime();
                return dTime;
            }
        }

        public string LastChangeUserID
        {
            get
            {
                string lastUserID = GetLastChangedUserID().ToString();
                return lastUserID;
            }
        }
    }
}
