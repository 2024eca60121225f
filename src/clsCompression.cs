using System;
using System.IO;
using System.IO.Compression;

namespace AlmeZa
{
    public class clsCompression
    {
        /// <summary>
        /// Writes fi's content deflated into a sibling file whose extension is replaced by
        /// extention. Hidden files and files already having that extension are skipped silently.
        /// </summary>
        public static void Compress(FileInfo fi, string extention)
        {
            // Get the stream of the source file.
            using (FileStream inFile = fi.OpenRead())
            {
                // Prevent compressing hidden and already compressed files.
                if ((File.GetAttributes(fi.FullName) & FileAttributes.Hidden) != FileAttributes.Hidden & fi.Extension.ToLower() != extention)
                {
                    // Create the compressed file.
                    using (FileStream outFile = File.Create(Path.ChangeExtension(fi.FullName, extention)))
                    {
                        // Create compressor
                        using (DeflateStream Compress = new DeflateStream(outFile, CompressionMode.Compress))
                        {
                            // Copy the source file into the compression stream.
                            byte[] buffer = new byte[4097];
                            // Read may return fewer bytes than asked; only numRead bytes are
                            // written, and zero marks end of file.
                            int numRead = inFile.Read(buffer, 0, buffer.Length);
                            while (numRead != 0)
                            {
                                Compress.Write(buffer, 0, numRead);
                                numRead = inFile.Read(buffer, 0, buffer.Length);
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Inflates fi into a file of the same name with the extension replaced by ".xml",
        /// overwriting any existing file. Input must be raw deflate data as written by Compress.
        /// </summary>
        public static void Decompress(FileInfo fi)
        {
            // Get the stream of the source file.
            using (FileStream inFile = fi.OpenRead())
            {

                // Create the decompressed file.
                string curfile = fi.FullName;
                // Remove cuts only the trailing extension. For "data.cmp" this gives "data.xml"; a
                // name without extension just gains ".xml".
                string origname = curfile.Remove(curfile.Length - fi.Extension.Length) + ".xml";
                using (FileStream outFile = File.Create(origname))
                {
                    // Create decompressor
                    using (DeflateStream Decompress = new DeflateStream(inFile, CompressionMode.Decompress))
                    {
                        // Copy the decompression stream into the decompressed file.
                        byte[] buffer = new byte[4097];
                        // Loop ends when the deflate stream reports zero bytes; corrupt input
                        // throws and leaves a partly written output file.
                        int numRead = Decompress.Read(buffer, 0, buffer.Length);
                        while (numRead != 0)
                        {
                            outFile.Write(buffer, 0, numRead);
                            numRead = Decompress.Read(buffer, 0, buffer.Length);
                        }
                    }
                }
            }
        }
    }
}
