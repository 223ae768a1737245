using System;

namespace BaseWrapper
{
    /// <summary>
    /// Identity and change stamp of a stored business object: the object ID the server gives it
    /// on its first commit, its version, and the user and time of the last change. A missing or
    /// empty ObjectID marks an object that was never stored.
    /// </summary>
    public class BWObjectStruct
    {
        public string LastUserID { get; set; }

        public string ObjectID { get; set; }

        public int Version { get; set; }

        public DateTime TimeStamp { get; set; }
    }
}
