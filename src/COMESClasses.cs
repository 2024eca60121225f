/*
 * Gathers shared desktop helpers: it compresses and then deletes XML files in a folder, checks
 * drives, phone numbers and email addresses, and converts images between files, streams, byte
 * arrays and bitmaps. The two picker methods open a file dialog and pass the chosen file to
 * ManageImage, which checks the file's leading bytes and then its pixel and byte size against
 * limits in Program. ExportToExcel asks for a folder, sets a Modify rule for the current user on
 * it, and saves a table there as an .xlsx workbook through ClosedXML. COMESDataContext attaches
 * LINQ to SQL mapping attributes to methods named after stored procedures. The remaining classes
 * are plain data holders for examiners, teams, images and payments, passed between other classes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using AlmeZa.Models;
using log4net;
using AlmeZa.Properties;
using System.Data.SqlClient;
using AlmeZa.localhost.examinersvc;
using AlmeZa.localhost;

namespace AlmeZa
{
    //The class defines all common functions used in the AlmeZa processes.
    public sealed class COMESClasses
    {
        /// <summary>
        /// Only *.xml files at the top level of the folder are handled; subfolders are not
        /// searched. Each file is passed to clsCompression.Compress with the given extension and
        /// deleted only after that call returns. If Compress throws, the loop stops and that file
        /// and the files after it stay in place. A folder that does not exist makes GetFiles throw.
        /// </summary>
        public static void CompressBackupFile(String CompressionPath, String extention)
        {
            DirectoryInfo di = new DirectoryInfo(CompressionPath);
            FileInfo currentFile = null;
            foreach (FileInfo fi in di.GetFiles("*.xml", SearchOption.TopDirectoryOnly)) //Enumerated files
            {
                currentFile = fi;
                clsCompression.Compress(currentFile, extention); //Compresses the found files
                currentFile.Delete(); //Deletes the uncompressed files with the full path.
            }
        }
        //Checks whether the given drive path is a CD-ROM drive.
        public static Boolean isCDDrive(String DrivePath)
        {
            DriveInfo driveInfo = null;
            foreach (DriveInfo drive in DriveInfo.GetDrives()) //Enumerated drive connected
            {
                driveInfo = drive;
                // DriveInfo.Name includes the trailing backslash, so "D:\" can match a CD drive
                // while "D:" never does. Case is ignored because both sides are lowered before the
                // compare.
                if (driveInfo.DriveType == DriveType.CDRom && DrivePath.ToLower() == driveInfo.Name.ToLower())
                {
                    return true;
                }
            }
            return false;
        }
        //Verifies the phone number entered
        public static Boolean CheckPhoneNumber(String strPhoneNumber)
        {
            // The first alternative allows an optional plus, an optional minus and spaces, then at
            // least one digit, then any mix of digits, commas and spaces. The second alternative
            // accepts a string of spaces only. For example, "+234 801" matches: the plus, then
            // "234", then " 801". "   " also matches, while "abc" does not.
            String pattern = @"(^(\+?\-? *[0-9]+)([,0-9 ]*)([0-9 ])*$)|(^ *$)";
            // Null or empty input returns false before the regex runs, even though the pattern's
            // all-space alternative would accept an empty string.
            if (!String.IsNullOrEmpty(strPhoneNumber))
                return Regex.IsMatch(strPhoneNumber, pattern);
            else
                return false;
        }
        //Verifies the email entered by the user
        public static Boolean CheckEmail(String strEmail)
        {
            String pattern = @"^[\w-\.]+@([\w-]+\.)+[\w-]{2,4}$";
            if (!String.IsNullOrEmpty(strEmail))
                return Regex.IsMatch(strEmail, pattern);
            else
                return false;
        }
        //This method reads the image file on the file system
        public static byte[] ReadImageFromFile(String filePath)
        {
            Image image;
            byte[] blob;
            // Image.FromFile keeps the file open until the image is disposed, and the using block
            // releases it once the bytes are taken.
            using (image = Image.FromFile(filePath))
            {

                using (MemoryStream mStream = new MemoryStream())
                {

                    // The format is chosen from the path's last characters, in any case. A path
                    // ending otherwise, such as .jpeg, saves nothing, and an empty array is
                    // returned.
                    if (filePath.EndsWith("jpg", StringComparison.OrdinalIgnoreCase))
                        image.Save(mStream, System.Drawing.Imaging.ImageFormat.Jpeg);
                    if (filePath.EndsWith("png", StringComparison.OrdinalIgnoreCase))
                        image.Save(mStream, System.Drawing.Imaging.ImageFormat.Png);
                    if (filePath.EndsWith("gif", StringComparison.OrdinalIgnoreCase))
                        image.Save(mStream, System.Drawing.Imaging.ImageFormat.Gif);
                    if (filePath.EndsWith("bmp", StringComparison.OrdinalIgnoreCase))
                        image.Save(mStream, System.Drawing.Imaging.ImageFormat.Bmp);
                    // ToArray copies the whole stream no matter where its position is, so the
                    // encoded file made by Save is returned in full.
                    blob = mStream.ToArray();
                }
            }
            image.Dispose();
            return blob;
        }
        //This method facilitates the storage and retrieval of an image with its byte equivalent.
        public static Bitmap GetImageFromByte(byte[] blob)
        {
            // The blob must hold a whole encoded image file. A null blob throws when its length is
            // read. The stream is read from its start and stays open, as the bitmap needs it for
            // its lifetime.
            MemoryStream memStream = new MemoryStream();

            memStream.Write(blob, 0, blob.Length);
            memStream.Position = 0;
            // The bitmap is built from the encoded data in the stream. Passing false turns off
            // colour correction from embedded colour profiles.
            Bitmap bmpReturnImage = new Bitmap(memStream, false);

            return bmpReturnImage;
        }
        //This method pulls out the image in byte format to stream
        public static byte[] GetByteFromBitmap(Bitmap image)
        {
            // Returns the raw pixel rows, not an encoded file, so the output cannot be passed to
            // GetImageFromByte. The bytes are laid out in the bitmap's own pixel format.
            System.Drawing.Imaging.BitmapData bitmapData = null;

            try
            {
                bitmapData = image.LockBits(new Rectangle(0, 0, image.Width, image.Height), System.Drawing.Imaging.ImageLockMode.ReadOnly, image.PixelFormat);
                // Stride is the byte length of one row, including GDI+ padding to a multiple of
                // four. A 10×2 bitmap at 24 bits per pixel has 30 bytes of pixels per row, padded
                // to a 32-byte stride, so 64 bytes are copied.
                int size = bitmapData.Stride * image.Height;
                byte[] data = new byte[size];

                IntPtr ptr = bitmapData.Scan0;
                Marshal.Copy(ptr, data, 0, size);

                return data;
            }
            finally
            {
                // The bits are unlocked in finally, so the bitmap is released even if the copy
                // throws. The null check covers LockBits itself failing.
                if (bitmapData != null)
                    image.UnlockBits(bitmapData);
            }

        }
        //This method converts a Stream to a ByteArray
        public static byte[] StreamToByteArray(Stream stream)
        {
            // The stream must be seekable, because its position is reset and its length is read.
            // The whole stream is copied from the start, whatever the caller's position was.
            stream.Position = 0;
            byte[] imageData = new byte[stream.Length];

            int totalBytesCopied = 0;
            // Read may return fewer bytes than asked for, so the loop resumes at the running
            // offset. For a 10-byte stream that returns 6 bytes and then 4, it reads at offset 0
            // and then at offset 6.
            while (totalBytesCopied < stream.Length)
                totalBytesCopied += stream.Read(imageData, totalBytesCopied, Convert.ToInt32(stream.Length) - totalBytesCopied);
            return imageData;
        }
        /// <summary>
        /// Writes a record to the stream. It starts with the UTF-8 bytes of surname, first name and
        /// other name joined by single spaces, prefixed by their length as two bytes with the high
        /// byte first. The biometric FingerUniqueKey bytes follow with no length prefix.
        /// </summary>
        public static Stream BytesToStream(tempTeamFinal team, BiometricExaminerData bioData, Stream stream)
        {
            using (BinaryWriter writer = new BinaryWriter(stream))
            {
                UTF8Encoding encoding = new UTF8Encoding();
                byte[] bytName = null;
                bytName = encoding.GetBytes(String.Format("{0} {1} {2}", team.Surname, team.FirstName, team.OtherName));
                // A 300-byte name is written as 0x01 then 0x2C. Lengths of 65536 bytes or more
                // lose their upper bits, because only two bytes are kept.
                writer.Write((byte)((bytName.Length >> 8) & 0xFF));
                writer.Write((byte)((bytName.Length >> 0) & 0xFF));
                writer.Write(bytName, 0, bytName.Length);
                writer.Write(bioData.FingerUniqueKey, 0, bioData.FingerUniqueKey.Length);
            }
            // The writer is disposed when the block ends, and disposing a BinaryWriter built this
            // way also closes the stream it wraps.
            return stream;
        }
        /// <summary>
        /// Lowers the whole string and raises only its first character, so "hELLO wORLD" becomes
        /// "Hello world". An empty string is returned as is, and null throws when its Length is
        /// read.
        /// </summary>
        public static String SentenceCase(String input)
        {
            if (input.Length < 1)
                return input;
            return input.ToLower().Substring(0, 1).ToUpper() + input.ToLower().Substring(1);
        }
        /// <summary>
        /// Raises the first character and any character that follows whitespace or a period, and
        /// lowers every other character. For example, "joHN o.DOE" gives "John O.Doe": the o after
        /// the space and the D after the period are raised, and the rest are lowered.
        /// </summary>
        public static String ToTitleCase(String input)
        {
            if (input == null)
                throw new ArgumentNullException("input");
            if (input.Length == 0)
                return input;
            var sb = new System.Text.StringBuilder(input.Length);
            sb.Append(Char.ToUpper(input[0]));

            for (int i = 1; i < input.Length; i++)
            {
                char ch = input[i];
                if (Char.IsWhiteSpace(input[i - 1]) || input[i - 1] == '.')
                    ch = Char.ToUpper(ch);
                else
                    ch = Char.ToLower(ch);

                sb.Append(ch);
            }

            return sb.ToString();
        }

        /// <summary>
        /// picFileName is first set to the chosen full path and is reset to "" when the file fails
        /// either check. A rejected file shows a message and returns the nopix resource image. A
        /// cancelled dialog returns null with an empty name. A valid file is loaded as a Bitmap,
        /// which keeps the file open while the bitmap lives.
        /// </summary>
        public static Image GetPhotoImageFromUser(out string picFileName)
        {
            Image image = null;
            picFileName = "";

            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Filter = "Image Files(*.png; *.jpg; *.bmp)|*.png; *.jpg; *.bmp";
            fileDialog.InitialDirectory = Environment.SpecialFolder.MyPictures.ToString();

            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                picFileName = Path.GetFullPath(fileDialog.FileName);
                // The format check runs first, so isValidImageSize only loads files whose header
                // matched a known signature.
                if (ManageImage.IsValidImage(fileDialog.FileName))
                {
                    if (ManageImage.isValidImageSize(fileDialog.FileName))
                    {
                        image = new System.Drawing.Bitmap(fileDialog.FileName);
                    }
                    else
                    {
                        picFileName = "";
                        MessageBox.Show("The Passport (Height and Width has exceeded the expected dimention and size (65KB)");
                        image = Resources.nopix;
                    }
                }
                else
                {
                    picFileName = "";
                    MessageBox.Show("The Passport is not of Expected Format");
                    image = Resources.nopix;
                }
            }


            return image;
        }
        //This method facilitates getting the full path to a image file from the user, 
        //It verifies if the image is a known image - jpg, png, bmp....
        //It also checks the physical size of the image which meets the expected size.
        public static Image GetCertificateImageFromUser(out string picFileName)
        {
            Image image = null;
            picFileName = "";

            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Filter = "Image Files(*.png; *.jpg; *.bmp)|*.png; *.jpg; *.bmp";  //Extension of valid image types
            fileDialog.InitialDirectory = Environment.SpecialFolder.MyPictures.ToString(); 

            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                // Unlike the photo picker, a rejected document returns null rather than a
                // placeholder image, so callers must handle null both after a rejection and after
                // a cancel.
                picFileName = Path.GetFullPath(fileDialog.FileName);
                if (ManageImage.IsValidImage(fileDialog.FileName))
                {
                    if (ManageImage.isValidCertificateSize(fileDialog.FileName))
                    {
                        image = new System.Drawing.Bitmap(fileDialog.FileName);
                    }
                    else
                    {
                        picFileName = "";
                        MessageBox.Show("The Document (Height and Width has exceeded the expected dimention and size (max 500KB");
                    }
                }
                else
                {
                    picFileName = "";
                    MessageBox.Show("The Document is not of Expected Format");
                }
            }
            return image;
        }
        public static String GetApplicationFolder()
        {
            // Returns the folder that holds the running executable, without a trailing separator.
            return Path.GetDirectoryName(Application.ExecutablePath);
        }
        /// <summary>
        /// A folder is chosen first. Nothing is saved when the dialog is cancelled or when the
        /// table is null or has no columns; the second case shows a message instead.
        /// </summary>
        public static void ExportToExcel(String fileNameToSaveWith)
        {
            DataTable dataTable = null;

            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
            folderBrowserDialog.RootFolder = Environment.SpecialFolder.Desktop;
            folderBrowserDialog.ShowNewFolderButton = true;
            DialogResult result = folderBrowserDialog.ShowDialog();

            if (result == DialogResult.OK)
            {
                if (dataTable == null || !(dataTable.Columns.Count > 0))
                {
                    MessageBox.Show("No record present for the selected item");
                }
                else
                {
                    ClosedXML.Excel.XLWorkbook wb = new ClosedXML.Excel.XLWorkbook();
                    wb.Worksheets.Add(dataTable);
                    string directoryPath = folderBrowserDialog.SelectedPath;
                    string user = Environment.UserDomainName + "\\" + Environment.UserName;
                    var dInfo = new DirectoryInfo(directoryPath);
                    var dSecurity = new System.Security.AccessControl.DirectorySecurity();
                    // The chosen folder gets a directory security object with one rule that allows
                    // the current domain user Modify rights, so the file can be written there.
                    dSecurity.AddAccessRule(new System.Security.AccessControl.FileSystemAccessRule(user, System.Security.AccessControl.FileSystemRights.Modify, System.Security.AccessControl.AccessControlType.Allow));
                    dInfo.SetAccessControl(dSecurity);
                    // The file is saved as the selected folder, a backslash, the given name and
                    // .xlsx. A file already at that path is overwritten by SaveAs.
                    wb.SaveAs(folderBrowserDialog.SelectedPath + @"\" + fileNameToSaveWith + ".xlsx");
                    MessageBox.Show("The File has been exported to the selected directory");
                }
            }
        }

    }

    /// <summary>
    /// Checks image files by content and size. IsValidImage reads the file header, and the two size
    /// checks compare a loaded bitmap and the file length against limits held in Program.
    /// </summary>
    public class ManageImage
    {
        public enum ImageFormat
        {
            bmp,
            jpeg,
            gif,
            tiff,
            png,
            unknown
        }

        /// <summary>
        /// Compares the first bytes of the array with each signature in turn and returns the first
        /// match. Take yields fewer bytes when the array is short, so an array shorter than a
        /// signature never matches it. An empty array returns unknown, and a null array throws. For
        /// example, bytes starting 137, 80, 78, 71 return png.
        /// </summary>
        public static ManageImage.ImageFormat GetImageFormat(byte[] bytes)
        {
            var bmp = Encoding.ASCII.GetBytes("BM");     // BMP
            var gif = Encoding.ASCII.GetBytes("GIF");    // GIF
            var png = new byte[] { 137, 80, 78, 71 };    // PNG
            var tiff = new byte[] { 73, 73, 42 };         // TIFF
            var tiff2 = new byte[] { 77, 77, 42 };         // TIFF
            var jpeg = new byte[] { 255, 216, 255, 224 }; // jpeg
            var jpeg2 = new byte[] { 255, 216, 255, 225 }; // jpeg canon

            if (bmp.SequenceEqual(bytes.Take(bmp.Length)))
                return ImageFormat.bmp;

            if (gif.SequenceEqual(bytes.Take(gif.Length)))
                return ImageFormat.gif;

            if (png.SequenceEqual(bytes.Take(png.Length)))
                return ImageFormat.png;

            if (tiff.SequenceEqual(bytes.Take(tiff.Length)))
                return ImageFormat.tiff;

            if (tiff2.SequenceEqual(bytes.Take(tiff2.Length)))
                return ImageFormat.tiff;

            if (jpeg.SequenceEqual(bytes.Take(jpeg.Length)))
                return ImageFormat.jpeg;

            if (jpeg2.SequenceEqual(bytes.Take(jpeg2.Length)))
                return ImageFormat.jpeg;

            return ImageFormat.unknown;
        }

        /// <summary>
        /// Returns true for files whose first bytes match the BMP, GIF, PNG or either TIFF
        /// signature. If none matches, it returns true when a second check of the first four bytes
        /// passes. Empty files, files that cannot be opened, and any exception all give false.
        /// </summary>
        public static bool IsValidImage(string filename)
        {
            Stream imageFile = null;

            try
            {
                imageFile = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                if (imageFile.Length > 0)
                {
                    // Up to 30 bytes are read. A shorter file leaves the rest of the buffer as
                    // zeros, which does not affect the StartsWith checks on the leading bytes.
                    byte[] header = new byte[30];
                    string[] headers = { "BM", //BMP
                                 "GIF", //GIF
                                 Encoding.ASCII.GetString (new byte[] {137, 80, 78, 71}), //PNG
                                 "MM\x0\x2A", //TIFF BIG Endian
                                 "II\x2A\x0"}; //TIFF LITTLE Endian
                    imageFile.Read(header, 0, header.Length);
                    // ASCII decoding turns every byte above 127 into '?', on both the file header
                    // and the PNG signature, so the PNG test in effect compares against "?PNG".
                    Boolean returnValue = headers.Count(str => Encoding.ASCII.GetString(header).StartsWith(str)) > 0;
                    // The first stream is closed before the second open because File.Open with
                    // only a mode opens the file unshared, and it would fail while this handle is
                    // open.
                    if (imageFile != null)
                    {
                        imageFile.Flush();
                        imageFile.Close();
                        imageFile.Dispose();
                        imageFile = null;
                    }

                    if (!returnValue)
                    {
                        using (System.IO.BinaryReader reader = new BinaryReader(System.IO.File.Open(filename, FileMode.Open)))
                        {
                            // Reads the first two little-endian 16-bit values and compares them
                            // with fixed constants. A file shorter than four bytes throws here,
                            // and the catch turns that into false.
                            var startMarker = reader.ReadUInt16();
                            var appMarker = reader.ReadUInt16();
                            return startMarker == 55551 && (appMarker == 57599 || appMarker == 57855);
                        }
                    }
                    else
                    {
                        return returnValue;
                    }
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
            finally
            {
                // This covers the paths where an exception is thrown before the stream is closed
                // above. After a normal close the field is already null.
                if (imageFile != null)
                {
                    imageFile.Flush();
                    imageFile.Close();
                    imageFile.Dispose();
                }
            }

        }
        /// <summary>
        /// All three limits are strict: a width, a height or a byte length equal to the Program
        /// limit is rejected. The file is loaded fully as a Bitmap, so a file that is not a
        /// readable image throws instead of returning false.
        /// </summary>
        public static Boolean isValidImageSize(String filname)
        {
            FileInfo fi = new FileInfo(filname);
            Bitmap bit = new Bitmap(filname);
            if (bit.Width < Program.PASSPORT_MAX_WIDTH && bit.Height < Program.PASSPORT_MAX_HEIGHT && fi.Length < Program.PASSPORT_MAX_SIZE)
                return true;
            else
                return false;
        }
        /// <summary>
        /// Works like isValidImageSize but uses the CERT limits from Program, which are separate
        /// from the passport photo limits.
        /// </summary>
        public static Boolean isValidCertificateSize(String filname)
        {
            FileInfo fi = new FileInfo(filname);
            Bitmap bit = new Bitmap(filname);
            if (bit.Width < Program.CERT_MAX_WIDTH && bit.Height < Program.CERT_MAX_HEIGHT && fi.Length < Program.CERT_MAX_SIZE)
                return true;
            else
                return false;
        }

    }

    #region Novel Settings
    /// <summary>
    /// Each method carries LINQ to SQL mapping attributes. Function names a database procedure,
    /// ResultType gives the row class for its results, and each Parameter attribute gives the
    /// procedure's parameter name and SQL type.
    /// </summary>
    public class COMESDataContext
    {
        private string strSql = "";

        #region Extended Settings

        /// <summary>
        /// Gets a Provisional List by PaperCode and Examiner Type
        /// </summary>
        /// <param name="paperCode"></param>
        /// <param name="mVCode"></param>
        /// <returns></returns>
        [Function(Name = "dbo.GetProvisionalListByPaperAndMvCode")]
        [ResultType(typeof(vwProvisionalLetter))]
        public IMultipleResults GetProvisionalListByPaperMvCode(
            [Parameter(Name = "PaperCode", DbType = "Char(6)")] string paperCode,
            [Parameter(Name = "MVCode", DbType = "Int")] System.Nullable<int> mVCode)
        {
            strSql = 
                "Select * from vwProvisionalLetter where PaperCode = ? and acMvCode=? order by [Group], Team,ActingRankcode desc,ExaminerCode, NoOfMarking desc";
            try
            {
                IExecuteResult result = null;
                return (IMultipleResults)(result.ReturnValue);

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Gets Teams List by PaperCode and and Examiner Type
        /// </summary>
        /// <param name="paperCode"></param>
        /// <param name="mVCode"></param>
        /// <returns></returns>
        [Function(Name = "dbo.GetTeamsListByPaperAndMvCode")]
        [ResultType(typeof(vwTeamFinal))]
        public IMultipleResults GetTeamsListByPaperMvCode(
            [Parameter(Name = "PaperCode", DbType = "Char(6)")] string paperCode,
            [Parameter(Name = "MVCode", DbType = "Int")] System.Nullable<int> mVCode)
        {
            try
            {
                IExecuteResult result = null;
                return (IMultipleResults)(result.ReturnValue);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        [Function(Name = "dbo.GetInactiveExaminersByStatusOrName")]
        [ResultType(typeof(vwInactiveExaminer))]
        public IMultipleResults GetInactiveExaminersStatusOrName(
            [Parameter(Name = "Name", DbType = "VarChar(50)")] string name,
            [Parameter(Name = "StatusId", DbType = "Int")] System.Nullable<int> statusId)
        {
            try
            {
                IExecuteResult result = null;
                return (IMultipleResults)(result.ReturnValue);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Gets Absent Teams List by PaperCode and and Examiner Type
        /// </summary>
        /// <param name="paperCode"></param>
        /// <param name="mVCode"></param>
        /// <returns></returns>
        [Function(Name = "dbo.GetAbsentTeamsListByPaperAndMvCode")]
        [ResultType(typeof(vwTeamFinal))]
        public IMultipleResults GetAbsentTeamsListByPaperMvCode(
            [Parameter(Name = "PaperCode", DbType = "Char(6)")] string paperCode,
            [Parameter(Name = "MVCode", DbType = "Int")] System.Nullable<int> mVCode)
        {
            try
            {
                IExecuteResult result = null;
                return (IMultipleResults)(result.ReturnValue);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Gets Provisional List by PaperCode, Team and MV Code
        /// </summary>
        /// <param name="paperCode"></param>
        /// <param name="team"></param>
        /// <param name="mVCode"></param>
        /// <returns></returns>
        [Function(Name = "dbo.GetProvisionalListByPaperTeamAndMvCode")]
        [ResultType(typeof(vwProvisionalLetter))]
        public IMultipleResults GetProvisionalListByPaperTeamMvCode(
            [Parameter(Name = "PaperCode", DbType = "Char(6)")] string paperCode,
            [Parameter(Name = "Team", DbType = "VarChar(5)")] string team,
            [Parameter(Name = "MVCode", DbType = "Int")] System.Nullable<int> mVCode)
        {
            try
            {
                IExecuteResult result = null;
                return (IMultipleResults)(result.ReturnValue);

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Gets Temporary Examiner Master By ExaminerID
        /// </summary>
        /// <param name="examinerID"></param>
        /// <param name="paperCode"></param>
        /// <returns></returns>
        [Function(Name = "dbo.GetTempExaminerMasterByExaminerID")]
        [ResultType(typeof(vwTempExaminerMaster))]
        public IMultipleResults GetTempExaminerMasterByID(
            [Parameter(Name = "ExaminerID", DbType = "Int")] System.Nullable<int> examinerID,
            [Parameter(Name = "PaperCode", DbType = "VarChar(6)")] string paperCode)
        {

            try
            {
                IExecuteResult result = null;
                return (IMultipleResults)(result.ReturnValue);

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Gets Temporary Examiner Master By ExaminerName
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        [Function(Name = "dbo.GetTempExaminerMasterByName")]
        [ResultType(typeof(vwTempExaminerMaster))]
        public IMultipleResults GetTempExaminerMasterNames(
            [Parameter(Name = "Name", DbType = "VarChar(50)")] string name)
        {
            try
            {
                IExecuteResult result = null;
                return (IMultipleResults)(result.ReturnValue);

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Gets Examiner Master By Name
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        [Function(Name = "dbo.GetExaminerMasterByName")]
        [ResultType(typeof(vwTempExaminerMaster))]
        public IMultipleResults GetAllExaminerMasterByName(
            [Parameter(Name = "SearchName", DbType = "VarChar(50)")] string name
            )
        {
            try
            {
                IExecuteResult result = null;
                return (IMultipleResults)(result.ReturnValue);

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        [Function(Name = "dbo.GetExaminerMasterByNameAndPaper")]
        [ResultType(typeof(vwTempExaminerMaster))]
        public IMultipleResults GetAllExaminerMasterByNameAndPaper(
            [Parameter(Name = "SearchName", DbType = "VarChar(50)")] string name,
            [Parameter(Name = "PaperCode", DbType = "Char(6)")] string paperCode
            )
        {
            try
            {
                IExecuteResult result = null;
                return (IMultipleResults)(result.ReturnValue);

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion
    }

    /// <summary>
    /// The classes in the section are extented for each use through the manangement of the examiners
    /// These classes are used mostly to retrieve data from the database and to facilitate easy trasfer of data
    /// between classes.
    /// </summary>

    public class infoClasses
    { }

    /// <summary>
    /// Holds a staff id, phone number and password as integers, so the phone number and password
    /// can only be numeric values within Int32 range.
    /// </summary>
    public class ChangePassword
    {
        public int StaffId { get; set; }
        public int PhoneNo { get; set; }
        public int Password { get; set; }
    }
    /// <summary>
    /// Links one stored image, as bytes, to an examiner and a qualification code.
    /// </summary>
    public class UploadedImages
    {
        public int ID { set; get; }
        public int ExaminerId { set; get; }
        public int QualCode { set; get; }
        public byte[] UploadedImage { set; get; }
    }
    public class SubjectListing
    {
        public string SubjectCode { set; get; }
        public string SubjectName { set; get; }
    }
    /// <summary>
    /// This class defines the contents of the team - currently valid to use this way.
    /// </summary>
    public class TeamList
    {
        public long MVCode;
        public string PaperCode;
        public string Team;

    }
    /// <summary>
    /// This class defines the contents of the center information that is derived from the offline master tables
    /// It will be most helpfull for scan staff.
    /// </summary>
    public class CentreListing
    {
        public string CentreNo;
        public string CentreName;

    }
    /// <summary>
    /// The class holds the identities of the examiners.
    /// </summary>
    public class ExaminerListing
    {
        public int ExaminerId;
        public string ExaminerFullName;

    }
    /// <summary>
    /// This class contains extended fields of the individual examiner from the temporary Examiner table.
    /// The class is required to enable editing and saving the changes made to the temporary examiner data
    /// from where the marking and all other process derive.
    /// </summary>
    public class tempExaminer
    {
        public string PaperCode { set; get; }
        public int ExaminerID { set; get; }
        public string ExaminerCode { set; get; }
        public string Uniquecode { set; get; }
        public Nullable<int> MVCode { set; get; }
        public string Surname { set; get; }
        public string FirstName { set; get; }
        public string OtherName { set; get; }
        public Nullable<int> TitleId { set; get; }
        public Nullable<int> RankCode { set; get; }
        public Nullable<DateTime> DOB { set; get; }
        public Nullable<int> ContactState { set; get; }
        public string ContactAddress { set; get; }
        public string Telephone { set; get; }
        public Nullable<int> QualCode { set; get; }
        public Nullable<int> JoinExamType { set; get; }
        public Nullable<int> JoinYear { set; get; }
        public Nullable<int> NoOfMarking { set; get; }
        public Nullable<int> FirstPromoExamType { set; get; }
        public Nullable<int> FirstPromoYear { set; get; }
        public Nullable<bool> AllocateSW { set; get; }
        public Nullable<bool> MarkedPrevious { set; get; }
        public string EmailAddress { set; get; }
        public string ContactTown { set; get; }
        public Nullable<int> StatusId { set; get; }
        public string iTeam { set; get; }
        public Nullable<int> Group { set; get; }
        public Nullable<int> CourseID { set; get; }
        public Nullable<bool> isReallocated { set; get; }
        public Nullable<int> NoOfScripts { set; get; }

        public Nullable<int> ReallocatedToExaminerId { set; get; }
        public bool HasExtraAllocation { set; get; }
    }

    /// <summary>
    /// Pairs the examiner id, examiner code and team of a source examiner ("On") with those of a
    /// target examiner ("To") for one paper code.
    /// </summary>
    public class MoveSwapClass
    {
        public int ExaminerIDOn { set; get; }
        public int ExaminerIDTo { set; get; }
        public string ExaminerCodeOn { set; get; }
        public string ExaminerCodeTo { set; get; }
        public string TeamOn { set; get; }
        public string TeamTo { set; get; }
        public string PaperCode { set; get; }
    }

    /// <summary>
    /// Combines an examiner's team and rank details with marking counts, calculated amounts and
    /// bank details in one row. Numeric codes are longs here, and money fields are nullable
    /// decimals.
    /// </summary>
    public class tempFinPaymentTemplate
    {
        public long TeamId { get; set; }
        public long acMvCode { set; get; }
        public string PaperCode { set; get; }
        public Nullable<long> ExaminerId { set; get; }
        public string Uniquecode { set; get; }
        public string ExaminerCode { set; get; }
        public string Surname { set; get; }
        public string FirstName { set; get; }
        public string OtherName { set; get; }
        public string Team { set; get; }
        public Nullable<long> ActingRankcode { set; get; }
        public string ActingRankName { set; get; }
        public Nullable<long> Group { set; get; }
        public Nullable<long> RankCode { set; get; }
        public string RankName { set; get; }
        public string ACMVName { set; get; }
        public long MVCode { set; get; }
        public string MVName { set; get; }
        public Nullable<long> NoOfMarking { set; get; }
        public string PaperName { set; get; }
        public string Telephone { set; get; }
        public string ContactAddress { set; get; }
        public string MarkingStatus { set; get; }
        public Nullable<long> NoOfScripts { set; get; }
        public Nullable<long> AllocatedNoOfScripts { set; get; }
        public Nullable<decimal> MarkingAmount { set; get; }
        public Nullable<decimal> CalculatedTax { set; get; }
        public Nullable<decimal> CalculatedDevLevy { set; get; }
        public Nullable<decimal> LumpSum { set; get; }
        public Nullable<bool> Vetted { set; get; }
        public Nullable<bool> Reported { set; get; }
        public string AccountNo { set; get; }
        public string AccountName { set; get; }
        public Nullable<long> MarkingStatusID { set; get; }
        public string BankCode { set; get; }
        public string BankName { set; get; }
        public string ShortName { set; get; }
        public string HeadBranchOffice { set; get; }
        public string HeadBranchAddress { set; get; }
        public string SortCode { set; get; }
        public string StatusName { set; get; }
    }

    #endregion
}
