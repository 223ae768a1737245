namespace CashbookWrapper
{
    using System;
    using BaseWrapper;
    using FrameworkWrapper;
    
    public unsafe partial class PaymentOptionsBase : BWBoInterface, IDisposable {
        /// <summary>
        /// Points to the native payment options object that this wrapper owns.
        /// </summary>
        public priravio.PaymentOptions* OptionsBo;
        
        #region IDisposable Support
        
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                lly();
            } else {
                llz();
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
            // The value must be a PaymentOptions, or the cast throws; its native options are
            // copied into OptionsBo.
            Module1.jge(OptionsBo, ((CashbookWrapper.PaymentOptions)(value)).OptionsBo);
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
