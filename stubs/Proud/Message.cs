// Stand-in for the Nettention.Proud networking library: the message byte buffer. Values are
// written little-endian one after another; a Read takes them back in the same order and fails
// (returns false, leaving ReadOffset where it was) when the buffer holds too few bytes.
using System;
using System.Buffers.Binary;
using System.Text;

namespace Nettention.Proud
{
	public class Message
	{
		private byte[] buffer;
		private int length;

		/// <summary>Kept as set; this stand-in has one packet format.</summary>
		public bool SimplePacketMode;

		/// <summary>Where the next Read starts.</summary>
		public int ReadOffset { get; set; }

		public Message()
		{
			buffer = new byte[64];
		}

		internal Message(byte[] data)
		{
			buffer = data;
			length = data.Length;
		}

		/// <summary>Number of bytes written.</summary>
		internal int Length
		{
			get { return length; }
		}

		internal byte[] ToArray()
		{
			byte[] data = new byte[length];
			Buffer.BlockCopy(buffer, 0, data, 0, length);
			return data;
		}

		private Span<byte> Grow(int count)
		{
			if (length + count > buffer.Length)
				Array.Resize(ref buffer, Math.Max(buffer.Length * 2, length + count));
			Span<byte> span = new Span<byte>(buffer, length, count);
			length += count;
			return span;
		}

		private bool Take(int count, out ReadOnlySpan<byte> span)
		{
			if (count < 0 || ReadOffset < 0 || ReadOffset + count > length)
			{
				span = default(ReadOnlySpan<byte>);
				return false;
			}
			span = new ReadOnlySpan<byte>(buffer, ReadOffset, count);
			ReadOffset += count;
			return true;
		}

		private delegate T Decode<T>(ReadOnlySpan<byte> span);

		/// <summary>Reads a value of a fixed size.</summary>
		private bool ReadFixed<T>(int size, Decode<T> decode, out T value)
		{
			ReadOnlySpan<byte> span;
			if (!Take(size, out span))
			{
				value = default(T);
				return false;
			}
			value = decode(span);
			return true;
		}

		public void Write(bool value)
		{
			Grow(1)[0] = value ? (byte)1 : (byte)0;
		}

		public bool Read(out bool value)
		{
			return ReadFixed(1, span => span[0] != 0, out value);
		}

		public void Write(int value)
		{
			BinaryPrimitives.WriteInt32LittleEndian(Grow(4), value);
		}

		public bool Read(out int value)
		{
			return ReadFixed(4, BinaryPrimitives.ReadInt32LittleEndian, out value);
		}

		public void Write(long value)
		{
			BinaryPrimitives.WriteInt64LittleEndian(Grow(8), value);
		}

		public bool Read(out long value)
		{
			return ReadFixed(8, BinaryPrimitives.ReadInt64LittleEndian, out value);
		}

		public void Write(ulong value)
		{
			BinaryPrimitives.WriteUInt64LittleEndian(Grow(8), value);
		}

		public bool Read(out ulong value)
		{
			return ReadFixed(8, BinaryPrimitives.ReadUInt64LittleEndian, out value);
		}

		public void Write(float value)
		{
			BinaryPrimitives.WriteSingleLittleEndian(Grow(4), value);
		}

		public bool Read(out float value)
		{
			return ReadFixed(4, BinaryPrimitives.ReadSingleLittleEndian, out value);
		}

		/// <summary>A length (-1 for null) and then the UTF-8 bytes.</summary>
		public void Write(string value)
		{
			if (value == null)
			{
				Write(-1);
				return;
			}
			byte[] bytes = Encoding.UTF8.GetBytes(value);
			Write(bytes.Length);
			bytes.CopyTo(Grow(bytes.Length));
		}

		public bool Read(out string value)
		{
			value = null;
			int start = ReadOffset;
			int count;
			if (!Read(out count))
				return false;
			if (count == -1)
				return true;
			ReadOnlySpan<byte> span;
			if (!Take(count, out span))
			{
				ReadOffset = start;
				return false;
			}
			value = Encoding.UTF8.GetString(span);
			return true;
		}

		public void Write(System.Guid value)
		{
			value.TryWriteBytes(Grow(16));
		}

		public bool Read(out System.Guid value)
		{
			return ReadFixed(16, span => new System.Guid(span), out value);
		}

		public void Write(HostID value)
		{
			Write((int)value);
		}

		public bool Read(out HostID value)
		{
			int number;
			bool ok = Read(out number);
			value = (HostID)number;
			return ok;
		}

		public void Write(RmiID value)
		{
			Write((int)value);
		}

		public bool Read(out RmiID value)
		{
			int number;
			bool ok = Read(out number);
			value = (RmiID)number;
			return ok;
		}

		/// <summary>The address string (null allowed) and then the port.</summary>
		public void Write(NamedAddrPort value)
		{
			Write(value == null ? null : value.addr);
			Write(value == null ? 0 : (int)value.port);
		}

		public bool Read(out NamedAddrPort value)
		{
			value = null;
			int start = ReadOffset;
			string addr;
			int port;
			if (!Read(out addr) || !Read(out port))
			{
				ReadOffset = start;
				return false;
			}
			value = new NamedAddrPort();
			value.addr = addr;
			value.port = (ushort)port;
			return true;
		}

		/// <summary>A length and then the bytes; used by the connection framing.</summary>
		internal void WriteBytes(byte[] value)
		{
			Write(value.Length);
			value.CopyTo(Grow(value.Length));
		}

		internal bool ReadBytes(out byte[] value)
		{
			value = null;
			int start = ReadOffset;
			int count;
			ReadOnlySpan<byte> span;
			if (!Read(out count) || !Take(count, out span))
			{
				ReadOffset = start;
				return false;
			}
			value = span.ToArray();
			return true;
		}
	}
}
