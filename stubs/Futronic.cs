// Stand-in for the Futronic fingerprint SDK (Futronic.SDKHelper), which no package registry serves:
// only the identify record the callers fill in is provided.
namespace Futronic.SDKHelper
{
    /// <summary>
    /// One enrolled finger handed to identification: the caller's key and the template bytes.
    /// </summary>
    public struct FtrIdentifyRecord
    {
        public byte[] KeyValue;
        public byte[] Template;
    }
}
