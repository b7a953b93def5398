/*
 * Turns text typed for sending into raw bytes. ParseString reads C-style escapes, as in the table
 * below, and copies every other character as its low byte. ParseHexOnlyString reads hex digits
 * only, either as bare digit pairs or as 0xHH tokens, and picks the mode by whether "0x" appears
 * anywhere in the text. Both grow their result one byte at a time and return an empty array for
 * empty input.
 */
using System;

namespace SerialPortViewer
{
    public static class HexParsing
    {
        /// <summary>
        /// Walks the text once. A backslash with a following character starts an escape of two or
        /// more characters that yields at most one byte. Each escape branch ends with the i++
        /// below, so the loop's own increment lands after the escape.
        /// </summary>
        public static byte[] ParseString(string TextToParse)
        {
            byte[] ParsedData = new byte[0];

            for (int i = 0; i < TextToParse.Length; i++)
            {
                // A backslash that is the last character has no follower, so it is copied as byte
                // 92.
                if(TextToParse[i] == '\\' && (i + 1) < TextToParse.Length)
                {
                    switch(TextToParse[i+1])
                    {
                        case '\\':
                            AddDataToEndOfByteArray(ref ParsedData, '\\');
                            break;
                        case '\'':
                            AddDataToEndOfByteArray(ref ParsedData, '\'');
                            break;
                        case '\"':
                            AddDataToEndOfByteArray(ref ParsedData, '\"');
                            break;
                        case '?':
                            AddDataToEndOfByteArray(ref ParsedData, '?');
                            break;
                        case 'a':
                            AddDataToEndOfByteArray(ref ParsedData, '\a');
                            break;
                        case 'b':
                            AddDataToEndOfByteArray(ref ParsedData, '\b');
                            break;
                        case 'f':
                            AddDataToEndOfByteArray(ref ParsedData, '\f');
                            break;
                        case 'n':
                            AddDataToEndOfByteArray(ref ParsedData, '\n');
                            break;
                        case 'r':
                            AddDataToEndOfByteArray(ref ParsedData, '\r');
                            break;
                        case 't':
                            AddDataToEndOfByteArray(ref ParsedData, '\t');
                            break;
                        case 'v':
                            AddDataToEndOfByteArray(ref ParsedData, '\v');
                            break;
                        // Takes exactly two characters after \x, and Convert.ToByte with base 16
                        // accepts the "0x" prefix. For "\x41" at i = 0, the byte is 0x41, i
                        // becomes 2 here and 3 after the i++ below, and the loop resumes at index
                        // 4. Fewer than two characters left makes Substring throw, and non-hex
                        // characters make Convert.ToByte throw.
                        case 'x':
                            string HexString = "0x";

                            HexString += TextToParse.Substring(i + 2, 2);
                            AddDataToEndOfByteArray(ref ParsedData, Convert.ToByte(HexString, 16));
                            i += 2;
                            break;
                        // An escape that is neither listed nor a digit adds nothing, and the i++
                        // below still skips its character, so "\z" vanishes.
                        default:
                            if (((i + 1) < TextToParse.Length) && (TextToParse[i + 1] >= 48) && (TextToParse[i + 1] <= 57))
                            {
                                string number = "";

                                // Collects every following digit with no length limit and leaves i
                                // on the last digit; the i-- then offsets the i++ below. For
                                // "\65A" at i = 0, the loop stops at i = 2, i-- gives 1, byte 65
                                // is added, and the next pass reads 'A'. Values above 255 make
                                // Convert.ToByte throw.
                                for (; ((i + 1) < TextToParse.Length); i++)
                                {
                                    if ((TextToParse[i + 1] < 48) || (TextToParse[i + 1] > 57)) break;
                                    number += TextToParse[i + 1];
                                }
                                i--;
                                AddDataToEndOfByteArray(ref ParsedData, Convert.ToByte(number));
                            }
                            break;
                    }
                    i++;
                }
                else
                {
                    // The cast keeps only the low 8 bits of the UTF-16 character.
                    AddDataToEndOfByteArray(ref ParsedData, (byte)TextToParse[i]);
                }
            }
            return ParsedData;
        }


        public static void AddDataToEndOfByteArray(ref byte[] Data, char AppendChar)
        {
            AddDataToEndOfByteArray(ref Data, (byte)AppendChar);
        }

        /// <summary>
        /// Array.Resize allocates a new array one longer and copies the old contents; the byte goes
        /// in the new last slot, and ref lets the caller see the replaced array.
        /// </summary>
        public static void AddDataToEndOfByteArray(ref byte[] Data, byte AppendByte)
        {
            Array.Resize<byte>(ref Data, Data.Length + 1);
            Data[Data.Length - 1] = AppendByte;
        }



        public static byte[] ParseHexOnlyString(string TextToParse)
        {
            byte[] SendData = new byte[0];
            byte valueHex = 0;
            byte nibbleShift = 4;

            // With no "0x" present, the first digit fills the high nibble and the second the low
            // nibble, then the byte is appended. Only 0-9 and lowercase a-f count, and any other
            // character, including A-F, drops a pending half byte. For "1a 2" the result is
            // {0x1A}, and the lone 2 is dropped.
            if (TextToParse.IndexOf("0x") == -1) //nur hexbyte eingegeben. kein \x03 oder 0x03
            {
                for (int i = 0; i < TextToParse.Length; i++)
                {
                    //hex auswandeln
                    if ((TextToParse[i] >= 48) && (TextToParse[i] <= 57))
                    {
                        valueHex += (byte)((TextToParse[i] - 48) << nibbleShift);
                        if (nibbleShift == 4)
                        {
                            nibbleShift = 0;
                        }
                        else
                        {
                            Array.Resize<byte>(ref SendData, SendData.Length + 1);
                            SendData[SendData.Length - 1] = valueHex;
                            valueHex = 0;
                            nibbleShift = 4;
                        }
                        continue;
                    }
                    else if ((TextToParse[i] >= 97) && (TextToParse[i] <= 102))
                    {
                        valueHex += (byte)((TextToParse[i] - 97 + 10) << nibbleShift);
                        if (nibbleShift == 4)
                        {
                            nibbleShift = 0;
                        }
                        else
                        {
                            Array.Resize<byte>(ref SendData, SendData.Length + 1);
                            SendData[SendData.Length - 1] = valueHex;
                            valueHex = 0;
                            nibbleShift = 4;
                        }
                        continue;
                    }
                    else
                    {
                        valueHex = 0;
                        nibbleShift = 4;
                    }
                }
            }
            else //0x01 0x02 ...
            {
                // Any "0x" switches to token mode, where bare digits are ignored, so "41 0x42"
                // yields only {0x42}. Each match is read as four characters, and the search
                // resumes one past the match's start, so "0x41,0x0A" gives {0x41, 0x0A}.
                int Position_X;
                int Position = 0;
                while (TextToParse.IndexOf("0x", Position) != -1)
                {
                    Position_X = TextToParse.IndexOf("0x", Position);
                    Position = TextToParse.IndexOf("0x", Position) + 1;
                    // A token that does not convert ("0xZZ", or "0x4" at the end) is skipped:
                    // the array only grows once the conversion has succeeded.
                    try
                    {
                        byte value = Convert.ToByte(TextToParse.Substring(Position_X, 4), 16);
                        Array.Resize<byte>(ref SendData, SendData.Length + 1);
                        SendData[SendData.Length - 1] = value;
                    }
                    catch
                    { }
                }
            }

            return SendData;
        }

    }


    /*
    
    \a         Alarm or bell ('\x07')
    \b         Backspace ('\x08')
    \f         form feed - new page ('\x0C')
    \n         newline (linefeed) ('\x0A')
    \r         carriage return ('\x0D')
    \t         horizontal tab ('\x09')
    \v         vertical tab ('\x0B')
    \\         backslash ('\x5C')
    \'         single quotation mark ('\x27')
    \"         double quotation mark ('\x22')
    \?         question mark ('\x3F')
    \DDD       character with decimal representation DDD. DDD is every digit 48..57
    \xHH       character with hexadecimal representation HH.

    */

}
