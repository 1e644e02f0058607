/*
 * Produces shell thumbnails for files with the listed extensions by handing their bytes to a
 * native reader library and drawing the points it returns. GetThumbnailImage reads the whole
 * selected stream into memory and picks a reader entry by the lowercased extension. The reader
 * returns an opaque instance handle and writes a point count and a colour count. Those counts size
 * the arrays of a StichPoints object, GetPointData fills them from the same handle, and
 * StichPoints builds and draws the image on a 600-by-600 bitmap. The handle is released and any
 * temporary copy deleted before drawing; failures give an error image or null.
 */
using System;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Runtime.InteropServices;
using SharpShell.Attributes;
using SharpShell.SharpThumbnailHandler;

namespace TxtThumbnailHandler
{
    /// <summary>
    /// ComVisible together with the SharpShell association registers this handler with the shell
    /// for every extension listed here. An extension added here also needs a case in the switch
    /// inside GetThumbnailImage; without one, fileTypes stays NONE, no reader runs and the error
    /// image is returned.
    /// </summary>
    [ComVisible(true)]
    [COMServerAssociation(SharpShell.Attributes.AssociationType.ClassOfExtension,".dst",".tef",".pes",".exp",".xxx",".sew",".hus",".pcs",".jef",".csd",".pcm",".pec",
        ".shv",".u01",".emd",".dsb",".dsz",".inb",".ksm",".sst",".phb",".plt"
        ,".tap")]
    public class TxtThumbnailHandler : SharpThumbnailHandler
    {
        /// <summary>
        /// Passed to GetPointData alongside the instance handle. It is marshalled as its underlying
        /// int, so declaration order fixes the values the native side receives: DST is 0, TEF is 1,
        /// TAP is 22. Reordering or inserting members changes those numbers. NONE marks an
        /// extension with no matching case and never reaches GetPointData, because of the guard
        /// before it.
        /// </summary>
        public enum FileTypes
        {
            DST, TEF, PES, EXP, XXX, SEW, HUS, PCS, JEF, CSD, PCM, PEC, SHV, U01, EMD, DSB, DSZ, INB, KSM, SST, PHB, PLT, TAP, NONE
        }

        /// <summary>
        /// Releases the handle returned by one of the Is...Data calls. It is called once per
        /// thumbnail from a finally block, whatever the handle's value.
        /// </summary>
        [DllImport(@"EmbroideryFormatReader.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void DeleteInstance(IntPtr nInstance);

        /// <summary>
        /// The DST and TEF entries take the file bytes directly, while every other reader takes a
        /// path to a temporary copy. Each returns a handle and reports counts through the ref
        /// arguments: nSize becomes the length of the point arrays and nColorSize the length of the
        /// colour list.
        /// </summary>
        [DllImport(@"EmbroideryFormatReader.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr IsDstData(byte[] buffer, int nCount, ref int nSize, ref int nColorSize);

        /// <summary>
        /// The caller allocates every array. The four point arrays get nSize elements each and
        /// PointColorList gets nColorSize, both as reported by the earlier Is...Data call for the
        /// same nInstance. The boolean result decides whether stitch data is generated.
        /// </summary>
        [DllImport(@"EmbroideryFormatReader.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern bool GetPointData(float[] newPointX, float[] newPointY, int[] PointColorNumber, int[] PointType, IntPtr nInstance, 
            int[] PointColorList, FileTypes fileTypes);

        [DllImport(@"EmbroideryFormatReader.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr IsTefData(byte[] buffer, int nCount, ref int nSize, ref int nColorSize);

        /// <summary>
        /// The path is marshalled as an ANSI string. Besides the two counts, this reader writes to
        /// pesRotate and to the caller's four-element versions buffer.
        /// </summary>
        [DllImport(@"EmbroideryFormatReader.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr IsPesData([MarshalAs(UnmanagedType.LPStr)] string sFilePath, int nCount, ref int nSize, ref int nColorSize,
            ref int pesRotate,
            [Out] char[] versions);

        [DllImport(@"EmbroideryFormatReader.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr IsExpData([MarshalAs(UnmanagedType.LPStr)] string sFilePath, int nCount, ref int nSize, ref int nColorSize);

        [DllImport(@"EmbroideryFormatReader.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr IsXXXData([MarshalAs(UnmanagedType.LPStr)] string sFilePath, int nCount, ref int nSize, ref int nColorSize);

        [DllImport(@"EmbroideryFormatReader.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr IsSEWData([MarshalAs(UnmanagedType.LPStr)] string sFilePath, int nCount, ref int nSize, ref int nColorSize);

        [DllImport(@"EmbroideryFormatReader.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr IsHUSData([MarshalAs(UnmanagedType.LPStr)] string sFilePath, int nCount, ref int nSize, ref int nColorSize);

        [DllImport(@"EmbroideryFormatReader.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr IsPCSData([MarshalAs(UnmanagedType.LPStr)] string sFilePath, int nCount, ref int nSize, ref int nColorSize);

        [DllImport(@"EmbroideryFormatReader.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr IsJEFData([MarshalAs(UnmanagedType.LPStr)] string sFilePath, int nCount, ref int nSize, ref int nColorSize);

        [DllImport(@"EmbroideryFormatReader.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr IsCSDData([MarshalAs(UnmanagedType.LPStr)] string sFilePath, int nCount, ref int nSize, ref int nColorSize);

        [DllImport(@"EmbroideryFormatReader.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr IsPCMData([MarshalAs(UnmanagedType.LPStr)] string sFilePath, int nCount, ref int nSize, ref int nColorSize);

        [DllImport(@"EmbroideryFormatReader.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr IsPECData([MarshalAs(UnmanagedType.LPStr)] string sFilePath, int nCount, ref int nSize, ref int nColorSize);
        
        [DllImport(@"EmbroideryFormatReader.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr IsSHVData([MarshalAs(UnmanagedType.LPStr)] string sFilePath, int nCount, ref int nSize, ref int nColorSize);

        [DllImport(@"EmbroideryFormatReader.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr IsU01Data([MarshalAs(UnmanagedType.LPStr)] string sFilePath, int nCount, ref int nSize, ref int nColorSize);

        [DllImport(@"EmbroideryFormatReader.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr IsEMDData([MarshalAs(UnmanagedType.LPStr)] string sFilePath, int nCount, ref int nSize, ref int nColorSize);

        [DllImport(@"EmbroideryFormatReader.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr IsDSBData([MarshalAs(UnmanagedType.LPStr)] string sFilePath, int nCount, ref int nSize, ref int nColorSize);

        [DllImport(@"EmbroideryFormatReader.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr IsDSZData([MarshalAs(UnmanagedType.LPStr)] string sFilePath, int nCount, ref int nSize, ref int nColorSize);

        [DllImport(@"EmbroideryFormatReader.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr IsINBData([MarshalAs(UnmanagedType.LPStr)] string sFilePath, int nCount, ref int nSize, ref int nColorSize);

        [DllImport(@"EmbroideryFormatReader.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr IsKSMData([MarshalAs(UnmanagedType.LPStr)] string sFilePath, int nCount, ref int nSize, ref int nColorSize);

        [DllImport(@"EmbroideryFormatReader.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr IsSSTData([MarshalAs(UnmanagedType.LPStr)] string sFilePath, int nCount, ref int nSize, ref int nColorSize);

        [DllImport(@"EmbroideryFormatReader.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr IsPHBData([MarshalAs(UnmanagedType.LPStr)] string sFilePath, int nCount, ref int nSize, ref int nColorSize);

        [DllImport(@"EmbroideryFormatReader.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr IsPLTData([MarshalAs(UnmanagedType.LPStr)] string sFilePath, int nCount, ref int nSize, ref int nColorSize);

        [DllImport(@"EmbroideryFormatReader.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr IsTAPData([MarshalAs(UnmanagedType.LPStr)] string sFilePath, int nCount, ref int nSize, ref int nColorSize);
        
        [DllImport(@"EmbroideryFormatReader.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr Is100Data([MarshalAs(UnmanagedType.LPStr)] string sFilePath, int nCount, ref int nSize, ref int nColorSize);

        /// <summary>
        /// Holds the point set built during GetThumbnailImage. It is checked for null and for an
        /// empty ListStichPoint before anything is drawn.
        /// </summary>
        private StichPoints mStichPoints;

        /// <summary>
        /// There are two layers of error handling. The inner catch turns a failure after the stream
        /// is opened into an error image carrying the exception message. The outer catch logs the
        /// error and returns null, so the shell shows no thumbnail.
        /// </summary>
        protected override Bitmap GetThumbnailImage(uint width)
        {
            // Fixed 600-by-600 canvas. CreateThumbnailError's icon rectangle of 150,150,300,300 is
            // the centred half-size square on exactly this size.
            var thumbnail = new Bitmap(600, 600);

            try
            {
                // Lowercasing makes ".DST" and ".dst" reach the same case. A name with no
                // extension yields an empty string, which matches no case.
                var ext = Path.GetExtension(this.SelectedItemStream.Name).ToLower();
                // Stays empty for DST, TEF and unmatched extensions. The cleanup in finally relies
                // on this to know that no temporary file was written.
                string tempFileName = string.Empty;

                using (var reader = new StreamReader(this.SelectedItemStream))
                {
                    try
                    {
                        // The buffer is sized from the stream's Length. Read may return fewer
                        // bytes than asked, so the loop continues until the buffer is full or Read
                        // returns 0. For example, a 10,000-byte file read as 4,096, then 4,096,
                        // then 1,808 ends with nRead at 10,000.
                        var fileBuffer = new byte[this.SelectedItemStream.Length];
                        int nRead = 0, nCount;
                        while (nRead < fileBuffer.Length && (nCount = this.SelectedItemStream.Read(fileBuffer, nRead, fileBuffer.Length - nRead)) > 0)
                        {
                            nRead += nCount;
                        }

                        // -1 acts as a sentinel. If no case runs or a reader leaves the value
                        // untouched, the nSize > 0 check below skips allocation and parsing.
                        int nSize = -1;
                        int nColorSize = -1;
                        int pesRotate = -1;
                        // Output buffer required only by the PES reader's signature.
                        char[] versions = new char[4];

                        // Remains IntPtr.Zero unless a case assigns a reader's handle.
                        IntPtr nInstance = IntPtr.Zero;
                        FileTypes fileTypes = FileTypes.NONE;

                        // Each case pairs one reader entry with one FileTypes value, and
                        // GetPointData receives both together. A case that sets a mismatched pair
                        // hands the native side a handle with the wrong format tag.
                        switch (ext)
                        {
                            case ".dst":
                                nInstance = IsDstData(fileBuffer, fileBuffer.Length,  ref nSize,  ref nColorSize);
                                fileTypes = FileTypes.DST;
                                break;
                            case ".tef":
                                nInstance = IsTefData(fileBuffer, fileBuffer.Length,  ref nSize,  ref nColorSize);
                                fileTypes = FileTypes.TEF;
                                break;
                            case ".pes":
                                // The path-based readers get a copy written to the temp folder
                                // under a fresh GUID name. The count passed with it is the
                                // in-memory buffer length.
                                CreateTempFile(ref tempFileName, fileBuffer, "pes");
                                nInstance = IsPesData(tempFileName,  fileBuffer.Length,  ref nSize,  ref nColorSize, ref pesRotate, versions);
                                fileTypes = FileTypes.PES;
                                break;
                            case ".exp":
                                CreateTempFile(ref tempFileName, fileBuffer, "exp");
                                nInstance = IsExpData(tempFileName, fileBuffer.Length, ref nSize, ref nColorSize);
                                fileTypes = FileTypes.EXP;
                                break;
                            case ".xxx":
                                CreateTempFile(ref tempFileName, fileBuffer, "xxx");
                                nInstance = IsXXXData(tempFileName, fileBuffer.Length, ref nSize, ref nColorSize);
                                fileTypes = FileTypes.XXX;
                                break;
                            case ".sew":
                                CreateTempFile(ref tempFileName, fileBuffer, "sew");
                                nInstance = IsSEWData(tempFileName, fileBuffer.Length, ref nSize, ref nColorSize);
                                fileTypes = FileTypes.SEW;
                                break;
                            case ".hus":
                                CreateTempFile(ref tempFileName, fileBuffer, "hus");
                                nInstance = IsHUSData(tempFileName, fileBuffer.Length, ref nSize, ref nColorSize);
                                fileTypes = FileTypes.HUS;
                                break;
                            case ".pcs":
                                CreateTempFile(ref tempFileName, fileBuffer, "pcs");
                                nInstance = IsPCSData(tempFileName, fileBuffer.Length, ref nSize, ref nColorSize);
                                fileTypes = FileTypes.PCS;
                                break;
                            case ".jef":
                                CreateTempFile(ref tempFileName, fileBuffer, "jef");
                                nInstance = IsJEFData(tempFileName, fileBuffer.Length, ref nSize, ref nColorSize);
                                fileTypes = FileTypes.JEF;
                                break;
                            case ".csd":
                                CreateTempFile(ref tempFileName, fileBuffer, "csd");
                                nInstance = IsCSDData(tempFileName, fileBuffer.Length, ref nSize, ref nColorSize);
                                fileTypes = FileTypes.CSD;
                                break;
                            case ".pcm":
                                CreateTempFile(ref tempFileName, fileBuffer, "pcm");
                                nInstance = IsPCMData(tempFileName, fileBuffer.Length, ref nSize, ref nColorSize);
                                fileTypes = FileTypes.PCM;
                                break;
                            case ".pec":
                                CreateTempFile(ref tempFileName, fileBuffer, "pec");
                                nInstance = IsPECData(tempFileName, fileBuffer.Length, ref nSize, ref nColorSize);
                                fileTypes = FileTypes.PEC;
                                break;
                            case ".shv":
                                CreateTempFile(ref tempFileName, fileBuffer, "shv");
                                nInstance = IsSHVData(tempFileName, fileBuffer.Length, ref nSize, ref nColorSize);
                                fileTypes = FileTypes.SHV;
                                break;
                            case ".u01":
                                CreateTempFile(ref tempFileName, fileBuffer, "u01");
                                nInstance = IsU01Data(tempFileName, fileBuffer.Length, ref nSize, ref nColorSize);
                                fileTypes = FileTypes.U01;
                                break;
                            case ".emd":
                                CreateTempFile(ref tempFileName, fileBuffer, "emd");
                                nInstance = IsEMDData(tempFileName, fileBuffer.Length, ref nSize, ref nColorSize);
                                fileTypes = FileTypes.EMD;
                                break;
                            case ".dsb":
                                CreateTempFile(ref tempFileName, fileBuffer, "dsb");
                                nInstance = IsDSBData(tempFileName, fileBuffer.Length, ref nSize, ref nColorSize);
                                fileTypes = FileTypes.DSB;
                                break;
                            case ".dsz":
                                CreateTempFile(ref tempFileName, fileBuffer, "dsz");
                                nInstance = IsDSZData(tempFileName, fileBuffer.Length, ref nSize, ref nColorSize);
                                fileTypes = FileTypes.DSZ;
                                break;
                            case ".inb":
                                CreateTempFile(ref tempFileName, fileBuffer, "inb");
                                nInstance = IsINBData(tempFileName, fileBuffer.Length, ref nSize, ref nColorSize);
                                fileTypes = FileTypes.INB;
                                break;
                            case ".ksm":
                                CreateTempFile(ref tempFileName, fileBuffer, "ksm");
                                nInstance = IsKSMData(tempFileName, fileBuffer.Length, ref nSize, ref nColorSize);
                                fileTypes = FileTypes.KSM;
                                break;
                            case ".sst":
                                CreateTempFile(ref tempFileName, fileBuffer, "sst");
                                nInstance = IsSSTData(tempFileName, fileBuffer.Length, ref nSize, ref nColorSize);
                                fileTypes = FileTypes.SST;
                                break;
                            case ".phb":
                                CreateTempFile(ref tempFileName, fileBuffer, "phb");
                                nInstance = IsPHBData(tempFileName, fileBuffer.Length, ref nSize, ref nColorSize);
                                fileTypes = FileTypes.PHB;
                                break;
                            case ".plt":
                                CreateTempFile(ref tempFileName, fileBuffer, "plt");
                                nInstance = IsPLTData(tempFileName, fileBuffer.Length, ref nSize, ref nColorSize);
                                fileTypes = FileTypes.PLT;
                                break;
                            case ".tap":
                                CreateTempFile(ref tempFileName, fileBuffer, "tap");
                                nInstance = IsTAPData(tempFileName, fileBuffer.Length, ref nSize, ref nColorSize);
                                fileTypes = FileTypes.TAP;
                                break;
                        }
                        
                        // The finally block releases the native instance and deletes the temporary
                        // file even when array allocation or GetPointData throws. Such an
                        // exception then reaches the catch below and yields an error image.
                        try
                        {
                            // Both conditions are needed. NONE means no reader ran, and an nSize
                            // of 0 or -1 leaves nothing to allocate.
                            if (nSize > 0 && fileTypes != FileTypes.NONE)
                            {
                                mStichPoints = new StichPoints();
                                mStichPoints.x_points = new float[nSize];
                                mStichPoints.y_points = new float[nSize];
                                mStichPoints.PointColorNumber = new int[nSize];
                                mStichPoints.PointType = new int[nSize];

                                // When nColorSize is 0 or -1, realColors is not allocated here,
                                // and GetPointData receives whatever value that field already
                                // holds.
                                if (nColorSize > 0)
                                {
                                    mStichPoints.realColors = new int[nColorSize];
                                }

                                // The native side fills the managed arrays in place.
                                // GenerateStichData runs only on a true result, so a false result
                                // leaves ListStichPoint to the count check below.
                                if (GetPointData(mStichPoints.x_points, mStichPoints.y_points, mStichPoints.PointColorNumber, mStichPoints.PointType,
                                    nInstance, mStichPoints.realColors, fileTypes))
                                {
                                    mStichPoints.GenerateStichData();
                                }
                            }
                        }
                        finally
                        {
                            // Runs before any drawing, so drawing works only from the managed
                            // arrays copied out of the instance.
                            DeleteInstance(nInstance); // resource cleaner

                            try
                            {
                                // A failed File.Delete, for example on a locked file, is logged
                                // and swallowed so that cleanup cannot replace the thumbnail
                                // result with an exception.
                                if (tempFileName != string.Empty)
                                {
                                    File.Delete(tempFileName);
                                }
                            }
                            catch (Exception)
                            {
                               this.LogError("Error: Temp file delete error!");
                            }
                        }

                        // Drawing needs at least one generated point. Otherwise the caller gets
                        // the error icon image rather than a blank canvas.
                        if (mStichPoints != null && mStichPoints.ListStichPoint.Count>0)
                        {
                            // Draws directly onto the bitmap passed by reference, and that same
                            // bitmap is returned.
                            mStichPoints.GenerateAndDrawStitchPoints(ref thumbnail);
                        }
                        else
                        {
                            this.LogError("Error: Couldn't generate stitch data!");
                            return CreateThumbnailError(thumbnail, 600,"Couldn't generate stitch data!");
                        }

                        return thumbnail;
                    }
                    catch (Exception e)
                    {
                        // Any exception from reading, parsing, cleanup or drawing ends here and
                        // becomes an error image instead of propagating to the shell.
                        this.LogError("Error: " + e.Message);
                        return CreateThumbnailError(thumbnail, 600, e.Message);
                    }
                }
            }
            catch (Exception e)
            {
                // Reached for failures outside the inner try, such as reading the stream name or
                // constructing the StreamReader. It returns null, so no thumbnail is shown.
                this.LogError("Error: " + e.Message);
                return null;
            }
        }

        /// <summary>
        /// Builds the name as temp path + GUID + "." + extension, for example a ".pes" file with a
        /// random GUID stem. FileMode.Create overwrites any file with the same name. The whole
        /// buffer is written and the stream closed before returning, so the native reader can open
        /// the file by path. The caller deletes the file in its finally block.
        /// </summary>
        void CreateTempFile(ref string fileName ,byte[] buffer, string fileExt)
        {
            fileName = Path.GetTempPath() + Guid.NewGuid().ToString() + "."+fileExt;
            var fs = new FileStream(fileName, FileMode.Create);
            fs.Write(buffer, 0, buffer.Length);

            fs.Close();
            fs.Dispose();
           
        }

        /// <summary>
        /// Draws over the given bitmap and returns that same bitmap. The icon goes at (150,150)
        /// with size 300 by 300, the centred half-size square of the 600 canvas.
        /// </summary>
        Bitmap CreateThumbnailError(Bitmap thumbnail, uint width,string message)
        {
            using (var imageGraphics = Graphics.FromImage(thumbnail))
            {

                try
                {
                    // Icon taken from the assembly's dllresources resource class. If loading or
                    // drawing it throws, the catch draws fallback text instead.
                    var iconimage = dllresources.error_icon1;
                    // Return image at half of width and height
                    imageGraphics.DrawImage(iconimage, 150, 150, 300, 300);
                }
                catch (Exception)
                {
                    // The font is disposed after drawing "Icon not found" at (420,520), near the
                    // lower right of the 600 canvas.
                    using (var font = new Font("Sylfaen", 15))
                    {
                        imageGraphics.DrawString("Icon not found", font, Brushes.Black, 420, 520);
                    }
                }
            }

            return thumbnail;

        }


    }
}
