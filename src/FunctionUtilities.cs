using System;

namespace BraraNia
{
    /// <summary>
    /// Hex text and byte conversions built on Microsoft.VisualBasic string functions, whose
    /// positions are 1-based.
    /// </summary>
    public class FunctionUtilities
    {
        /// <summary>
        /// Strings.Asc converts characters above 127 through the culture's ANSI code page,
        /// which .NET has only once the code pages provider is registered.
        /// </summary>
        static FunctionUtilities()
        {
            System.Text.Encoding.RegisterProvider(System.Text.CodePagesEncodingProvider.Instance);
        }

        /// <summary>
        /// 將16進位字串轉成byte數組
        /// </summary>
        /// <param name="StrIn">例如輸入"1A2B" 將產生{26,43}</param>
        
        public string Str2Bin(string StrIn, ref byte[] BinOut, ref int BinLen)
        {
            int position, index;
            string digit;
            int byteCount;
            int high = default;
            int low = default;
            position = 1;
            // An odd trailing digit is dropped: "1A2" gives byteCount = 1 and only the byte 26.
            // Strings.Len returns 0 for a null string, so null input yields an empty result
            // instead of throwing.
            byteCount = Microsoft.VisualBasic.Strings.Len(StrIn) / 2;
            BinOut = new byte[byteCount];

            for (index = 0; index <= byteCount - 1; ++index)
            {
                // Mid is 1-based, so position starts at 1 and moves two characters per output byte.
                digit = Microsoft.VisualBasic.Strings.Mid(StrIn, position, 1); 
                HexToDec(ref digit, ref high);
                position = position + 1;
                digit = Microsoft.VisualBasic.Strings.Mid(StrIn, position, 1);
                HexToDec(ref digit, ref low);
                position = position + 1;
                // For "2B": high = 2, low = 11, so the byte is 2 * 16 + 11 = 43.
                BinOut[index] = Convert.ToByte(high * 16 + low);
            }

            BinLen = byteCount;

            return "";
        }

        /// <summary>
        /// Each character's Asc code becomes two hex digits, so codes above 255 would produce
        /// longer output.
        /// </summary>
        public string Bin2Str(ref string BinIn, int BinInSize)
        {
            int index;
            string hexPair;
            string result = Microsoft.VisualBasic.Strings.Space(BinInSize * 2);

            for(index = 0; index <= BinInSize - 1; ++index)
            {
                // The leading "0" pads single-digit values, so code 10 gives "0A".
                hexPair = Microsoft.VisualBasic.Strings.Right("0" + Microsoft.VisualBasic.Conversion.Hex(Microsoft.VisualBasic.Strings.Asc(Microsoft.VisualBasic.Strings.Mid(BinIn, index + 1, 1))), 2);
                // Trim drops the initial space padding, so only the hex digits remain.
                result = Microsoft.VisualBasic.Strings.Trim(result) + hexPair;
            }
            return result;
        }

        public string HexToDec(ref string iHex, ref int oDec)
        {
            switch (iHex)
            {
                case "A":
                case "a":
                    {
                        oDec = 10;
                        break;
                    }

                case "B":
                case "b":
                    {
                        oDec = 11;
                        break;
                    }

                case "C":
                case "c":
                    {
                        oDec = 12;
                        break;
                    }

                case "D":
                case "d":
                    {
                        oDec = 13;
                        break;
                    }

                case "E":
                case "e":
                    {
                        oDec = 14;
                        break;
                    }

                case "F":
                case "f":
                    {
                        oDec = 15;
                        break;
                    }

                default:
                    {
                        // Non-hex characters such as "G" make Convert.ToInt32 throw a
                        // FormatException.
                        oDec = Convert.ToInt32(iHex);
                        break;
                    }
            }
            return "";
        }
    }
}
