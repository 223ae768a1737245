using System;

namespace CashbookWrapper
{
	public partial class NativeCallback
	{
		protected override unsafe void StoreNativeCallback(void* value)
		{
			mCallback = (NativeCashbookBaseStructs.LockedQueueB*)value;
		}

		/// <summary>
		/// Explicit release: detaches from the queue (which the engine keeps) and frees the feedback.
		/// </summary>
		private void lfq()
		{
			ReleaseNative();
		}

		private void lfr()
		{
			FinalizeNative();
		}

		~NativeCallback()
		{
			Dispose(false);
		}
	}

	public partial class AdvicePostingSessionQuery
	{
		public unsafe AdvicePostingSessionQuery()
		{
			NativeBo = Module1.ConstructAdvicePostingSessionQuery();
		}

		private unsafe void lfy()
		{
			if (NativeBo != null)
			{
				Module1.DeleteAdvicePostingSessionQuery(NativeBo, 1u);
				NativeBo = null;
			}
		}

		private void lfz()
		{
			lfy();
		}

		~AdvicePostingSessionQuery()
		{
			Dispose(false);
		}
	}

	public partial class AdvicePostingSessionBase
	{
		public unsafe AdvicePostingSessionBase()
		{
			NativeBo = Module1.ConstructAdvicePostingSession();
		}

		public unsafe BaseWrapper.VDate GetLastChangedDate()
		{
			BaseWrapper.VDate result = new BaseWrapper.VDateTime(Module1.GetLastChangedDate(NativeBo));
			GC.KeepAlive(this);
			return result;
		}

		public unsafe BaseWrapper.VString GetLastChangedUserID()
		{
			BaseWrapper.VString result = new BaseWrapper.VString(Module1.GetLastChangedUserID(NativeBo));
			GC.KeepAlive(this);
			return result;
		}

		private unsafe void lfw()
		{
			if (NativeBo != null)
			{
				Module1.DeleteAdvicePostingSession(NativeBo, 1u);
				NativeBo = null;
			}
		}

		private void lfx()
		{
			lfw();
		}

		~AdvicePostingSessionBase()
		{
			Dispose(false);
		}
	}

	public partial class AdvicePostingSessionShortBase
	{
		public unsafe AdvicePostingSessionShortBase()
		{
			NativeBo = Module1.ConstructAdvicePostingSessionShort();
		}

		public unsafe BaseWrapper.VDate GetLastChangedDate()
		{
			BaseWrapper.VDate result = new BaseWrapper.VDateTime(Module1.GetLastChangedDate(NativeBo));
			GC.KeepAlive(this);
			return result;
		}

		public unsafe BaseWrapper.VString GetLastChangedUserID()
		{
			BaseWrapper.VString result = new BaseWrapper.VString(Module1.GetLastChangedUserID(NativeBo));
			GC.KeepAlive(this);
			return result;
		}

		private unsafe void lfs()
		{
			if (NativeBo != null)
			{
				Module1.DeleteAdvicePostingSessionShort(NativeBo, 1u);
				NativeBo = null;
			}
		}

		private void lft()
		{
			lfs();
		}

		~AdvicePostingSessionShortBase()
		{
			Dispose(false);
		}
	}

	public partial class AdviceOptionsBase
	{
		public unsafe AdviceOptionsBase()
		{
			NativeBo = Module1.ConstructAdviceOptions();
		}

		public unsafe BaseWrapper.VDate GetLastChangedDate()
		{
			BaseWrapper.VDate result = new BaseWrapper.VDateTime(Module1.GetLastChangedDate(NativeBo));
			GC.KeepAlive(this);
			return result;
		}

		public unsafe BaseWrapper.VString GetLastChangedUserID()
		{
			BaseWrapper.VString result = new BaseWrapper.VString(Module1.GetLastChangedUserID(NativeBo));
			GC.KeepAlive(this);
			return result;
		}

		private unsafe void lfu()
		{
			if (NativeBo != null)
			{
				Module1.DeleteAdviceOptions(NativeBo, 1u);
				NativeBo = null;
			}
		}

		private void lfv()
		{
			lfu();
		}

		~AdviceOptionsBase()
		{
			Dispose(false);
		}
	}
}
