using System;
using System.Iec61131Lib;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Eclr.Algorithm;
using Eclr.EtherNet.Rf;
using Eclr.EtherNet.RecvPoll;
using Eclr.Pcos;
using Eclr.Pcos.Sfcs;
using Eclr.Security;
using Eclr.Tracing;
using Eclr.Translators;
using Eclr.Types;
using Eclr.Utilities.Logger;
// shared memory
using ISREvtTimingData = YShMem.ISREvtTimingDrv;
 

namespace ProConOS_eCLR
{
	/// <summary>
	/// Only the first element is declared: LB..UB gives 10 doubles of 8 bytes, which is the 80
	/// bytes reserved. Elements 1 to 9 are reached by offset from Anchor, so Size must stay equal
	/// to (UB - LB + 1) * 8.
	/// </summary>
	[StructLayout(LayoutKind.Explicit, Size=80)]
	public struct PositionArray // (struct size : 80 Byte)
	{
		[FieldOffset(0)] //0
		public Double Anchor;            // double >
		/// <summary>
		/// LB and UB must change together with the Size in StructLayout above.
		/// </summary>
		public const int LB = 0; 
		public const int UB = 9;
		public void ctor()
		{
		}
		public void rctor()
		{
		}
	}

    /// <summary>
    /// 40 bytes holds the string header plus up to 35 characters; raising the maximum length needs
    /// a larger Size.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size=40)]
	public struct TASK_NAME_ECLR // (struct size : 40 Byte)
	{
		[FieldOffset(0)] //0
		public IecStringEx s; // IecStringEx(INTERNAL) length 35 < uint16>
		public void ctor()
		{
			// ctor and rctor must set the same limit, or a re-initialised name would accept a
			// different length than a fresh one.
			s.maximumLength = 35;
		}
		public void rctor()
		{
			s.maximumLength = 35;
		}
	}

	/// <summary>
	/// Field order and widths must total 128 bytes, matching the 0x80 stride of the task-info slots
	/// below: 4 + 8 + 4 + 24 + 12 + 36 + 40 = 128. Reordering or resizing a field moves every later
	/// field.
	/// </summary>
	public struct TASK_INFO_ECLR // (struct size : 128 Byte)
	{
		public short TaskStack; // short > storage_last
		public short TaskPrio;            // short >
		public int TaskPeriod_us;      // int >
		public int TaskWatchdog_us;    // int >
		/// <summary>
		/// The short fields mirror the _us fields at a coarser unit; both sets share one record.
		/// </summary>
		public short TaskPeriod;         // short >
		public short TaskWatchdog;       // short >
		public int MinDuration_us;     // int >
		public int MaxDuration_us;     // int >
		public int CurDuration_us;     // int >
		public int MinDelay_us;        // int >
		public int MaxDelay_us;        // int >
		public int CurDelay_us;        // int >
		public short MinDuration;        // short >
		public short MaxDuration;        // short >
		public short CurDuration;        // short >
		public short MinDelay;           // short >
		public short MaxDelay;           // short >
		public short CurDelay;           // short >
		/// <summary>
		/// The nine counters only pad the record out to 128 bytes, so TaskName lands at the right
		/// offset.
		/// </summary>
		public int unused_1;           // __COUNTER > storage_last
		public int unused_2;           // __COUNTER >
		public int unused_3;           // __COUNTER >
		public int unused_4;           // __COUNTER >
		public int unused_5;           // __COUNTER >
		public int unused_6;           // __COUNTER >
		public int unused_7;           // __COUNTER >
		public int unused_8;           // __COUNTER >
		public int unused_9;           // __COUNTER >
		public TASK_NAME_ECLR TaskName;  // TASK_NAME_ECLR(STRUCT) < void__t > storage_last
		public void ctor()
		{
			TaskName.ctor();
		}
		public void rctor()
		{
			TaskName.rctor();
		}
	}

	/// <summary>
	/// Six 4-byte fields give 24 bytes (0x18), the stride of the M3 timing blocks in __DataAreas.
	/// </summary>
	public struct SYS_TIMING_INFO // (struct size : 24 Byte)
	{
		public uint	CurDuration_us;        // unsigned double word > storage_last
		public uint	MinDuration_us;        // unsigned double word >
		public uint	MaxDuration_us;        // unsigned double word >
		public uint	CumulativeDuration_us; // unsigned double word >
		public uint	CyclicPeriod_us;       // unsigned double word >
		public uint Reserved1;             // unsigned double word >
		public void ctor()
		{
		}
		public void rctor()
		{
		}
	}

	//Struct definition	
	public struct AXIS_REF // (struct size : 2 Byte)
	{
		/// <summary>
		/// Two bytes only, so axis numbers range from 0 to 65535.
		/// </summary>
		public ushort AxisNum; // unsigned word > storage_last
		public void ctor()
		{
		}
		public void rctor()
		{
		}
	}
	public class __CSS
	{
	}

	// package definition of TInfo Array entry
	[AT_M1(unchecked((int)0x00001388), unchecked((int)0x00000080))]
	public class __TInfo0
	{
		/// <summary>
		/// Slots start at 0x1388 and step by 0x80 (128 bytes), one TASK_INFO_ECLR record per task.
		/// </summary>
		public static Eclr.Pcos.TInfo TI;
		// Area M1 at the address that the AT_M1 attribute above names; M1_1 starts at 0x0, so its
		// pointer is the base of M1.
		public static unsafe void *GetMemPtr()
		{
			return (byte*)Eclr.Pcos.M1_1.GetMemPtr() + ((AT_M1Attribute)typeof(__TInfo0).GetCustomAttributes(typeof(AT_M1Attribute), false)[0]).Address;
		}
	}
	// package definition of TInfo Array entry
	[AT_M1(unchecked((int)0x00001408), unchecked((int)0x00000080))]
	public class __TInfo1
	{
		public static Eclr.Pcos.TInfo TI;
		// Area M1 at the address that the AT_M1 attribute above names; M1_1 starts at 0x0, so its
		// pointer is the base of M1.
		public static unsafe void *GetMemPtr()
		{
			return (byte*)Eclr.Pcos.M1_1.GetMemPtr() + ((AT_M1Attribute)typeof(__TInfo1).GetCustomAttributes(typeof(AT_M1Attribute), false)[0]).Address;
		}
	}
	// package definition of TInfo Array entry
	[AT_M1(unchecked((int)0x00001488), unchecked((int)0x00000080))]
	public class __TInfo2
	{
		public static Eclr.Pcos.TInfo TI;
		// Area M1 at the address that the AT_M1 attribute above names; M1_1 starts at 0x0, so its
		// pointer is the base of M1.
		public static unsafe void *GetMemPtr()
		{
			return (byte*)Eclr.Pcos.M1_1.GetMemPtr() + ((AT_M1Attribute)typeof(__TInfo2).GetCustomAttributes(typeof(AT_M1Attribute), false)[0]).Address;
		}
	}
	// package definition of dummy TInfo structure 
	[AT_M1(unchecked((int)0x00001508), unchecked((int)0x00000080))]
	[AT_M1(unchecked((int)0x00001588), unchecked((int)0x00000080))]
	[AT_M1(unchecked((int)0x00001608), unchecked((int)0x00000080))]
	[AT_M1(unchecked((int)0x00001688), unchecked((int)0x00000080))]
	[AT_M1(unchecked((int)0x00001708), unchecked((int)0x00000080))]
	[AT_M1(unchecked((int)0x00001788), unchecked((int)0x00000080))]
	[AT_M1(unchecked((int)0x00001808), unchecked((int)0x00000080))]
	[AT_M1(unchecked((int)0x00001888), unchecked((int)0x00000080))]
	[AT_M1(unchecked((int)0x00001908), unchecked((int)0x00000080))]
	[AT_M1(unchecked((int)0x00001988), unchecked((int)0x00000080))]
	[AT_M1(unchecked((int)0x00001A08), unchecked((int)0x00000080))]
	[AT_M1(unchecked((int)0x00001A88), unchecked((int)0x00000080))]
	[AT_M1(unchecked((int)0x00001B08), unchecked((int)0x00000080))]
	[AT_M1(unchecked((int)0x00001B88), unchecked((int)0x00000080))]
	[AT_M1(unchecked((int)0x00001C08), unchecked((int)0x00000080))]
	[AT_M1(unchecked((int)0x00001C88), unchecked((int)0x00000080))]
	[AT_M1(unchecked((int)0x00001D08), unchecked((int)0x00000080))]
	[AT_M1(unchecked((int)0x00001D88), unchecked((int)0x00000080))]
	[AT_M1(unchecked((int)0x00001E08), unchecked((int)0x00000080))]
	[AT_M1(unchecked((int)0x00001E88), unchecked((int)0x00000080))]
	[AT_M1(unchecked((int)0x00001F08), unchecked((int)0x00000080))]
	[AT_M1(unchecked((int)0x00001F88), unchecked((int)0x00000080))]
	[AT_M1(unchecked((int)0x00002008), unchecked((int)0x00000080))]
	[AT_M1(unchecked((int)0x00002088), unchecked((int)0x00000080))]
	[AT_M1(unchecked((int)0x00002108), unchecked((int)0x00000080))]
	[AT_M1(unchecked((int)0x00002188), unchecked((int)0x00000080))]
	[AT_M1(unchecked((int)0x00002208), unchecked((int)0x00000080))]
	[AT_M1(unchecked((int)0x00002288), unchecked((int)0x00000080))]
	[AT_M1(unchecked((int)0x00002308), unchecked((int)0x00000080))]
	public class __TInfoDummy
	{
		// The 29 dummy slots fill 0x1508 to 0x2308 at the same 128-byte stride, reserving room for
		// unused task entries.
		public static Eclr.Pcos.TInfo TI;
		// Area M1 at the first of the slots that the AT_M1 attributes above name, 0x1508, the one
		// that M1_00001508_00000080 covers.
		public static unsafe void *GetMemPtr()
		{
			int address = int.MaxValue;
			foreach (AT_M1Attribute at in typeof(__TInfoDummy).GetCustomAttributes(typeof(AT_M1Attribute), false))
			{
				address = Math.Min(address, at.Address);
			}
			return (byte*)Eclr.Pcos.M1_1.GetMemPtr() + address;
		}
	}

	/// <summary>
	/// Each field name gives area, start offset and length in hex; for example,
	/// M3_00010018_00000018 is 24 bytes at offset 0x10018.
	/// </summary>
	public class __DataAreas
	{
		// declaration of each data area
		public static unsafe void *M1_00000000_00000010;
		public static unsafe void *M1_000007d0_00000040;
		public static unsafe void *M1_00000bb8_00000080;
		public static unsafe void *M1_00001388_00000080;
		public static unsafe void *M1_00001408_00000080;
		public static unsafe void *M1_00001488_00000080;
		/// <summary>
		/// Covers only the first dummy slot, 0x80 bytes at 0x1508, although __TInfoDummy is mapped
		/// at 29 addresses.
		/// </summary>
		public static unsafe void *M1_00001508_00000080;
		public static unsafe void *M2_00000000_00000004;
		public static unsafe void *M3_00010000_00000018;
		public static unsafe void *M3_00010018_00000018;
		public static unsafe void *M3_00010030_00000018;
		public static unsafe void *M3_00010048_00000018;
		public static unsafe void *M3_00010060_00000018;
		/// <summary>
		/// 0x116c is 4460 bytes for the network parameter block, placed after the five timing
		/// blocks.
		/// </summary>
		public static unsafe void *M3_00010400_0000116c;

		// static constructor of data area class
		[SpecialName]
		public static unsafe void ctor()
		{
			M1_00000000_00000010 = Eclr.Pcos.M1_1.GetMemPtr();
			M1_000007d0_00000040 = Eclr.Pcos.M1_2.GetMemPtr();
			M1_00000bb8_00000080 = Eclr.Pcos.M1_3.GetMemPtr();
			M1_00001388_00000080 = __TInfo0.GetMemPtr();
			M1_00001408_00000080 = __TInfo1.GetMemPtr();
			M1_00001488_00000080 = __TInfo2.GetMemPtr();
			M1_00001508_00000080 = __TInfoDummy.GetMemPtr();
			M2_00000000_00000004 = Eclr.Pcos.M2_1.GetMemPtr();
			// The five timing blocks lie back to back at 0x10000, 0x10018, 0x10030, 0x10048 and
			// 0x10060.
			M3_00010000_00000018 = YShMem.ISRTimingDrv.GetMemPtr();
			M3_00010018_00000018 = YShMem.ISREvtTimingDrv.GetMemPtr();
			M3_00010030_00000018 = YShMem.HighSpeedEvtTimingDrv.GetMemPtr();
			M3_00010048_00000018 = YShMem.LowSpeedEvtTimingDrv.GetMemPtr();
			M3_00010060_00000018 = YShMem.AlarmTimingDrv.GetMemPtr();
			M3_00010400_0000116c = YShMem.NetworkParamsDrv.GetMemPtr();
		}
	}
}
