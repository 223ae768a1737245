namespace BaseWrapper
{
    /// <summary>
    /// Marks a callback over a native result queue of the engine (see VCallbackBase).
    /// </summary>
    public interface ICallback
    {
    }
}
