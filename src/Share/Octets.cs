/*
 * Turns values into bytes and back with one buffer: writes append at count, growing buf through
 * reserve, and reads move pos forward through take, which refuses to pass count. The fixed-size
 * and size-prefixed methods define the wire format, and marsh and unmarsh pick one of them from a
 * declared type, recursing through arrays, dictionaries, other collections and nested objects.
 * marsh_1_6 and unmarsh_1_6 walk an object's public fields through a list cached per type, so the
 * reader must use the same classes, field for field, as the writer.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;

namespace Share
{
    /// <summary>
    /// A growable byte buffer with a read cursor. Wire format: int16/32/64 big-endian, byte and bool
    /// (0 or 1) one byte, float and double IEEE big-endian, a size as 7-bit groups low first (high bit
    /// set on all but the last), string and byte[] as size + bytes (UTF-8 for strings). Reading past the
    /// end throws MarshalException.
    /// </summary>
    public class Octets
    {
        /// <summary>
        /// No byte-order mark, and malformed bytes throw in UnmarshalString instead of becoming
        /// replacement characters.
        /// </summary>
        static readonly UTF8Encoding utf8 = new UTF8Encoding(false, true);
        /// <summary>
        /// Static and shared by every instance, so session threads can fill it at once; a racing
        /// GetOrAdd may build a list twice, but both are equal.
        /// </summary>
        static readonly ConcurrentDictionary<Type, FieldInfo[]> fieldCache = new ConcurrentDictionary<Type, FieldInfo[]>();

        byte[] buf;
        /// <summary>
        /// End of the data and the place the next write goes; 0 &lt;= pos &lt;= count &lt;=
        /// buf.Length holds throughout.
        /// </summary>
        int count;
        int pos;

        public Octets()
        {
            buf = new byte[32];
        }

        /// <summary>
        /// Reads the given bytes from their start. The array is not copied.
        /// </summary>
        public static Octets wrap(byte[] bytes)
        {
            Octets oc = new Octets();
            // Shares the caller's array until a write: count equals its length, so the first write
            // makes reserve move to a new array.
            oc.buf = bytes;
            oc.count = bytes.Length;
            return oc;
        }

        public int size()
        {
            return count;
        }

        /// <summary>
        /// Bytes not read yet.
        /// </summary>
        public int remain()
        {
            return count - pos;
        }

        public byte[] getBytes()
        {
            // Copies bytes 0 to count whatever has been read, ignoring pos.
            byte[] bytes = new byte[count];
            Buffer.BlockCopy(buf, 0, bytes, 0, count);
            return bytes;
        }

        void reserve(int n)
        {
            // Grows to double or to exactly what is needed, whichever is more: 32 bytes with count
            // 30 and n 4 become 64; a wrapped empty array grows to n.
            if (count + n > buf.Length)
                Array.Resize(ref buf, Math.Max(buf.Length * 2, count + n));
        }

        int take(int n)
        {
            // Compared as a difference so a large n cannot overflow pos + n; with pos 6, count 8
            // and n 4 it throws need 4 bytes at 6, have 2.
            if (n > count - pos)
                throw new MarshalException("need " + n + " bytes at " + pos + ", have " + (count - pos));
            pos += n;
            return pos - n;
        }

        public void MarshalByte(byte v)
        {
            reserve(1);
            buf[count++] = v;
        }

        public byte UnmarshalByte()
        {
            return buf[take(1)];
        }

        public void MarshalBool(bool v)
        {
            MarshalByte(v ? (byte)1 : (byte)0);
        }

        public bool UnmarshalBool()
        {
            byte b = UnmarshalByte();
            if (b > 1)
                throw new MarshalException("bad bool " + b);
            return b == 1;
        }

        public void MarshalInt16(short v)
        {
            MarshalByte((byte)(v >> 8));
            MarshalByte((byte)v);
        }

        public short UnmarshalInt16()
        {
            int p = take(2);
            // The short cast keeps the sign: bytes FF FE give 0xFFFE, which becomes -2.
            return (short)(buf[p] << 8 | buf[p + 1]);
        }

        public void MarshalInt32(int v)
        {
            reserve(4);
            // High byte first: 0x01020304 is written 01 02 03 04.
            for (int s = 24; s >= 0; s -= 8)
                buf[count++] = (byte)(v >> s);
        }

        public int UnmarshalInt32()
        {
            int p = take(4);
            return buf[p] << 24 | buf[p + 1] << 16 | buf[p + 2] << 8 | buf[p + 3];
        }

        public void MarshalInt64(long v)
        {
            MarshalInt32((int)(v >> 32));
            MarshalInt32((int)v);
        }

        public long UnmarshalInt64()
        {
            long hi = UnmarshalInt32();
            // The low half goes through uint so it is not sign-extended: a low word of -1 must add
            // 0xFFFFFFFF, not set all 64 bits.
            return hi << 32 | (uint)UnmarshalInt32();
        }

        public void MarshalFloat(float v)
        {
            MarshalInt32(BitConverter.SingleToInt32Bits(v));
        }

        public float UnmarshalFloat()
        {
            return BitConverter.Int32BitsToSingle(UnmarshalInt32());
        }

        public void MarshalDouble(double v)
        {
            MarshalInt64(BitConverter.DoubleToInt64Bits(v));
        }

        public double UnmarshalDouble()
        {
            return BitConverter.Int64BitsToDouble(UnmarshalInt64());
        }

        public void MarshalSize(int n)
        {
            if (n < 0)
                throw new MarshalException("negative size " + n);
            // Seven bits a byte, low group first: 300 is 0x12C, written AC 02; values below 128
            // take one byte.
            for (; n >= 0x80; n >>= 7)
                MarshalByte((byte)(n | 0x80));
            MarshalByte((byte)n);
        }

        public int UnmarshalSize()
        {
            // Gathered in a long so a fifth group that overflows int can be caught; after five
            // bytes with the high bit still set, or a total above int.MaxValue, it throws below.
            long n = 0;
            for (int s = 0; s < 35; s += 7)
            {
                byte b = UnmarshalByte();
                n |= (long)(b & 0x7f) << s;
                if (b < 0x80)
                {
                    if (n > int.MaxValue)
                        break;
                    return (int)n;
                }
            }
            throw new MarshalException("bad size before " + pos);
        }

        /// <summary>
        /// A null string is written as "".
        /// </summary>
        public void MarshalString(string v)
        {
            // null and "" give the same bytes, so null reads back as "".
            MarshalBytes(utf8.GetBytes(v ?? ""));
        }

        public string UnmarshalString()
        {
            int n = UnmarshalSize();
            return utf8.GetString(buf, take(n), n);
        }

        /// <summary>
        /// Size + the bytes; null is written as no bytes.
        /// </summary>
        public void MarshalBytes(byte[] v)
        {
            int n = v == null ? 0 : v.Length;
            MarshalSize(n);
            reserve(n);
            if (n > 0)
                Buffer.BlockCopy(v, 0, buf, count, n);
            count += n;
        }

        public byte[] UnmarshalBytes()
        {
            int n = UnmarshalSize();
            int p = take(n);
            byte[] v = new byte[n];
            // Copied out, so the result never shares buf.
            Buffer.BlockCopy(buf, p, v, 0, n);
            return v;
        }

        /// <summary>
        /// All the bytes of v (not only the unread ones), as MarshalBytes.
        /// </summary>
        public void MarshalOctets(Octets v)
        {
            MarshalBytes(v == null ? null : v.getBytes());
        }

        public Octets UnmarshalOctets()
        {
            // Wraps the fresh copy, so the result reads from its own start without moving this
            // cursor.
            return wrap(UnmarshalBytes());
        }

        /// <summary>
        /// Writes the public instance fields of o, base class fields first, each in declaration order.
        /// Static, const and delegate fields are skipped. Null strings, collections and objects are
        /// written as empty ones.
        /// </summary>
        public void marsh_1_6(object o)
        {
            // Values follow one another with no names or separators, so field order alone ties
            // writer to reader.
            foreach (FieldInfo f in fields(o.GetType()))
                marsh(f.FieldType, f.GetValue(o));
        }

        /// <summary>
        /// Fills the fields that marsh_1_6 writes, in the same order, from the read cursor on.
        /// </summary>
        public void unmarsh_1_6(object o)
        {
            foreach (FieldInfo f in fields(o.GetType()))
                f.SetValue(o, unmarsh(f.FieldType));
        }

        static FieldInfo[] fields(Type t)
        {
            return fieldCache.GetOrAdd(t, k =>
            {
                List<FieldInfo> list = new List<FieldInfo>();
                // Walks from t up to object, inserting each class's fields at the front so base
                // fields come first; within a class they go by metadata token, and delegate-typed
                // fields are dropped.
                for (Type b = k; b != null; b = b.BaseType)
                    list.InsertRange(0, b.GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                        .Where(f => !typeof(Delegate).IsAssignableFrom(f.FieldType)).OrderBy(f => f.MetadataToken));
                return list.ToArray();
            });
        }

        static Type[] args(Type t)
        {
            return t.IsArray ? new[] { t.GetElementType() } : t.GetGenericArguments();
        }

        void marsh(Type t, object v)
        {
            if (t.IsEnum)
                t = Enum.GetUnderlyingType(t);
            switch (Type.GetTypeCode(t))
            {
                case TypeCode.Byte: MarshalByte((byte)v); return;
                case TypeCode.Boolean: MarshalBool((bool)v); return;
                case TypeCode.Int16: MarshalInt16((short)v); return;
                case TypeCode.Int32: MarshalInt32((int)v); return;
                case TypeCode.Int64: MarshalInt64((long)v); return;
                case TypeCode.Single: MarshalFloat((float)v); return;
                case TypeCode.Double: MarshalDouble((double)v); return;
                case TypeCode.String: MarshalString((string)v); return;
            }
            // string is taken by the switch above, and byte[] and Octets here, before the
            // IEnumerable branch below can claim them.
            if (t == typeof(byte[]))
                MarshalBytes((byte[])v);
            else if (t == typeof(Octets))
                MarshalOctets((Octets)v);
            else if (typeof(IDictionary).IsAssignableFrom(t))
            {
                IDictionary d = (IDictionary)v;
                MarshalSize(d == null ? 0 : d.Count);
                if (d != null)
                    foreach (DictionaryEntry e in d)
                    {
                        marsh(args(t)[0], e.Key);
                        marsh(args(t)[1], e.Value);
                    }
            }
            else if (typeof(IEnumerable).IsAssignableFrom(t))
            {
                // Snapshotted so the count written matches the items that follow.
                object[] items = v == null ? new object[0] : ((IEnumerable)v).Cast<object>().ToArray();
                MarshalSize(items.Length);
                foreach (object item in items)
                    marsh(args(t)[0], item);
            }
            else if (t.IsPrimitive)
                throw new MarshalException("unsupported field type " + t);
            else
                marsh_1_6(v ?? RuntimeHelpers.GetUninitializedObject(t));
        }

        /// <summary>
        /// Reads one value of type t. A class with an (Octets) constructor is built by it, any other
        /// through its parameterless constructor and unmarsh_1_6.
        /// </summary>
        internal object unmarsh(Type t)
        {
            if (t.IsEnum)
                return Enum.ToObject(t, unmarsh(Enum.GetUnderlyingType(t)));
            switch (Type.GetTypeCode(t))
            {
                case TypeCode.Byte: return UnmarshalByte();
                case TypeCode.Boolean: return UnmarshalBool();
                case TypeCode.Int16: return UnmarshalInt16();
                case TypeCode.Int32: return UnmarshalInt32();
                case TypeCode.Int64: return UnmarshalInt64();
                case TypeCode.Single: return UnmarshalFloat();
                case TypeCode.Double: return UnmarshalDouble();
                case TypeCode.String: return UnmarshalString();
            }
            if (t == typeof(byte[]))
                return UnmarshalBytes();
            if (t == typeof(Octets))
                return UnmarshalOctets();
            if (t.IsPrimitive || t.IsInterface || t.IsAbstract)
                throw new MarshalException("unsupported field type " + t);
            if (t.IsArray)
            {
                int n = UnmarshalSize();
                // Rejects a size above the bytes left before allocating, so a claimed 1,000,000
                // elements with 10 bytes remaining throws instead of creating the array.
                if (n > remain())
                    throw new MarshalException("bad array size " + n);
                Array a = Array.CreateInstance(t.GetElementType(), n);
                for (int i = 0; i < n; i++)
                    a.SetValue(unmarsh(t.GetElementType()), i);
                return a;
            }
            if (typeof(IDictionary).IsAssignableFrom(t))
            {
                // A repeated key makes Add throw ArgumentException.
                IDictionary d = (IDictionary)Activator.CreateInstance(t);
                for (int i = UnmarshalSize(); i > 0; i--)
                    d.Add(unmarsh(args(t)[0]), unmarsh(args(t)[1]));
                return d;
            }
            if (typeof(IEnumerable).IsAssignableFrom(t))
            {
                object c = Activator.CreateInstance(t);
                MethodInfo add = t.GetMethod("Add");
                for (int i = UnmarshalSize(); i > 0; i--)
                    add.Invoke(c, new[] { unmarsh(args(t)[0]) });
                return c;
            }
            ConstructorInfo ctor = t.GetConstructor(new[] { typeof(Octets) });
            // The (Octets) constructor reads from this cursor on; DoNotWrapExceptions lets its
            // MarshalException reach the caller unwrapped.
            if (ctor != null)
                return ctor.Invoke(BindingFlags.DoNotWrapExceptions, null, new object[] { this }, null);
            // true allows a non-public parameterless constructor; unmarsh_1_6 then overwrites the
            // fields it set.
            object o = Activator.CreateInstance(t, true);
            unmarsh_1_6(o);
            return o;
        }
    }
}
