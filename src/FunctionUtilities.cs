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
            int i, j;
            string k;
            int l;
            int m = default;
            int n = default;
            int o = default;
            // Strings.Len returns 0 for a null string, so null input yields an empty result
            // instead of throwing.
            int p = Microsoft.VisualBasic.Strings.Len(StrIn);
            i = 1;
            // An odd trailing digit is dropped: "1A2" gives l = 1 and only the byte 26.
            l = p / 2;
            BinOut = new byte[l];

            for (j = 0; j <= (l-1); ++j)
            {
                // Mid is 1-based, so i starts at 1 and moves two characters per output byte.
                k = Microsoft.VisualBasic.Strings.Mid(StrIn, i, 1); 
                HexToDec(ref k, ref m);
                i = i + 1;
                k = Microsoft.VisualBasic.Strings.Mid(StrIn, i, 1);
                HexToDec(ref k, ref o);
                i = i + 1;
                // For "2B": m = 2, o = 11, so n = 2 * 16 + 11 = 43.
                n = m * (16) + o;
                BinOut[j] = Convert.ToByte(n);
            }

            BinLen = l;

            return "";
        }

        /// <summary>
        /// Each character's Asc code becomes two hex digits, so codes above 255 would produce
        /// longer output.
        /// </summary>
        public string Bin2Str(ref string BinIn, int BinInSize)
        {
            int i;
            string j;
            string k = Microsoft.VisualBasic.Strings.Space(BinInSize * 2);

            for(i = 0; i <= (BinInSize - 1); ++i)
            {
                // The leading "0" pads single-digit values, so code 10 gives "0A".
                j = Microsoft.VisualBasic.Strings.Right("0" + Microsoft.VisualBasic.Conversion.Hex(Microsoft.VisualBasic.Strings.Asc(Microsoft.VisualBasic.Strings.Mid(BinIn, i + 1, 1))), 2);
                // Trim drops the initial space padding, so only the hex digits remain.
                k = Microsoft.VisualBasic.Strings.Trim(k) + j;
            }
            return k;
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
