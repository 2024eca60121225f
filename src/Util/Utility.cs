using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace AlmeZa.Util
{
    /// <summary>
    /// Small helpers for error logging and for moving photos between Image and byte[] form.
    /// </summary>
    public static class Utility
    {
        /// <summary>
        /// Appends a time-stamped line to ErrorLog.txt in the executable's folder.
        /// </summary>
        public static void LogError(string message)
        {
            string logFile = Path.Combine(COMESClasses.GetApplicationFolder(), "ErrorLog.txt");
            File.AppendAllText(logFile, string.Format("{0:yyyy-MM-dd HH:mm:ss} {1}{2}", DateTime.Now, message, Environment.NewLine));
        }

        public static Image GetNoPhoto()
        {
            return Properties.Resources.nopix;
        }

        /// <summary>
        /// Encodes the image as PNG.
        /// </summary>
        public static byte[] ImageToByte(Image image)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                image.Save(ms, ImageFormat.Png);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Decodes stored image bytes. The stream stays open for the life of the image, as GDI+
        /// requires; pass the result to BitmapImage2Bitmap for a copy that does not need it.
        /// </summary>
        public static Image ByteToImage(byte[] bytes)
        {
            return Image.FromStream(new MemoryStream(bytes));
        }

        public static Bitmap BitmapImage2Bitmap(Image image)
        {
            return new Bitmap(image);
        }
    }
}
