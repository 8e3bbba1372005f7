using System;
using System.IO;
using System.Reflection;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using ZXing;
using ZXing.QrCode;
using ZXing.Common;

using System.Drawing;


namespace CSharpModule_Managed
{
    //
    // Interface that hosts QR code management commands.
    //
    public interface IQRCodes
    {
        //
        // Takes the incoming bitmap image, and divides it into sub-sections, iterating through
        // all the sub-sections, looking for QR codes.  When one is found, an entry is added to the
        // List of matches.
        //
        // hBitmapImage = The HBitmap pointer to a Windows Bitmap
        // ReturnListPtr = Pointer that will be updated to point to the first entry
        //                 of the List of Maps.  Iterate using pNext until NULL as the
        //                 terminator.  pNext is a C++ pointer to its pNext structure,
        //                 and not a conventional field in a C# structure, so it can
        //                 be ignored.
        // GridX = Quantity of divisions of the passed hBitmapImage to use in the search.
        // GridY
        //
        bool QR_Read(IntPtr hBitmapImage, ref IntPtr ReturnListPtr, int GridX, int GridY);


        //
        // Takes the incoming pointer to the head of the List<> of Maps, iterates 
        // through the items, freeing each item.
        //
        // pList = Pointer that points to the first entry in the List of maps.
        //
        void QR_FreeFound(IntPtr pList);


        //
        // Ensures that the ZXing.dll library is referenced correctly and is loaded
        // into the current instance.
        //
        bool QR_Init();
    }


    //
    // Managed QR code command class, handles locating and processing
    // QR codes within a passed Bitmap image.
    //
    public class IQRCodes_Managed: IQRCodes
    {
        //
        // Workhorse structure to hold the individual QR code read.  Contains the
        // strings that make up the scanned QR code, plus the location.  This is
        // the structure that C/C++ sees and uses, so field alignment must be guaranteed.
        //
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode), Serializable]
        public struct QR_CODE_MATCHES
        {
            /// <summary>
            /// Defaults let a match be built from the text alone. pNext always starts at zero, so
            /// the last node marshalled without a successor ends the native list.
            /// </summary>
            public QR_CODE_MATCHES(string MatchedString = "", int newX = 0, int newY = 0, int newCX = 0, int newCY = 0)
            {
                X = newX;
                Y = newY;
                CX = newCX;
                CY = newCY;
                TestString = MatchedString;
                pNext = IntPtr.Zero;
            }

            public int X;
            public int Y;
            public int CX;
            public int CY;
            /// <summary>
            /// ByValTStr places a fixed 255-character Unicode buffer inline, so the native struct
            /// has a fixed size whatever the decoded text length is.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 255)]
            public string TestString;
            /// <summary>
            /// This must stay the last field, after the fixed buffer, so that the native layout and
            /// this declaration agree.
            /// </summary>
            public IntPtr pNext;
        };

        /// <summary>
        /// QR_Read does nothing and returns false until QR_Init has set this.
        /// </summary>
        bool m_InitComplete;
        ZXing.MultiFormatReader m_CodeReader;


        //
        // Default constructor.
        public IQRCodes_Managed()
        {}


        //
        // See descriptions of the QR_Read() command for details.
        //
        public bool QR_Read(IntPtr hBitmapImage, ref IntPtr ReturnListPtr, int GridX, int GridY)
        {
            // This stays false when no window decodes, and then ReturnListPtr is left as the
            // caller passed it.
            bool ReturnValue = false;

            List<QR_CODE_MATCHES> QR_MatchList = new List<QR_CODE_MATCHES>();

            if (m_InitComplete)
            {
                try
                {
                    //
                    // Take the bitmap handle and convert it into a Bitmap image, and get the
                    // detail we need.
                    //
                    Image oSourceBitmap = Image.FromHbitmap(hBitmapImage);
                    Bitmap FullSizeBitmap = new Bitmap(oSourceBitmap);

                    //
                    // Calculate the size of a standard grid element.   If we assume we're
                    // probably going to get a monitor, and we break the image down into, say,
                    // 4x4, we'll get four element rows, and four element columns.  This factor will
                    // determine how big of a grid we'll use to search.
                    //
                    int iFullWidth = oSourceBitmap.Width;
                    int iFullHeight = oSourceBitmap.Height;

                    // This is the size of one grid cell in pixels. For example, 1920 / 4 gives
                    // 480. A remainder is dropped, so up to GridX-1 pixels on the right edge are
                    // never searched. A GridX of zero gives infinity, and the checked cast throws.
                    // That lands in the catch and the method returns false.
                    int iCellWidth = checked((int)Math.Floor((double)iFullWidth / (double)GridX));
                    int iCellHeight = checked((int)Math.Floor((double)iFullHeight / (double)GridY));

                    //
                    // The basic algorithm.  Since our grid may have odd (2x 3y) number of units,
                    // our grid elements must either form 1x1, 2x2, 3x3, or 4x4, 
                    //
                    int iMaxIterator;
                    int i, xn, yn;
                    Bitmap OriginalSegment;
                    Graphics GraphicsReference;
                    Rectangle SourceRect;
                    Rectangle DestRect;

                    //
                    // Changed from the 1x1, 2x2, 3x3, 4x4 to be based on the grid lines in order
                    // to make the process run faster, in the event of higher res images being
                    // passed.
                    //
                    iMaxIterator = (GridX > GridY) ? GridX : GridY;

                    //
                    // What we want to do here is create search windows, 1,2,3,or 4 blocks long
                    // on each side.
                    // 
                    for (i = 1; i <= iMaxIterator; i = checked(i + 1))
                    {
                        //
                        // Walk across the grid on the x axis from the left
                        //
                        for (xn = 0; xn < GridX; xn = checked(xn + 1))
                        {
                            //
                            // Find out if we can extend the window into the grid along the x axis.
                            //
                            if ((xn + i) <= GridX)
                            {
                                //
                                // Do the same thing, going down the y axis
                                //
                                for (yn = 0; yn < GridY; yn = checked(yn + 1))
                                {
                                    //
                                    // Make sure we still have room in the grid to cover.
                                    //
                                    if ((yn + i) <= GridY)
                                    {
                                        //
                                        // So, we end up with iMaxIterator ^ 2 different running window sizes.  
                                        // If iMaxIterator is 1, we get one check for a possible code.
                                        // If iMaxIterator is 2, we get 4 checks - extensions of the four quadrants out to 2x2.
                                        // If iMaxIterator is 3, we get 9 checks - 4 much like the output of 2x2, plus five more due to the 3x3 window size.
                                        // If iMaxIterator is 4, we get 16 checks... You get the general idea.
                                        //
                                        // The smaller the size, the faster the check, so we have a few different search widows to locate codes.
                                        //
                                        OriginalSegment = checked(new System.Drawing.Bitmap((i * iCellWidth), (i * iCellHeight)));
                                        GraphicsReference = Graphics.FromImage(OriginalSegment);
                                        SourceRect = checked(new System.Drawing.Rectangle((xn * iCellWidth), (yn * iCellHeight), (i * iCellWidth), (i * iCellHeight)));
                                        DestRect = checked(new System.Drawing.Rectangle(0, 0, (i * iCellWidth), (i * iCellHeight)));
                                        GraphicsReference.DrawImage(oSourceBitmap, DestRect, SourceRect, System.Drawing.GraphicsUnit.Pixel);
                                        GraphicsReference.Dispose();

                                        //
                                        // Check the specified window segment for codes.
                                        //
                                        string testString = "";
                                        // Smaller windows are tried first. When a code is found
                                        // again by a larger window, the match from the smaller
                                        // window is the one kept.
                                        if (CheckSegment(ref m_CodeReader, OriginalSegment, ref testString))
                                        {
                                            //
                                            // We have a positive return on reading a valid code in the window.
                                            //
                                            ReturnValue = true;

                                            // True here means "add it". It is cleared only when an
                                            // equal string already sits in an overlapping window.
                                            bool isNew = true;

                                            foreach (QR_CODE_MATCHES matchItem in QR_MatchList)
                                            {
                                                // This is an overlap test in grid cells, not pixels.
                                                // X and Y are cell indexes, and CX and CY are the
                                                // window side. For example, a stored (1,1,1,1) and a
                                                // new window at xn=0, yn=0, i=2 overlap, so the same
                                                // text there is not added again.
                                                if ((matchItem.TestString == testString) &&
                                                    ((xn + i) > matchItem.X) &&
                                                    ((xn) < (matchItem.X + matchItem.CX)) &&
                                                    ((yn + i) > matchItem.Y) &&
                                                    ((yn) < (matchItem.Y + matchItem.CY)))
                                                {
                                                    isNew = false;
                                                    break;
                                                }
                                            }

                                            if (isNew)
                                            {
                                                // Positions are stored in grid units. A caller
                                                // wanting pixels must multiply by the cell size
                                                // computed above.
                                                QR_MatchList.Add(new QR_CODE_MATCHES(testString, xn, yn, i, i));
                                            }
                                        }
                                        OriginalSegment.Dispose();
                                    }
                                }
                            }
                        }
                    }

                    FullSizeBitmap.Dispose();
                    oSourceBitmap.Dispose();
                }
                catch (System.Exception) 
                {
                    ReturnValue = false;
                }

                //
                // If we find codes, we'll take the match list, and turn it 
                // into C/C++ pointers to linked list elements.
                //
                if (ReturnValue == true)
                {
                    // A copy is needed so that pNext can be written into elements. Writing through
                    // a List indexer would change only a returned copy of the struct.
                    QR_CODE_MATCHES[] array = new QR_CODE_MATCHES[QR_MatchList.Count];
                    for (int j = 0; j < QR_MatchList.Count; j = checked(j + 1))
                    {
                        array[j] = QR_MatchList[j];
                    }

                    //
                    // We iterate back to front so the first item on the returned list is
                    // at the front of the list to be read by C.
                    //
                    for (int i = checked(QR_MatchList.Count - 1); i >= 0; i = checked(i - 1))
                    {
                        // Each node is a separate HGlobal block. The caller owns the list and must
                        // release it with QR_FreeFound.
                        IntPtr intPtr = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(QR_CODE_MATCHES)));
                        // Passing false is correct here because the target block is freshly
                        // allocated and holds no earlier structure to release.
                        Marshal.StructureToPtr(array[i], intPtr, false);
                        if (i > 0)
                        {
                            array[checked(i - 1)].pNext = intPtr;
                        }
                        else
                        {
                            // Element 0 is marshalled last, so the head is known only at the end
                            // of the loop.
                            ReturnListPtr = intPtr;
                        }
                    }
                }
            }

            return ReturnValue;

        }


        //
        // Frees each entry of the list returned by QR_Read().
        //
        public void QR_FreeFound(IntPtr pList)
        {
            // A zero head is accepted and frees nothing. The list must end in a zero pNext, as
            // QR_Read builds it.
            while (pList != IntPtr.Zero)
            {
                QR_CODE_MATCHES node = ((QR_CODE_MATCHES)Marshal.PtrToStructure(pList, typeof(QR_CODE_MATCHES)));
                // pNext is read before the block is freed, because the block cannot be read
                // afterwards.
                IntPtr pNext = node.pNext;
                Marshal.FreeHGlobal(pList);
                pList = pNext;
            }
        }
        
        
        public bool QR_Write(string CodeText, string CodeFilename)
        {
            bool Status = true;

            //
            // Store the QR code text to a file.
            //
            if (File.Exists(CodeFilename))
            {
                try
                {
                    File.Delete(CodeFilename);
                }
                catch (Exception)
                {
                    Status = false;
                }
            }

            if (Status == true)
            {
                Status = CreateQRCode(CodeText, CodeFilename);
            }

            return Status;
        }


        // 
        // Looks for QR codes in a segment of the image.
        //
        private bool CheckSegment(ref MultiFormatReader CodeReader, Bitmap ImageSegment, ref string ReturnText)
        {
            bool Status = false;
            bool retryOperation = false;
            
            int retryCount = 0;
            // Only a thrown exception causes a retry, up to 10 attempts in all. A decode that
            // returns null ends at once with false.
            do
            {
                retryCount = checked(retryCount + 1);
                retryOperation = false;

                try
                {
                    BinaryBitmap QR_Bitmap = new BinaryBitmap(new ZXing.Common.HybridBinarizer(new ZXing.BitmapLuminanceSource(ImageSegment)));
                    Result ReadQRCode = CodeReader.decodeWithState(QR_Bitmap);

                    if (ReadQRCode != null)
                    {
                        Status = true;
                        // ReturnText is changed only on success, so the caller's value survives a
                        // miss.
                        ReturnText = ReadQRCode.Text;
                    }

                }
                catch (System.Exception)
                {
                    retryOperation = true;
                }
            } while (retryOperation && retryCount < 10);

            return Status;
        }


        //
        // Initialize the ZXing library to look for QR codes.
        //
        public bool QR_Init()
        {
            bool ReturnStatus = false;

            try
            {
                //
                // Load our temporary ZXing library.
                //
                String currentLocation = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                // The library is looked for two directories above this assembly. If it is absent,
                // the method returns false and the reader stays uninitialised.
                String ZXing_Path = currentLocation + "\\..\\..\\EDF\\Xtra\\zxing.dll";

                if (File.Exists(ZXing_Path))
                {
                    if (Assembly.LoadFile(ZXing_Path) != null)
                    {
                        IDictionary<DecodeHintType, Object> decodeOptions = new Dictionary<DecodeHintType, Object>();
                        ICollection<BarcodeFormat> possibleFormats = new List<BarcodeFormat>();

                        //
                        // We're expecting a QR code.
                        //
                        possibleFormats.Add(BarcodeFormat.QR_CODE);
                        // Restricting the hints to QR_CODE stops the reader from trying other
                        // barcode formats on every window.
                        decodeOptions.Add(DecodeHintType.POSSIBLE_FORMATS, possibleFormats);

                        m_CodeReader = new MultiFormatReader();
                        m_CodeReader.Hints = decodeOptions;

                        ReturnStatus = true;
                        m_InitComplete = true;
                    }
                }
            }
            catch (Exception) 
            {}

            return ReturnStatus;
        }


        bool CreateQRCode(string CodeText, string Filename)
        {
            bool ReturnStatus = false;
            try
            {
                BarcodeWriter codeWriter = new BarcodeWriter();
                // The output image is fixed at 370x370 pixels, whatever the text length is.
                codeWriter.Options.Height = 370;
                codeWriter.Options.Width = 370;
                codeWriter.Options.PureBarcode = false;
                codeWriter.Format = BarcodeFormat.QR_CODE;

                Bitmap reformatImage = new Bitmap(codeWriter.Write(CodeText));

                reformatImage.Save(Filename);

                ReturnStatus = true;
            }
            catch(Exception){
                ReturnStatus = false;
            }

            return ReturnStatus;
        }
    }
}
