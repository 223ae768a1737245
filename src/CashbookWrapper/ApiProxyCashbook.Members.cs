/*
 * Supplies the native side of the advice posting session wrappers and of their callback. Each
 * constructor creates its business object, which is read for its commit stamp and freed once by
 * its release routine; the finalizer also reaches that routine. The callback keeps the engine's
 * queue as a typed pointer, which it receives through StoreNativeCallback.
 */
using System;

namespace CashbookWrapper
{
	public partial class NativeCallback
	{
		/// <summary>
		/// The base hands over an untyped pointer, and this cast types it as the locked queue kept
		/// in mCallback. The cast is unchecked, so the base must pass a queue of that type.
		/// </summary>
		protected override unsafe void StoreNativeCallback(void* value)
		{
			mCallback = (NativeCashbookBaseStructs.LockedQueueB*)value;
		}

		/// <summary>
		/// Explicit release: detaches from the queue (which the engine keeps) and frees the feedback.
		/// </summary>
		private void DestroyCallback()
		{
			ReleaseNative();
		}

		/// <summary>
		/// This is the finalizer counterpart of DestroyCallback and goes through FinalizeNative
		/// instead of ReleaseNative.
		/// </summary>
		private void FinalizeCallback()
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

		private unsafe void DisposeNative()
		{
			// The null check and the reset make the release run at most once, whether Dispose or
			// the finalizer reaches it first.
			if (NativeBo != null)
			{
				Module1.DeleteAdvicePostingSessionQuery(NativeBo, 1u);
				NativeBo = null;
			}
		}

		private void FinalizeNative()
		{
			DisposeNative();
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

		/// <summary>
		/// Reads the session's commit stamp; KeepAlive stops finalization from freeing NativeBo
		/// before the engine returns the date.
		/// </summary>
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

		private unsafe void DisposeNative()
		{
			if (NativeBo != null)
			{
				Module1.DeleteAdvicePostingSession(NativeBo, 1u);
				NativeBo = null;
			}
		}

		private void FinalizeNative()
		{
			DisposeNative();
		}

		~AdvicePostingSessionBase()
		{
			Dispose(false);
		}
	}

	public partial class AdvicePostingSessionShortBase
	{
		/// <summary>
		/// The short session has its own native type and its own delete routine, matched to its
		/// constructor.
		/// </summary>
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

		private unsafe void DisposeNative()
		{
			if (NativeBo != null)
			{
				Module1.DeleteAdvicePostingSessionShort(NativeBo, 1u);
				NativeBo = null;
			}
		}

		private void FinalizeNative()
		{
			DisposeNative();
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

		private unsafe void DisposeNative()
		{
			if (NativeBo != null)
			{
				Module1.DeleteAdviceOptions(NativeBo, 1u);
				NativeBo = null;
			}
		}

		private void FinalizeNative()
		{
			DisposeNative();
		}

		~AdviceOptionsBase()
		{
			Dispose(false);
		}
	}
}
