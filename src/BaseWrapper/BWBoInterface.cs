namespace BaseWrapper
{
    /// <summary>
    /// A wrapper over a native business object of the engine. Each implementer reads the stamp
    /// of the last change from its own native object.
    /// </summary>
    public interface BWBoInterface
    {
        /// <summary>
        /// Date and time of the last stored change; the caller owns and disposes the result.
        /// </summary>
        VDate GetLastChangedDate();

        /// <summary>
        /// User who made the last stored change; the caller owns and disposes the result.
        /// </summary>
        VString GetLastChangedUserID();
    }
}
