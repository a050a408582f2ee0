/*
 * Wraps a MemoryStream for building and parsing binary messages. Each instance is either
 * write-only or read-only: the parameterless constructor, or a null array, creates only a writer,
 * and a non-null array creates only a reader. Integers go out little-endian through BinaryWriter,
 * but floats and doubles have their bytes reversed first. WriteString, WriteBytes and WriteBuffer
 * do not write a plain value; they write a 10-byte header built by GetHeaders from ToTwoChar,
 * GetFourChar and GetCRC32, followed by the payload. ToBytes or Flush must run before the written
 * bytes are used, and the instance cannot be used after Close.
 */
using System.IO;
using System.Text;
using UnityEngine;

namespace LuaFramework
{
    public class ByteBuffer
    {
        /// <summary>
        /// Only one of writer and reader is non-null for an instance, and both share this stream.
        /// </summary>
        MemoryStream stream = null;
        BinaryWriter writer = null;
        BinaryReader reader = null;

        public ByteBuffer()
        {
            stream = new MemoryStream();
            writer = new BinaryWriter(stream);
        }

        /// <summary>
        /// A null array falls back to the empty write buffer instead of failing. A non-null array
        /// is read from its first byte.
        /// </summary>
        public ByteBuffer(byte[] data)
        {
            if (data != null)
            {
                stream = new MemoryStream(data);
                reader = new BinaryReader(stream);
            }
            else
            {
                stream = new MemoryStream();
                writer = new BinaryWriter(stream);
            }
        }

        /// <summary>
        /// Closes whichever of writer and reader exists, then the stream. All three fields are then
        /// nulled, so the instance must not be used again, and that includes a second Close.
        /// </summary>
        public void Close()
        {
            if (writer != null) writer.Close();
            if (reader != null) reader.Close();

            stream.Close();
            writer = null;
            reader = null;
            stream = null;
        }

        //写入
        public void WriteByte(byte v)
        {
            writer.Write(v);
        }
        public void WriteInt(int v)
        {
            writer.Write(v);
        }
        public void WriteShort(ushort v)
        {
            writer.Write(v);
        }
        public void WriteLong(long v)
        {
            writer.Write(v);
        }
        public void WriteFloat(float v)
        {
            // The bytes are reversed and reinterpreted as a float before BinaryWriter writes them
            // little-endian. On a little-endian host the stream therefore holds v in big-endian
            // order, unlike the integer writers.
            byte[] temp = System.BitConverter.GetBytes(v);
            System.Array.Reverse(temp);
            writer.Write(System.BitConverter.ToSingle(temp, 0));
        }
        public void WriteDouble(double v)
        {
            // Uses the same reversal as WriteFloat, over eight bytes.
            byte[] temp = System.BitConverter.GetBytes(v);
            System.Array.Reverse(temp);
            writer.Write(System.BitConverter.ToDouble(temp, 0));
        }
      

        /// <summary>
        /// Splits num into two base-256 digits, with key 1 the high byte and key 2 the low byte.
        /// For 1001, floor(1001/256) is 3 and 1001 % 256 is 233, which gives {1: 3, 2: 233}. Zero
        /// or negative input gives two zeros. A value of 65536 or more reaches the final return
        /// null, because its quotient divided by 256 is still at least 1.
        /// </summary>
        private System.Collections.Generic.Dictionary<int, int> ToTwoChar(int num) {
            System.Collections.Generic.Dictionary<int, int> parseDic = new System.Collections.Generic.Dictionary<int, int>();
            if (num <= 0) {
                parseDic.Add(1, 0);
                parseDic.Add(2, 0);
                return parseDic;
            }
            int temp = (int)System.Math.Floor((float)num / 256);      // temp 需要和是否小于256比，如果超过255 + 1取整 + num 余 256
            int reNum = num % 256;
            if (temp <= 0) {
                parseDic.Add(1, 0);
                parseDic.Add(2, reNum);
                return parseDic;
            }
            if (temp >= 1) {
                int temp1 = temp;
                temp = (int)System.Math.Floor((float)temp1 / 256);
                if (temp < 1) {
                    parseDic.Add(1, temp1);
                    parseDic.Add(2, reNum);
                    return parseDic;
                }
            }
            return null;
        }

        /// <summary>
        /// Splits num into four base-256 digits, most significant under key 1. It divides by 256
        /// repeatedly and keeps each remainder. For 70000: 70000/256 floors to 273, remainder 112;
        /// 273/256 floors to 1, remainder 17; 1/256 floors to 0. The result is {1: 0, 2: 1, 3: 17,
        /// 4: 112}. Zero or negative input gives four zeros.
        /// </summary>
        private System.Collections.Generic.Dictionary<int, int> GetFourChar(int num) {
            System.Collections.Generic.Dictionary<int, int> parseDic = new System.Collections.Generic.Dictionary<int, int>();
            if (num <= 0) {
                parseDic.Add(1, 0);
                parseDic.Add(2, 0);
                parseDic.Add(3, 0);
                parseDic.Add(4, 0);
                return parseDic;
            }
            int temp = (int)System.Math.Floor((float)num / 256);      // temp 需要和是否小于256比，如果超过255 + 1取整 + num 余 256
            int reNum = num % 256;
            if (temp <= 0) {
                parseDic.Add(1, 0);
                parseDic.Add(2, 0);
                parseDic.Add(3, 0);
                parseDic.Add(4, reNum);
                return parseDic;
            }
            if (temp >= 1) {
                int temp3 = 0;
                int temp2 = 0;
                int temp1 = temp;
                temp = (int)System.Math.Floor((float)temp1 / 256);
                if (temp < 1) {
                    parseDic.Add(1, 0);
                    parseDic.Add(2, 0);
                    parseDic.Add(3, temp1);
                    parseDic.Add(4, reNum);
                    return parseDic;
                } else {
                    // A quotient is cut to its remainder only after a further quotient has been
                    // taken from it, so each stored digit stays within 0 to 255.
                    temp1 = temp1 % 256;
                    temp2 = temp;
                    temp = (int)System.Math.Floor((float)temp2 / 256);
                    if (temp < 1) {
                        parseDic.Add(1, 0);
                        parseDic.Add(2, temp2);
                        parseDic.Add(3, temp1);
                        parseDic.Add(4, reNum);
                        return parseDic;
                    } else {
                        temp2 = temp2 % 256;
                        temp3 = temp;
                        // 数值亦或者出问题了吧, 
                        if (temp3 / (float)256 >= 1) {                     
                            Debug.Log("都容不下你了, 你咋不传个宇宙过去呢!");
                        }
                    }
                    parseDic.Add(1, temp3);
                    parseDic.Add(2, temp2);
                    parseDic.Add(3, temp1);
                    parseDic.Add(4, reNum);
                    return parseDic;
                }
            }
            return null;
        }
        /// <summary>
        /// Does the same digit split for a CRC value. The first division is exact ulong arithmetic.
        /// A 32-bit CRC divided by 256 is below 2^24, so the int cast and the later float divisions
        /// stay exact.
        /// </summary>
        private System.Collections.Generic.Dictionary<int, int> GetFourChar(ulong num) {
            System.Collections.Generic.Dictionary<int, int> parseDic = new System.Collections.Generic.Dictionary<int, int>();
            if (num <= 0) {
                parseDic.Add(1, 0);
                parseDic.Add(2, 0);
                parseDic.Add(3, 0);
                parseDic.Add(4, 0);
                return parseDic;
            }

            int temp = (int)(num / 256);      // temp 需要和是否小于256比，如果超过255 + 1取整 + num 余 256
            int reNum = (int)(num % 256);
            if (temp <= 0) {
                parseDic.Add(1, 0);
                parseDic.Add(2, 0);
                parseDic.Add(3, 0);
                parseDic.Add(4, reNum);
                return parseDic;
            }
            if (temp >= 1) {
                int temp3 = 0;
                int temp2 = 0;
                int temp1 = temp;
                temp = (int)System.Math.Floor((float)temp1 / 256);
                if (temp < 1) {
                    parseDic.Add(1, 0);
                    parseDic.Add(2, 0);
                    parseDic.Add(3, temp1);
                    parseDic.Add(4, reNum);
                    return parseDic;
                } else {
                    temp1 = temp1 % 256;
                    temp2 = temp;
                    temp = (int)System.Math.Floor((float)temp2 / 256);
                    if (temp < 1) {
                        parseDic.Add(1, 0);
                        parseDic.Add(2, temp2);
                        parseDic.Add(3, temp1);
                        parseDic.Add(4, reNum);
                        return parseDic;
                    } else {
                        temp2 = temp2 % 256;
                        temp3 = temp;
                        // 数值亦或者出问题了吧, 
                        if (temp3 / (float)256 >= 1) {
                            // A 32-bit CRC shifted down three bytes is below 256, so this log
                            // never fires for the values GetHeaders passes in.
                            Debug.Log("都容不下你了, 你咋不传个宇宙过去呢!");
                        }
                    }
                    parseDic.Add(1, temp3);
                    parseDic.Add(2, temp2);
                    parseDic.Add(3, temp1);
                    parseDic.Add(4, reNum);
                    return parseDic;
                }
            }
            return null;
        }

        /// <summary>
        /// Reflected CRC-32 with polynomial 0xEDB88320, start value and final xor 0xFFFFFFFF, over
        /// the given bytes. The UTF-8 bytes of "123456789" yield 0xCBF43926 and no bytes yield
        /// 0. The result always fits in 32 bits. The table is rebuilt on every call.
        /// </summary>
        private ulong GetCRC32(byte[] bytes) {
            int i, j;
            //    定义一个用来存储CRC校验码表的数组
            ulong[] crc32Table = new ulong[256];
            ulong Crc;
            uint iLookup;

            // Each table entry is its index run through eight rounds of the reflected polynomial,
            // which gives the CRC contribution of that single byte.
            for (i = 0; i < 256; i++) {
                Crc = (ulong)i;
                for (j = 8; j > 0; j--) {
                    if ((Crc & 1) == 1) {
                        Crc = (Crc >> 1) ^ 0xEDB88320;
                    }
                    else {
                        Crc >>= 1;
                    }
                }
                crc32Table[i] = Crc;
            }
            Crc = 0xFFFFFFFF;

            for (j = 0; j < bytes.Length; j++) {
                // The low byte of the running CRC, xored with the next input byte, picks the table
                // entry that replaces the eight bits shifted out.
                iLookup = (uint)((Crc & 0xFF) ^ bytes[j]);
                Crc = (Crc >> 8) ^ crc32Table[iLookup];
            }
            Crc = Crc ^ 0xFFFFFFFF;
            return Crc;
        }

        // (LuaString 类型) --> CString
        public void WriteString(int type, string v) {
            // Writes the header and UTF-8 payload as raw bytes. BinaryWriter.Write(byte[]) adds no
            // length prefix of its own, so the header's length field is the only one.
            byte[] packet = GetHeaders(type, v);
            writer.Write(packet);
        }

        // 头部编码, 到: type(2^16), GetCrcStr(2^32), StrLen(2^32)
        private byte[] GetHeaders(int type, string str) {
            // The layout is big-endian throughout: bytes 0–1 hold the type, 2–5 the CRC-32 of the
            // UTF-8 payload, and 6–9 the payload length in bytes, not characters. The payload
            // follows. With type 1001 and an empty string the packet is 3 233 0 0 0 0 0 0 0 0,
            // because the CRC of no bytes is 0.
            byte[] bytes = System.Text.Encoding.UTF8.GetBytes(str);
            // type
            System.Collections.Generic.Dictionary<int, int> typeDic = ToTwoChar(type);
            System.Collections.Generic.Dictionary<int, int> crcCodeDic = GetFourChar(GetCRC32(bytes));
            System.Collections.Generic.Dictionary<int, int> strLenDic = GetFourChar(bytes.Length);
            
            byte[] headers = new byte[10];
            // type --> ushort = 2bit byte, 第一byte数据来自0x 00xx xxxx 的后8位 xx xxxx, 第二byte数据来自0x xx00 的 前 8 位 00 0000
            byte[] typeLeft = System.BitConverter.GetBytes(typeDic[1]);            // 来自第二byte, 前8位 00 0000
            byte[] typeRight = System.BitConverter.GetBytes(typeDic[2]);           // 来自第一byte, 后8位 xx xxxx 
            // crcCode
            byte[] crcCodeFirst = System.BitConverter.GetBytes(crcCodeDic[1]);
            byte[] crcCodeSec = System.BitConverter.GetBytes(crcCodeDic[2]);
            byte[] crcCodeThird = System.BitConverter.GetBytes(crcCodeDic[3]);
            byte[] crcCodeFourth = System.BitConverter.GetBytes(crcCodeDic[4]);
            // str Lenth
            byte[] strLenFirst = System.BitConverter.GetBytes(strLenDic[1]);
            byte[] strLenSec = System.BitConverter.GetBytes(strLenDic[2]);
            byte[] strLenThird = System.BitConverter.GetBytes(strLenDic[3]);
            byte[] strLenFourth = System.BitConverter.GetBytes(strLenDic[4]);

            // Each digit is already within 0 to 255, so on a little-endian host element 0 of
            // BitConverter.GetBytes(int) is the digit itself.
            headers[0] = typeLeft[0];
            headers[1] = typeRight[0];
            headers[2] = crcCodeFirst[0];
            headers[3] = crcCodeSec[0];
            headers[4] = crcCodeThird[0];
            headers[5] = crcCodeFourth[0];

            headers[6] = strLenFirst[0];
            headers[7] = strLenSec[0];
            headers[8] = strLenThird[0];
            headers[9] = strLenFourth[0];

            // Header and payload are joined into one array so the writer receives them in a single
            // Write.
            byte[] packet = new byte[headers.Length + bytes.Length];
            System.Buffer.BlockCopy(headers, 0, packet, 0, headers.Length);
            System.Buffer.BlockCopy(bytes, 0, packet, headers.Length, bytes.Length);

            // Logs each packet byte in decimal, separated by spaces, through Unity's Debug.Log.
            string logText = string.Empty;
            for (int i = 0; i < packet.Length; i++) {
                logText += (packet[i].ToString() + " ");
            }
            Debug.Log(logText);

            return packet;
        }

        // (CString 类型) --> CString
        private byte[] GetHeaders(int type, byte[] v) {
            // type
            System.Collections.Generic.Dictionary<int, int> typeDic = ToTwoChar(type);
            // Builds the same header as the string overload, but over the given bytes unchanged
            // and without logging. WriteBytes does that logging itself.
            System.Collections.Generic.Dictionary<int, int> crcCodeDic = GetFourChar(GetCRC32(v));
            System.Collections.Generic.Dictionary<int, int> strLenDic = GetFourChar(v.Length);

            byte[] headers = new byte[10];
            // type --> ushort = 2bit byte, 第一byte数据来自0x 00xx xxxx 的后8位 xx xxxx, 第二byte数据来自0x xx00 的 前 8 位 00 0000
            byte[] typeLeft = System.BitConverter.GetBytes(typeDic[1]);            // 来自第二byte, 前8位 00 0000
            byte[] typeRight = System.BitConverter.GetBytes(typeDic[2]);           // 来自第一byte, 后8位 xx xxxx 
            // crcCode
            byte[] crcCodeFirst = System.BitConverter.GetBytes(crcCodeDic[1]);
            byte[] crcCodeSec = System.BitConverter.GetBytes(crcCodeDic[2]);
            byte[] crcCodeThird = System.BitConverter.GetBytes(crcCodeDic[3]);
            byte[] crcCodeFourth = System.BitConverter.GetBytes(crcCodeDic[4]);
            // str Lenth
            byte[] strLenFirst = System.BitConverter.GetBytes(strLenDic[1]);
            byte[] strLenSec = System.BitConverter.GetBytes(strLenDic[2]);
            byte[] strLenThird = System.BitConverter.GetBytes(strLenDic[3]);
            byte[] strLenFourth = System.BitConverter.GetBytes(strLenDic[4]);

            headers[0] = typeLeft[0];
            headers[1] = typeRight[0];
            headers[2] = crcCodeFirst[0];
            headers[3] = crcCodeSec[0];
            headers[4] = crcCodeThird[0];
            headers[5] = crcCodeFourth[0];

            headers[6] = strLenFirst[0];
            headers[7] = strLenSec[0];
            headers[8] = strLenThird[0];
            headers[9] = strLenFourth[0];

            byte[] packet = new byte[headers.Length + v.Length];
            System.Buffer.BlockCopy(headers, 0, packet, 0, headers.Length);
            System.Buffer.BlockCopy(v, 0, packet, headers.Length, v.Length);

            return packet;
        }

        // (CString 类型) --> lua
        public void WriteBytes(byte[] v) {
            // Every byte payload gets type 1001, which ToTwoChar turns into the header bytes 3 and
            // 233.
            byte[] packet = GetHeaders(1001, v);

            string logText = string.Empty;
            for (int i = 0; i < packet.Length; i++) {
                logText += (packet[i].ToString() + " ");
            }
            Debug.Log(logText);

            writer.Write(packet);
        }

        // (LuaString, CString 类型) --> Lua
        public void WriteBuffer(LuaInterface.LuaByteBuffer strBuffer)
        {
            // Passes the wrapper's buffer array to WriteBytes, so it gets the same 1001 header.
            WriteBytes(strBuffer.buffer);
        }

        //读取
        public byte ReadByte()
        {
            // Reads need an instance built from a non-null array, because the other constructors
            // leave reader null.
            return reader.ReadByte();
        }
        public int ReadInt()
        {
            return reader.ReadInt32();
        }
        public ushort ReadShort()
        {
            return reader.ReadUInt16();
        }
        public long ReadLong()
        {
            return reader.ReadInt64();
        }
        public float ReadFloat()
        {
            // Undoes WriteFloat's reversal. On a little-endian host it reads a float stored in
            // big-endian order.
            byte[] temp = System.BitConverter.GetBytes(reader.ReadSingle());
            System.Array.Reverse(temp);
            return System.BitConverter.ToSingle(temp, 0);
        }
        public double ReadDouble()
        {
            // Applies the same reversal as ReadFloat, over eight bytes.
            byte[] temp = System.BitConverter.GetBytes(reader.ReadDouble());
            System.Array.Reverse(temp);
            return System.BitConverter.ToDouble(temp, 0);
        }
        public string ReadString()
        {
            // Expects a 2-byte little-endian length followed by that many UTF-8 bytes. This layout
            // differs from the 10-byte header that WriteString emits.
            ushort len = ReadShort();
            // If the stream ends early, BinaryReader.ReadBytes returns fewer bytes instead of
            // throwing.
            byte[] buffer = reader.ReadBytes(len);
            return Encoding.UTF8.GetString(buffer);
        }
        public byte[] ReadBytes()
        {
            // The length prefix is a 4-byte little-endian int. A negative value makes
            // BinaryReader.ReadBytes throw.
            int len = ReadInt();
            return reader.ReadBytes(len);
        }
        public LuaInterface.LuaByteBuffer ReadBuffer()
        {
            // Wraps the length-prefixed bytes from ReadBytes in a LuaByteBuffer.
            byte[] data = ReadBytes();
            return new LuaInterface.LuaByteBuffer(data);
        }
        public byte[] ToBytes()
        {
            // The flush pushes any bytes BinaryWriter still holds into the stream. ToArray then
            // copies the whole stream, whatever its position. This works only on a write buffer,
            // since writer is null otherwise.
            writer.Flush();
            return stream.ToArray();
        }
        public void Flush()
        {
            // Does the same flush as ToBytes without taking the bytes, and likewise needs a
            // writer.
            writer.Flush();
        }
    }
}
