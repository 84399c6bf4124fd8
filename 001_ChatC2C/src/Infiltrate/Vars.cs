/*
 * Holds static connection settings and the parts of one fixed Guid. GetGuid rebuilds that Guid
 * with only its first field shifted by add.
 */
using System;
using Nettention.Proud;
namespace Infiltrate
{
	public class Vars
	{
		public static System.Guid GetGuid(uint add)
		{
			// The uint sum wraps past uint.MaxValue in the default unchecked context, so any add
			// value gives a Guid. An add of 0 reproduces the fields held in a, b, c and d below.
			uint a = 0xd14981cfu + add;
			ushort b = 0x3100;
			ushort c = 0x496a;
			byte d = 0x9b;
			byte e = 0xa1;
			byte f = 0x16;
			byte g = 0x3f;
			byte h = 0x60;
			byte i = 0x38;
			byte j = 0x95;
			byte k = 0xfa;
			return new System.Guid(a,b,c,d,e,f,g,h,i,j,k);
		}
		public Vars()
		{
		}
		public static string ServerIP = "192.168.0.37";
		public static ushort ServerPort = 0x8237; // 33335
		public static uint a = 0xd14981cfu;
		public static ushort b = 0x3100;
		public static ushort c = 0x496a;
		public static byte[] d = new byte[] {0x9b,0xa1,0x16,0x3f,0x60,0x38,0x95,0xfa};
	}
}
