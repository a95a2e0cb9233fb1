/*
 * Packs values into a growable byte buffer and reads them back from a caller-supplied byte array
 * in a fixed binary layout. Every Write method has a Read method that must mirror it. Writers
 * append at OutputLength. Readers share one ReadPosition cursor that each call advances, so values
 * must be read in the order and types they were written. Scalars go through BitConverter. Strings
 * and arrays carry an Int32 length prefix, nullables a flag byte, and lists and dictionaries an
 * Int16 count. WriteObject and ReadObject dispatch on a Type and recurse into lists, dictionaries
 * and IServiceData objects, which use this same instance.
 */
using System;
using System.Linq;

namespace ValbeTia
{
    public class IWSerializer
    {
        /// <summary>
        /// Cursor into whichever buffer is passed to the Read methods. Nothing here resets it, so
        /// one instance reads one buffer from its start unless the caller sets the position first.
        /// </summary>
        public int ReadPosition = 0;
        /// <summary>
        /// Only the first OutputLength bytes hold written data and the rest is spare capacity, so
        /// consumers must take OutputLength bytes rather than the whole array.
        /// </summary>
        public byte[] OutputBuffer = null;
        public int OutputLength = 0;

        public IWSerializer()
        {
            ReadPosition = 0;
            // 4096 bytes, the same step the writers grow by.
            OutputBuffer = new byte[1024 * 4];
            OutputLength = 0;
        }
        public bool ReadBool(byte[] buffer)
        {
            // BitConverter.ToBoolean gives true for any nonzero byte, while WriteBool only ever
            // writes 0 or 1.
            bool b = BitConverter.ToBoolean(buffer, ReadPosition);
            ReadPosition += sizeof(bool);

            return b;
        }
        public bool? ReadBoolNullable(byte[] buffer)
        {
            // A flag byte of 1 means null and nothing follows. Any other value means the bool
            // follows, which covers the 0 that WriteBoolNullable writes. The other nullable
            // readers use the same layout.
            if (this.ReadByte(buffer) == 1)//null
                return null;
            else
                return this.ReadBool(buffer);
        }
        public byte ReadByte(byte[] buffer)
        {
            // No bounds check: reading past the end throws IndexOutOfRangeException before
            // ReadPosition moves.
            byte b = buffer[ReadPosition];
            ReadPosition += sizeof(byte);

            return b;
        }
        public uint ReadUInt(byte[] buffer)
        {
            uint b = BitConverter.ToUInt32(buffer, ReadPosition);
            ReadPosition += sizeof(uint);

            return b;
        }
        public uint[] ReadUInt32Array(byte[] buffer)
        {
            uint[] ia = null;
            // The count prefix is consumed only if its four bytes remain; otherwise nothing is
            // read and an empty array comes back.
            if (ReadPosition + sizeof(int) <= buffer.Length)
            {
                int count = BitConverter.ToInt32(buffer, ReadPosition);
                ReadPosition += sizeof(int);

                // Rejects counts that are zero, negative or larger than the remaining bytes can
                // hold. For example, 10 bytes left allow at most 2 items. A rejected count still
                // leaves ReadPosition past the prefix.
                if (count > 0 && count <= (buffer.Length - ReadPosition) / sizeof(uint))
                {
                    ia = new uint[count];
                    for (int i = 0; i < count; i++)
                    {
                        ia[i] = this.ReadUInt(buffer);
                    }
                }
            }
            // Callers get an empty array, never null, for a missing, empty or rejected array.
            if (ia == null)
                ia = new uint[0];

            return ia;
        }
        public short ReadInt16(byte[] buffer)
        {
            short b = BitConverter.ToInt16(buffer, ReadPosition);
            ReadPosition += sizeof(short);

            return b;
        }
        public int ReadInt32(byte[] buffer)
        {
            int b = BitConverter.ToInt32(buffer, ReadPosition);
            ReadPosition += sizeof(int);

            return b;
        }
        public int? ReadInt32Nullable(byte[] buffer)
        {
            if (this.ReadByte(buffer) == 1)//null
                return null;
            else
                return this.ReadInt32(buffer);
        }
        public Int64 ReadInt64(byte[] buffer)
        {
            Int64 b = BitConverter.ToInt64(buffer, ReadPosition);
            ReadPosition += sizeof(Int64);

            return b;
        }
        public long ReadLong(byte[] buffer)
        {
            long b = BitConverter.ToInt64(buffer, ReadPosition);
            ReadPosition += sizeof(long);

            return b;
        }
        /// <summary>
        /// Same layout and checks as ReadUInt32Array, with signed items.
        /// </summary>
        public int[] ReadInt32Array(byte[] buffer)
        {
            int[] ia = null;
            if (ReadPosition + sizeof(int) <= buffer.Length)
            {
                int count = BitConverter.ToInt32(buffer, ReadPosition);
                ReadPosition += sizeof(int);

                if (count > 0 && count <= (buffer.Length - ReadPosition) / sizeof(int))
                {
                    ia = new int[count];
                    for (int i = 0; i < count; i++)
                    {
                        ia[i] = this.ReadInt32(buffer);
                    }
                }
            }
            if (ia == null)
                ia = new int[0];

            return ia;
        }
        public decimal ReadDecimal(byte[] buffer)
        {
            // Four Int32 words in decimal.GetBits order, as WriteDecimal writes them: three for
            // the 96-bit integer and a last one holding sign and scale. new decimal(int[]) throws
            // ArgumentException if that last word is not a valid flags value.
            int[] bits = new int[4];

            bits[0] = BitConverter.ToInt32(buffer, ReadPosition);
            ReadPosition += sizeof(int);

            bits[1] = BitConverter.ToInt32(buffer, ReadPosition);
            ReadPosition += sizeof(int);

            bits[2] = BitConverter.ToInt32(buffer, ReadPosition);
            ReadPosition += sizeof(int);

            bits[3] = BitConverter.ToInt32(buffer, ReadPosition);
            ReadPosition += sizeof(int);

            return new decimal(bits);
        }
        public decimal? ReadDecimalNullable(byte[] buffer)
        {
            if (this.ReadByte(buffer) == 1)//null
                return null;
            else
                return this.ReadDecimal(buffer);
        }
        public bool ReadString(byte[] buffer, ref string parsedString)
        {
            bool retVal = false;
            // The length prefix counts UTF-8 bytes, not characters. When fewer than four bytes
            // remain this returns false and leaves parsedString as the caller set it. If the
            // prefix fits but the text does not, the prefix has still been consumed.
            if (ReadPosition + 4 /*size of int*/ <= buffer.Length)
            {
                int strLen = BitConverter.ToInt32(buffer, ReadPosition);
                ReadPosition += sizeof(Int32);
                if (ReadPosition + strLen <= buffer.Length)
                {
                    parsedString = System.Text.Encoding.UTF8.GetString(buffer, ReadPosition, strLen);
                    ReadPosition += strLen;
                    retVal = true;
                }
            }
            return retVal;
        }
        public string ReadString(byte[] buffer)
        {
            // Same checks as the ref overload. A failed read and a written empty string both come
            // back as an empty string.
            if (ReadPosition + 4 /*size of int*/ <= buffer.Length)
            {
                int strLen = BitConverter.ToInt32(buffer, ReadPosition);
                ReadPosition += sizeof(Int32);
                if (ReadPosition + strLen <= buffer.Length)
                {
                    string parsedString = System.Text.Encoding.UTF8.GetString(buffer, ReadPosition, strLen);
                    ReadPosition += strLen;
                    return parsedString;
                }
            }
            return "";
        }
        public char ReadChar(byte[] buffer)
        {
            // Two bytes, one UTF-16 code unit, as WriteChar stores it.
            char b = BitConverter.ToChar(buffer, ReadPosition);
            ReadPosition += sizeof(char);

            return b;
        }
        public Guid ReadGuid(byte[] buffer)
        {
            Guid g = Guid.Empty;
            // With fewer than 16 bytes left this returns Guid.Empty and does not move
            // ReadPosition.
            if (ReadPosition + 16 /*size of guid*/ <= buffer.Length)
            {
                var guidBytes = new byte[16];
                for (int i = 0; i < 16; i++)
                {
                    guidBytes[i] = buffer[ReadPosition];
                    ReadPosition++;
                }

                // new Guid(byte[]) reverses the Guid.ToByteArray layout that WriteGuid used, so
                // the value round-trips.
                g = new Guid(guidBytes);
            }
            return g;
        }
        public DateTime ReadDate(byte[] buffer)
        {
            DateTime dt = DateTime.MinValue;
            // The date is packed as year*10000 + month*100 + day. For example, 50607 gives d = 7,
            // leaves 506, then m = 6 and y = 5.
            int ymd = this.ReadInt32(buffer);
            // 0 is the only value mapped to DateTime.MinValue. WriteDate never produces 0, because
            // year 1, month 1, day 1 already packs to 10101.
            if (ymd != 0)
            {
                int d = ymd % 100;
                ymd /= 100;

                int m = ymd % 100;
                int y = ymd / 100;

                // Packed values that form no valid date, such as month 13, make the DateTime
                // constructor throw ArgumentOutOfRangeException.
                dt = new DateTime(y, m, d);
            }

            return dt;
        }
        public DateTime ReadDateTime(byte[] buffer)
        {
            // Only ticks are stored, so the result has DateTimeKind.Unspecified whatever kind was
            // written.
            Int64 ticks = this.ReadInt64(buffer);
            return new DateTime(ticks);
        }
        public DateTime? ReadDateTimeNullable(byte[] buffer)
        {
            if (this.ReadByte(buffer) == 1)//null
                return null;
            else
                return this.ReadDateTime(buffer);
        }
        public TimeSpan ReadTimeSpan(byte[] buffer)
        {
            Int64 ticks = this.ReadInt64(buffer);
            return new TimeSpan(ticks);
        }
        public byte[] ReadBytes(byte[] buffer)
        {
            byte[] bytes = null;

            // The count is read without a bounds check. A zero, negative or oversized count
            // returns null with the four count bytes already consumed. WriteBytes writes 0 for
            // both null and empty arrays, so both read back as null.
            int count = this.ReadInt32(buffer);
            if (count > 0 && count <= buffer.Length - ReadPosition)
            {
                bytes = new byte[count];
                for (int i = 0; i < count; i++)
                {
                    bytes[i] = buffer[ReadPosition];
                    ReadPosition += sizeof(byte);
                }
            }
            return bytes;
        }
        /// <summary>
        /// Caps the size at maxBytes and reports success. A zero count gives true with bytes left
        /// null. A count from 1 to maxBytes that fits gives true and a copy. A negative count, one
        /// over maxBytes or one past the buffer end gives false. The count is consumed whenever its
        /// four bytes exist.
        /// </summary>
        public bool ReadBytesMax(byte[] buffer, ref byte[] bytes, int maxBytes)
        {
            bool retVal = false;
            bytes = null;
            if (ReadPosition + 4 /*size of int*/ <= buffer.Length)
            {
                int count = this.ReadInt32(buffer);
                if (count > 0)
                {
                    if (count <= maxBytes)
                    {
                        if (ReadPosition + count <= buffer.Length)
                        {
                            bytes = new byte[count];
                            System.Buffer.BlockCopy(buffer, ReadPosition,
                                bytes, 0, count);
                            ReadPosition += count;
                            retVal = true;
                        }
                    }
                }
                else if (count == 0)
                {
                    retVal = true;
                }
            }
            return retVal;
        }
        public object ReadEnum(Type type, byte[] buffer, Int16 dataVersion)
        {
            // GetValues lists members in the same order as the GetNames array that WriteEnum
            // searched, so the stored index selects the same member.
            var array = Enum.GetValues(type);

            // WriteEnum writes -1 for a value that has no name; it comes back as the enum's 0.
            short index = ReadInt16(buffer);
            return index == -1 ? Enum.ToObject(type, 0) : array.GetValue(index);
        }
        public object ReadObject(Type type, byte[] buffer, Int16 dataVersion)
        {
            // Branches pair one for one with WriteObject, and the branch chosen fixes how many
            // bytes are consumed. The Type passed must therefore be the one used when writing.
            if (type == typeof(Int16))
                return this.ReadInt16(buffer);
            else if (type == typeof(Int32))
                return this.ReadInt32(buffer);
            else if (type == typeof(Int64))
                return this.ReadInt64(buffer);
            else if (type == typeof(long))
                return this.ReadLong(buffer);
            else if (type == typeof(string))
            {
                // The ref overload leaves this empty string in place if the read fails.
                string str = "";
                this.ReadString(buffer, ref str);
                return str;
            }
            else if (type == typeof(DateTime))
                return this.ReadDateTime(buffer);
            else if (type == typeof(DateTime?))
                return this.ReadDateTimeNullable(buffer);
            else if (type == typeof(bool))
                return this.ReadBool(buffer);
            else if (type == typeof(TimeSpan))
                return this.ReadTimeSpan(buffer);
            else if (type == typeof(decimal?) && Nullable.GetUnderlyingType(type) != null)
                return this.ReadDecimalNullable(buffer);
            else if (type == typeof(decimal))
                return this.ReadDecimal(buffer);
            else if (type.IsEnum)
                return this.ReadEnum(type, buffer, dataVersion);
            else
            {
                // Any other type needs a public parameterless constructor, and the new empty
                // instance is filled in place. A type that is not a list, dictionary or
                // IServiceData falls through to return null without consuming bytes.
                object o = Activator.CreateInstance(type);
                if (o is System.Collections.IList)
                {
                    this.ReadList(buffer, (System.Collections.IList)o);
                    return o;
                }
                else if (o is System.Collections.IDictionary)
                {
                    this.ReadDictionary(buffer, (System.Collections.IDictionary)o);
                    return o;
                }
                else if (o is IServiceData)
                {
                    ((IServiceData)o).Deserialize(this, buffer, dataVersion);
                    return o;
                }
            }
            return null;
        }
        public void ReadList(byte[] buffer, System.Collections.IList list)
        {
            // The Int16 count matches WriteList. Items are read with the list's first generic
            // argument as their type, so this needs a generic list, and every item gets
            // dataVersion 1.
            int count = this.ReadInt16(buffer);
            if (count > 0)
            {
                //We are reading a list.  What type of list is it
                Type objType = list.GetType().GetGenericArguments()[0];

                // The loop stops when list.Count reaches count, so it assumes the list starts
                // empty; a list that already holds items gets fewer items read.
                do
                {
                    object o = ReadObject(objType, buffer, 1);
                    list.Add(o);
                }
                while (list.Count < count);
            }
        }
        public void ReadList(byte[] buffer, System.Collections.IList list, Type itemType)
        {
            // Same as the overload above, but the caller supplies the item type, pairing with
            // WriteList's explicit itemType overload.
            int count = this.ReadInt16(buffer);
            if (count > 0)
            {
                do
                {
                    object o = ReadObject(itemType, buffer, 1);
                    list.Add(o);
                }
                while (list.Count < count);
            }
        }
        public void ReadList(byte[] buffer, object[] oa)
        {
            int count = this.ReadInt16(buffer);
            if (count > 0)
            {
                object[] o = new object[count];
                for (int i = 0; i < count; i++)
                {
                }
            }
        }
        public void ReadDictionary(byte[] buffer, System.Collections.IDictionary dictionary)
        {
            //try to add to dictionary
            var genericArgs = dictionary.GetType().GetGenericArguments();
            // Requires a generic dictionary whose first two type arguments are the key and value
            // types.
            Type keyType = genericArgs[0];
            Type valType = genericArgs[1];

            int count = this.ReadInt16(buffer);
            if (count > 0)
            {
                do
                {
                    object key = null;
                    object val = null;
                    // string has no parameterless constructor, so Activator.CreateInstance would
                    // throw for it and an empty string stands in. This instance exists only to
                    // test whether the value type is a list.
                    if (valType == typeof(string))
                        val = "";
                    else
                        val = Activator.CreateInstance(valType);

                    key = ReadObject(keyType, buffer, 1);
                    // List values are filled through ReadList, pairing with WriteDictionary, which
                    // writes them through WriteList. Other values go through ReadObject with the
                    // declared value type.
                    if (!(val is System.Collections.IList))
                        val = ReadObject(valType, buffer, 1);
                    else
                        this.ReadList(buffer, ((System.Collections.IList)val));


                    // Add throws on a duplicate key, so a buffer holding the same key twice aborts
                    // the read midway.
                    dictionary.Add(key, val);
                }
                while (dictionary.Count < count);
            }
        }
        public void WriteBool(bool b)
        {
            // Each fixed-size writer grows by one 4096-byte step when the next value would not
            // fit. One step always suffices, since none of these values exceeds 16 bytes.
            if (this.OutputLength + sizeof(bool) > this.OutputBuffer.Length)
            {
                System.Array.Resize<byte>(ref this.OutputBuffer, this.OutputBuffer.Length + 4096);
            }
            this.OutputBuffer[this.OutputLength] = (byte)(b ? 1 : 0);
            this.OutputLength += sizeof(bool); ;
        }
        public void WriteBoolNullable(bool? b)
        {
            if (b == null)
            {
                // Flag byte first: 1 for null with no payload, or 0 followed by the value.
                WriteByte(1);//null
            }
            else
            {
                WriteByte(0);//not null - bool value
                WriteBool((bool)b);
            }
        }
        public void WriteByte(byte b)
        {
            if (this.OutputLength + sizeof(byte) > this.OutputBuffer.Length)
            {
                System.Array.Resize<byte>(ref this.OutputBuffer, this.OutputBuffer.Length + 4096);
            }
            this.OutputBuffer[this.OutputLength] = b;
            this.OutputLength += sizeof(byte);
        }
        public void WriteInt16(short i)
        {
            if (this.OutputLength + sizeof(short) > this.OutputBuffer.Length)
            {
                System.Array.Resize<byte>(ref this.OutputBuffer, this.OutputBuffer.Length + 4096);
            }
            // BitConverter writes in the host's byte order, so reader and writer must run with the
            // same endianness.
            BitConverter.GetBytes(i).CopyTo(this.OutputBuffer, this.OutputLength);
            this.OutputLength += sizeof(short);
        }
        public void WriteInt32(Int32 i)
        {
            if (this.OutputLength + sizeof(Int32) > this.OutputBuffer.Length)
            {
                System.Array.Resize<byte>(ref this.OutputBuffer, this.OutputBuffer.Length + 4096);
            }
            BitConverter.GetBytes(i).CopyTo(this.OutputBuffer, this.OutputLength);
            this.OutputLength += sizeof(Int32);
        }
        public void WriteInt32Nullable(int? i)
        {
            if (i == null)
                this.WriteByte(1);//Mark as null
            else
            {
                this.WriteByte(0);
                this.WriteInt32((int)i);
            }
        }
        public void WriteInt64(Int64 i)
        {
            if (this.OutputLength + sizeof(Int64) > this.OutputBuffer.Length)
            {
                System.Array.Resize<byte>(ref this.OutputBuffer, this.OutputBuffer.Length + 4096);
            }
            BitConverter.GetBytes(i).CopyTo(this.OutputBuffer, this.OutputLength);
            this.OutputLength += sizeof(Int64);
        }
        public void WriteLong(long i)
        {
            if (this.OutputLength + sizeof(long) > this.OutputBuffer.Length)
            {
                System.Array.Resize<byte>(ref this.OutputBuffer, this.OutputBuffer.Length + 4096);
            }
            BitConverter.GetBytes(i).CopyTo(this.OutputBuffer, this.OutputLength);
            this.OutputLength += sizeof(long);
        }

        public void WriteInt32Array(int[] ia)
        {
            int dataSize = ia.Length;
            int intSize = sizeof(int);
            // Four bytes of count plus four per item; 3 items need 16 bytes.
            int byteSize = intSize + (intSize * dataSize);

            if (this.OutputLength + byteSize > this.OutputBuffer.Length)
            {
                // Math.Max covers arrays larger than one 4096-byte step.
                System.Array.Resize<byte>(ref this.OutputBuffer, Math.Max(this.OutputBuffer.Length + 4096, this.OutputLength + byteSize));
            }

            //write out the array size
            BitConverter.GetBytes(dataSize).CopyTo(this.OutputBuffer, this.OutputLength);
            this.OutputLength += sizeof(int);

            //write out the values
            foreach (int i in ia)
            {
                BitConverter.GetBytes(i).CopyTo(this.OutputBuffer, this.OutputLength);
                this.OutputLength += sizeof(int);
            }
        }
        public void WriteDecimal(decimal d)
        {
            // Reserves 16 bytes, the size of the four Int32 words written below.
            if (this.OutputLength + sizeof(System.Int64) + sizeof(Int64) > this.OutputBuffer.Length)
            {
                System.Array.Resize<byte>(ref this.OutputBuffer, this.OutputBuffer.Length + 4096);
            }
            int[] bits = decimal.GetBits(d);
            for (int i = 0; i < 4; i++)
            {
                BitConverter.GetBytes(bits[i]).CopyTo(this.OutputBuffer, this.OutputLength);
                this.OutputLength += sizeof(int);
            }
        }
        public void WriteDecimalNullable(decimal? d)
        {
            if (d == null)
                WriteByte(1);//Mark as null
            else
            {
                WriteByte(0);
                WriteDecimal((decimal)d);
            }
        }
        public void WriteString(string s)
        {
            // null is written as an empty string, so it reads back as "".
            if (s == null) s = "";
            // The prefix is the UTF-8 byte count, not the character count. For example, "é" has
            // Length 1 but writes a prefix of 2.
            Int32 l = System.Text.Encoding.UTF8.GetByteCount(s);
            if (this.OutputLength + l + sizeof(Int32) > this.OutputBuffer.Length)
            {
                System.Array.Resize<byte>(ref this.OutputBuffer, Math.Max(this.OutputBuffer.Length + 4096, this.OutputLength + l + sizeof(Int32)));
            }
            BitConverter.GetBytes(l).CopyTo(this.OutputBuffer, this.OutputLength);
            this.OutputLength += sizeof(Int32);
            System.Text.Encoding.UTF8.GetBytes(s).CopyTo(this.OutputBuffer, this.OutputLength);
            this.OutputLength += l;
        }
        public void WriteChar(char c)
        {
            if (this.OutputLength + sizeof(char) > this.OutputBuffer.Length)
            {
                System.Array.Resize<byte>(ref this.OutputBuffer, this.OutputBuffer.Length + 4096);
            }
            BitConverter.GetBytes(c).CopyTo(this.OutputBuffer, this.OutputLength);
            this.OutputLength += sizeof(char);
        }
        public void WriteUInt32(uint u)
        {
            if (this.OutputLength + sizeof(uint) > this.OutputBuffer.Length)
            {
                System.Array.Resize<byte>(ref this.OutputBuffer, this.OutputBuffer.Length + 4096);
            }
            BitConverter.GetBytes(u).CopyTo(this.OutputBuffer, this.OutputLength);
            this.OutputLength += sizeof(uint);
        }
        public void WriteUInt32Array(uint[] u)
        {
            int dataSize = u.Length;
            int intSize = sizeof(int);
            int byteSize = intSize + (intSize * dataSize);

            if (this.OutputLength + byteSize > this.OutputBuffer.Length)
            {
                System.Array.Resize<byte>(ref this.OutputBuffer, Math.Max(this.OutputBuffer.Length + 4096, this.OutputLength + byteSize));
            }

            //write out the array size
            BitConverter.GetBytes(dataSize).CopyTo(this.OutputBuffer, this.OutputLength);
            this.OutputLength += sizeof(int);

            //write out the values
            foreach (uint i in u)
            {
                BitConverter.GetBytes(i).CopyTo(this.OutputBuffer, this.OutputLength);
                this.OutputLength += sizeof(uint);
            }
        }
        public void WriteGuid(Guid g)
        {
            if (this.OutputLength + 16 /*size of guid*/ > this.OutputBuffer.Length)
            {
                System.Array.Resize<byte>(ref this.OutputBuffer, this.OutputBuffer.Length + 4096);
            }
            g.ToByteArray().CopyTo(this.OutputBuffer, this.OutputLength);
            this.OutputLength += 16;
        }
        public void WriteDate(DateTime dt)
        {
            // Only the date part is kept and the time of day is dropped.
            int YMD = (dt.Year * 10000) + (dt.Month * 100) + dt.Day;
            this.WriteInt32(YMD);
        }
        public void WriteDateTime(DateTime dt)
        {
            // Stores the full tick count but not DateTimeKind, so UTC and local values read back
            // as Unspecified.
            Int64 ticks = dt.Ticks;
            this.WriteInt64(ticks);
        }
        public void WriteDateTimeNullable(DateTime? dt)
        {
            if (dt == null)
                this.WriteByte(1);//Mark as null
            else
            {
                this.WriteByte(0);
                this.WriteDateTime((DateTime)dt);
            }
        }
        public void WriteTimeSpan(TimeSpan ts)
        {
            Int64 ticks = ts.Ticks;
            this.WriteInt64(ticks);
        }
        public void WriteBytes(byte[] bytes)
        {
            int dataSize = 0;
            int intSize = sizeof(int);
            int actualImageSize = 0;

            if (bytes != null)
            {
                actualImageSize = bytes.Length;
            }

            // Four bytes of length prefix plus the payload; null counts as zero payload bytes.
            dataSize = actualImageSize + intSize;

            if (this.OutputLength + dataSize > this.OutputBuffer.Length)
            {
                int grow = 1024 * 4;
                // Grows in whole 4096-byte steps until one step covers the write. For 10000 bytes,
                // dataSize is 10004, and grow goes 4096, 8192, 12288 and stops.
                while (grow < dataSize)
                {
                    grow += (1024 * 4);
                }
                System.Array.Resize<byte>(ref this.OutputBuffer, this.OutputBuffer.Length + grow);
            }

            //write out the image size
            BitConverter.GetBytes(actualImageSize).CopyTo(this.OutputBuffer, this.OutputLength);
            this.OutputLength += sizeof(int);

            //write out the bytes if we have them..
            if (actualImageSize > 0)
            {
                bytes.CopyTo(this.OutputBuffer, this.OutputLength);
                this.OutputLength += bytes.Length;
            }
        }
        public void WriteEnum(Type type, object enumerator)
        {
            // Stores the position of the value's name in Enum.GetNames as an Int16, not its
            // numeric value, so adding or reordering members shifts the indexes ReadEnum decodes.
            // A value whose ToString matches no name, such as an undefined number or combined
            // flags, is written as -1.
            var names = Enum.GetNames(type);
            var value = -1;
            for (var i = 0; i < names.Count(); i++)
            {
                if (names[i] == enumerator.ToString())
                {
                    value = i;
                }
            }
            this.WriteInt16((short)value);
        }
        public void WriteObject(Type type, object o, Int16 dataVersion)
        {
            // The declared type picks the primitive branches, which must stay in step with
            // ReadObject; only the last three branches test the runtime object. Unsupported types
            // throw here, whereas ReadObject returns null for them.
            if (type == typeof(Int16))
                this.WriteInt16((Int16)o);
            else if (type == typeof(Int32))
                this.WriteInt32((Int32)o);
            else if (type == typeof(Int64))
                this.WriteInt64((Int64)o);
            else if (type == typeof(long))
                this.WriteLong((long)o);
            else if (type == typeof(string))
                this.WriteString((string)o);
            else if (type == typeof(DateTime))
                this.WriteDateTime((DateTime)o);
            else if (type == typeof(DateTime?))
                this.WriteDateTimeNullable((DateTime?)o);
            else if (type == typeof(bool))
                this.WriteBool((bool)o);
            else if (type == typeof(TimeSpan))
                this.WriteTimeSpan((TimeSpan)o);
            else if (type == typeof(decimal?) && Nullable.GetUnderlyingType(type) != null)
                this.WriteDecimalNullable((decimal?)o);
            else if (type == typeof(decimal))
                this.WriteDecimal((decimal)o);
            else if (type.IsEnum)
                this.WriteEnum(type, o);
            else if (o is System.Collections.IList)
                this.WriteList((System.Collections.IList)o, dataVersion);
            else if (o is System.Collections.IDictionary)
                this.WriteDictionary((System.Collections.IDictionary)o, dataVersion);
            else if (o is IServiceData)
                ((IServiceData)o).Serialize(this, dataVersion);
            else
                throw new Exception("We have an object of type " + type.ToString() + " that is not set up to be serialized.");
        }
        public void WriteList(System.Collections.IList list, Int16 dataVersion)
        {
            // The count is cast to Int16, so lists over 32767 items wrap. For example, 40000
            // becomes -25536, and ReadList then reads no items.
            this.WriteInt16((short)list.Count);

            Type[] itemArgs = list.GetType().GetGenericArguments();
            // The declared item type is used only for nullable or string lists. A boxed nullable
            // reports its underlying type from GetType, so a DateTime? item would otherwise lose
            // its flag byte that ReadList expects. A null item would also have no runtime type.
            Type declaredItemType = (itemArgs.Length == 1 && (Nullable.GetUnderlyingType(itemArgs[0]) != null || itemArgs[0] == typeof(string))) ? itemArgs[0] : null;

            foreach (object o in list)
            {
                // For all other lists each item's runtime type is used, so a null item makes
                // o.GetType() throw NullReferenceException.
                WriteObject(declaredItemType ?? o.GetType(), o, dataVersion);
            }
        }
        public void WriteList(System.Collections.IList list, Int16 dataVersion, Type itemType)
        {
            this.WriteInt16((short)list.Count);

            foreach (object o in list)
            {
                WriteObject(itemType, o, dataVersion);
            }
        }
        public void WriteObjectArray(object[] oa, Int16 dataVersion)
        {
            // Each element is written by its runtime type with no type marker, so reading back
            // needs each element's type in order.
            this.WriteInt16((short)oa.Count());

            foreach (object o in oa)
            {
                WriteObject(o.GetType(), o, dataVersion);
            }
        }
        public void WriteDictionary(System.Collections.IDictionary dictionary, Int16 dataVersion)
        {
            var genericArgs = dictionary.GetType().GetGenericArguments();
            Type keyType = genericArgs[0];
            Type valType = genericArgs[1];

            this.WriteInt16((short)dictionary.Count);

            object[] oaKeys = new object[dictionary.Count];
            // Keys and values are copied separately and paired by index, which relies on both
            // collections enumerating in the same order.
            dictionary.Keys.CopyTo(oaKeys, 0);

            object[] oaValues = new object[dictionary.Count];
            dictionary.Values.CopyTo(oaValues, 0);

            for (int i = 0; i < dictionary.Count; i++)
            {
                // Keys and values get dataVersion 1 instead of the caller's dataVersion, matching
                // the 1 that ReadDictionary reads them with.
                WriteObject(keyType, oaKeys[i], 1);
                // Lists go straight to WriteList, mirroring ReadDictionary's direct ReadList call.
                if (oaValues[i] is System.Collections.IList)
                    WriteList((System.Collections.IList)oaValues[i], 1);
                else
                    WriteObject(valType, oaValues[i], 1);
            }
        }
   
    }
}
