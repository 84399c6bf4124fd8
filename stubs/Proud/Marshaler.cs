// Stand-in for the Nettention.Proud networking library: the marshaler the generated proxies and
// stubs call. Each overload hands the value to the Message; the project derives from this class
// to add its own types (Infiltrate.Marshaler).
namespace Nettention.Proud
{
	public class Marshaler
	{
		public Marshaler()
		{
		}

		public static void Write(Message msg, bool value) { msg.Write(value); }
		public static void Read(Message msg, out bool value) { msg.Read(out value); }

		public static void Write(Message msg, int value) { msg.Write(value); }
		public static void Read(Message msg, out int value) { msg.Read(out value); }

		public static void Read(Message msg, out long value) { msg.Read(out value); }

		public static void Write(Message msg, ulong value) { msg.Write(value); }
		public static void Read(Message msg, out ulong value) { msg.Read(out value); }

		public static void Write(Message msg, float value) { msg.Write(value); }
		public static void Read(Message msg, out float value) { msg.Read(out value); }

		public static void Write(Message msg, string value) { msg.Write(value); }
		public static void Read(Message msg, out string value) { msg.Read(out value); }

		public static void Write(Message msg, System.Guid value) { msg.Write(value); }
		public static void Read(Message msg, out System.Guid value) { msg.Read(out value); }

		public static void Write(Message msg, HostID value) { msg.Write(value); }
		public static void Read(Message msg, out HostID value) { msg.Read(out value); }

		public static void Write(Message msg, NamedAddrPort value) { msg.Write(value); }
		public static void Read(Message msg, out NamedAddrPort value) { msg.Read(out value); }

		/// <summary>An error type goes as its number.</summary>
		public static void Write(Message msg, ErrorType value) { msg.Write((int)value); }
		public static void Read(Message msg, out ErrorType value)
		{
			int number;
			msg.Read(out number);
			value = (ErrorType)number;
		}
	}
}
