// Stand-in for the DigitalPersona One Touch SDK (DPFP, DPFP.Verification), which no package registry serves:
// templates and samples keep the bytes they are read from; with no reader attached nothing is captured,
// so verification never matches.
using System.IO;

namespace DPFP
{
    /// <summary>
    /// A stored fingerprint template (the serialized bytes).
    /// </summary>
    public class Template
    {
        private byte[] data = new byte[0];

        public void DeSerialize(Stream stream)
        {
            data = ReadAll(stream);
        }

        internal static byte[] ReadAll(Stream stream)
        {
            using (MemoryStream copy = new MemoryStream())
            {
                stream.CopyTo(copy);
                return copy.ToArray();
            }
        }
    }

    /// <summary>
    /// A captured fingerprint image (the serialized bytes).
    /// </summary>
    public class Sample
    {
        private byte[] data = new byte[0];

        public void DeSerialize(Stream stream)
        {
            data = Template.ReadAll(stream);
        }
    }

    /// <summary>
    /// Features extracted from a sample for verification.
    /// </summary>
    public class FeatureSet
    {
    }
}

namespace DPFP.Verification
{
    /// <summary>
    /// Compares a feature set against a template.
    /// </summary>
    public class Verification
    {
        public class Result
        {
            public bool Verified { get; internal set; }
        }

        /// <summary>
        /// No device extracts features here, so no feature set can match: the result is always
        /// not verified.
        /// </summary>
        public void Verify(FeatureSet featureSet, Template template, ref Result result)
        {
            if (result == null)
            {
                result = new Result();
            }
            result.Verified = false;
        }
    }
}
