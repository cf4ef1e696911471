/*
 * Binds named global variables of a control program to fixed process-image, memory and physical
 * I/O locations, and gives each a typed view. Runtime status values are exposed as read-only
 * pointers into shared data areas, and motion objects are held as plain static fields. Digital I/O
 * bits for one module and for axes 3 to 10 are exposed as plain booleans. Every address is
 * declared twice: once in an AT attribute and, for pointer fields, again as a data-area base plus
 * offset in ctor. The two must agree, and ctor must run before any pointer field is dereferenced.
 */
using System;
using System.Iec61131Lib;
using Eclr;

namespace ProConOS_eCLR
{
    /// <summary>
    /// Holds resource-wide globals only as static members, so there is one shared copy per loaded
    /// program. Every pointer field starts as null and is assigned only in ctor. The boolean and
    /// ushort I/O fields are never assigned here; the AT attribute is their only link to an
    /// address.
    /// </summary>
    [System.Iec61131Lib.ResGlobalVars()]
    public class ResGlobalVars
    {

        /// <summary>
        /// AT places this DINT at input offset 0, and ctor sets it to the first data area plus 0.
        /// ReadOnly marks the pointed-to value as one the program should read, not write.
        /// </summary>
        [AT(LocationPrefix.Input, "DINT", 0)]
        [ReadOnly()]
        public static unsafe int* PLC_SYS_TICK_CNT;

        /// <summary>
        /// A DINT takes 4 bytes, so this INT starts at 4, right after the tick counter. ctor adds
        /// the same 4 to the same area base.
        /// </summary>
        [AT(LocationPrefix.Input, "INT", 4)]
        [ReadOnly()]
        public static unsafe short* PLC_TASK_DEFINED;

        /// <summary>
        /// BOOL addresses carry a byte and a bit; this is byte 2016, bit 0. ctor points it 16 bytes
        /// into the area whose offset 0 is PLC_TICKS_PER_SEC at 2000, so 2016 - 2000 = 16.
        /// </summary>
        [AT(LocationPrefix.Input, "BOOL", 2016, 0)]
        [ReadOnly()]
        public static unsafe bool* PLCMODE_ON;

        [AT(LocationPrefix.Input, "BOOL", 2017, 0)]
        [ReadOnly()]
        public static unsafe bool* PLCMODE_LOADING;

        /// <summary>
        /// Bytes 6, 7 and 8 are given one bool each. They follow the 2-byte INT at 4..5, and ctor
        /// adds 6, 7 and 8 to the same base as the tick counter.
        /// </summary>
        [AT(LocationPrefix.Input, "BOOL", 6, 0)]
        [ReadOnly()]
        public static unsafe bool* PLCMODE_STOP;

        [AT(LocationPrefix.Input, "BOOL", 7, 0)]
        [ReadOnly()]
        public static unsafe bool* PLCMODE_RUN;

        [AT(LocationPrefix.Input, "BOOL", 8, 0)]
        [ReadOnly()]
        public static unsafe bool* PLCMODE_HALT;

        /// <summary>
        /// Opens the second status group at input offset 2000. ctor maps it to offset 0 of its
        /// area, and the fields below are placed relative to it.
        /// </summary>
        [AT(LocationPrefix.Input, "INT", 2000)]
        [ReadOnly()]
        public static unsafe short* PLC_TICKS_PER_SEC;

        /// <summary>
        /// 2004 - 2000 = 4, so ctor adds 4 to the group base; this leaves room for the 2-byte INT
        /// at 2000 plus 2 bytes of padding.
        /// </summary>
        [AT(LocationPrefix.Input, "DINT", 2004)]
        [ReadOnly()]
        public static unsafe int* PLC_MAX_ERRORS;

        /// <summary>
        /// The error counter sits at 2008, 4 bytes after PLC_MAX_ERRORS, which matches the +8 used
        /// in ctor.
        /// </summary>
        [AT(LocationPrefix.Input, "DINT", 2008)]
        [ReadOnly()]
        public static unsafe int* PLC_ERRORS;

        /// <summary>
        /// 2012 - 2000 = 12, the offset ctor uses. A maintainer moving any field here must change
        /// both the attribute and the ctor offset together.
        /// </summary>
        [AT(LocationPrefix.Input, "INT", 2012)]
        [ReadOnly()]
        public static unsafe short* PLC_TASK_AVAILABLE;

        /// <summary>
        /// ctor adds 16 to the group base for this field, matching 2016 - 2000.
        /// </summary>
        [AT(LocationPrefix.Input, "INT", 2016)]
        [ReadOnly()]
        public static unsafe short* PLC_SYSTASK_AVAILABLE;

        /// <summary>
        /// The three debug flags take bytes 2018, 2019 and 2020, bit 0. ctor adds 18, 19 and 20 to
        /// the group base.
        /// </summary>
        [AT(LocationPrefix.Input, "BOOL", 2018, 0)]
        [ReadOnly()]
        public static unsafe bool* PLCDEBUG_FORCE;

        [AT(LocationPrefix.Input, "BOOL", 2019, 0)]
        [ReadOnly()]
        public static unsafe bool* PLCDEBUG_BPSET;

        [AT(LocationPrefix.Input, "BOOL", 2020, 0)]
        [ReadOnly()]
        public static unsafe bool* PLCDEBUG_POWERFLOW;

        /// <summary>
        /// Each task record is a TASK_INFO_ECLR. The declared input offsets step by 128 bytes:
        /// 5000, 5128, 5256, 5384 and onward. For tasks 1 to 4, ctor points each at offset 0 of its
        /// own data area.
        /// </summary>
        [AT(LocationPrefix.Input, "TASK_INFO_ECLR", 5000)]
        [ReadOnly()]
        public static unsafe TASK_INFO_ECLR* PLC_TASK_1;

        /// <summary>
        /// 5128 = 5000 + 128, which is one record further on.
        /// </summary>
        [AT(LocationPrefix.Input, "TASK_INFO_ECLR", 5128)]
        [ReadOnly()]
        public static unsafe TASK_INFO_ECLR* PLC_TASK_2;

        [AT(LocationPrefix.Input, "TASK_INFO_ECLR", 5256)]
        [ReadOnly()]
        public static unsafe TASK_INFO_ECLR* PLC_TASK_3;

        [AT(LocationPrefix.Input, "TASK_INFO_ECLR", 5384)]
        [ReadOnly()]
        public static unsafe TASK_INFO_ECLR* PLC_TASK_4;

        [AT(LocationPrefix.Input, "TASK_INFO_ECLR", 5512)]
        [ReadOnly()]
        public static unsafe TASK_INFO_ECLR* PLC_TASK_5;

        [AT(LocationPrefix.Input, "TASK_INFO_ECLR", 5640)]
        [ReadOnly()]
        public static unsafe TASK_INFO_ECLR* PLC_TASK_6;

        [AT(LocationPrefix.Input, "TASK_INFO_ECLR", 5768)]
        [ReadOnly()]
        public static unsafe TASK_INFO_ECLR* PLC_TASK_7;

        [AT(LocationPrefix.Input, "TASK_INFO_ECLR", 5896)]
        [ReadOnly()]
        public static unsafe TASK_INFO_ECLR* PLC_TASK_8;

        [AT(LocationPrefix.Input, "TASK_INFO_ECLR", 6024)]
        [ReadOnly()]
        public static unsafe TASK_INFO_ECLR* PLC_TASK_9;

        [AT(LocationPrefix.Input, "TASK_INFO_ECLR", 6152)]
        [ReadOnly()]
        public static unsafe TASK_INFO_ECLR* PLC_TASK_10;

        [AT(LocationPrefix.Input, "TASK_INFO_ECLR", 6280)]
        [ReadOnly()]
        public static unsafe TASK_INFO_ECLR* PLC_TASK_11;

        [AT(LocationPrefix.Input, "TASK_INFO_ECLR", 6408)]
        [ReadOnly()]
        public static unsafe TASK_INFO_ECLR* PLC_TASK_12;

        [AT(LocationPrefix.Input, "TASK_INFO_ECLR", 6536)]
        [ReadOnly()]
        public static unsafe TASK_INFO_ECLR* PLC_TASK_13;

        [AT(LocationPrefix.Input, "TASK_INFO_ECLR", 6664)]
        [ReadOnly()]
        public static unsafe TASK_INFO_ECLR* PLC_TASK_14;

        [AT(LocationPrefix.Input, "TASK_INFO_ECLR", 6792)]
        [ReadOnly()]
        public static unsafe TASK_INFO_ECLR* PLC_TASK_15;

        /// <summary>
        /// The last record starts at 6920 = 5000 + 15 * 128, so the sixteen records cover 5000 up
        /// to 7047.
        /// </summary>
        [AT(LocationPrefix.Input, "TASK_INFO_ECLR", 6920)]
        [ReadOnly()]
        public static unsafe TASK_INFO_ECLR* PLC_TASK_16;

        /// <summary>
        /// These use the Memory prefix and lack ReadOnly, unlike the status pointers above. ctor
        /// builds each struct in place after its pointer is set. Declared offsets step by 24:
        /// 65536, 65560, 65584, 65608, 65632.
        /// </summary>
        [AT(LocationPrefix.Memory, "SYS_TIMING_INFO", 65536)]
        public static unsafe SYS_TIMING_INFO* ISR_TIMING;

        /// <summary>
        /// 65560 - 65536 = 24, so each timing record spans 24 bytes.
        /// </summary>
        [AT(LocationPrefix.Memory, "SYS_TIMING_INFO", 65560)]
        public static unsafe SYS_TIMING_INFO* ISR_EVT_TIMING;

        [AT(LocationPrefix.Memory, "SYS_TIMING_INFO", 65584)]
        public static unsafe SYS_TIMING_INFO* HIGH_EVT_TIMING;

        [AT(LocationPrefix.Memory, "SYS_TIMING_INFO", 65608)]
        public static unsafe SYS_TIMING_INFO* LOW_EVT_TIMING;

        /// <summary>
        /// 65632 = 65536 + 4 * 24, the fifth and last timing record.
        /// </summary>
        [AT(LocationPrefix.Memory, "SYS_TIMING_INFO", 65632)]
        public static unsafe SYS_TIMING_INFO* ALM_EVT_TIMING;

        /// <summary>
        /// These motion objects have no AT attribute and so no fixed address. ctor calls ctor on
        /// each of them in turn, and they should not be used before that.
        /// </summary>
        public static AXIS_REF GOL_TRANS;
        public static AXIS_REF GOL_ROT;
        public static AXIS_REF DEF_TRANS;
        public static AXIS_REF DEF_ROT;
        public static AXIS_REF MID_ROT;
        public static AXIS_REF MID_TRANS;
        public static AXIS_REF FWD_TRANS;
        public static AXIS_REF FWD_ROT;
        /// <summary>
        /// Position arrays, also without a location; ctor initializes POS_X_ARRAY and then
        /// POS_Y_ARRAY.
        /// </summary>
        public static PositionArray POS_X_ARRAY;
        public static PositionArray POS_Y_ARRAY;
        /// <summary>
        /// Sixteen digital inputs are packed into bytes 61504 and 61505. Input n sits at byte 61504
        /// + n / 8, bit n % 8; for example, MO1_DI_10 is byte 61505, bit 2.
        /// </summary>
        [AT(LocationPrefix.PhysicalInput, "BOOL", 61504, 0)]
        public static bool MO1_DI_00;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 61504, 1)]
        public static bool MO1_DI_01;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 61504, 2)]
        public static bool MO1_DI_02;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 61504, 3)]
        public static bool MO1_DI_03;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 61504, 4)]
        public static bool MO1_DI_04;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 61504, 5)]
        public static bool MO1_DI_05;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 61504, 6)]
        public static bool MO1_DI_06;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 61504, 7)]
        public static bool MO1_DI_07;
        /// <summary>
        /// Inputs 08 to 15 move to the second byte, 61505, bits 0 to 7.
        /// </summary>
        [AT(LocationPrefix.PhysicalInput, "BOOL", 61505, 0)]
        public static bool MO1_DI_08;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 61505, 1)]
        public static bool MO1_DI_09;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 61505, 2)]
        public static bool MO1_DI_10;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 61505, 3)]
        public static bool MO1_DI_11;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 61505, 4)]
        public static bool MO1_DI_12;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 61505, 5)]
        public static bool MO1_DI_13;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 61505, 6)]
        public static bool MO1_DI_14;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 61505, 7)]
        public static bool MO1_DI_15;
        /// <summary>
        /// The outputs reuse the same byte and bit numbers as the inputs, and only the
        /// PhysicalOutput prefix tells them apart. MO1_DO_00 and MO1_DI_00 are both 61504 bit 0 in
        /// different address spaces.
        /// </summary>
        [AT(LocationPrefix.PhysicalOutput, "BOOL", 61504, 0)]
        public static bool MO1_DO_00;
        [AT(LocationPrefix.PhysicalOutput, "BOOL", 61504, 1)]
        public static bool MO1_DO_01;
        [AT(LocationPrefix.PhysicalOutput, "BOOL", 61504, 2)]
        public static bool MO1_DO_02;
        [AT(LocationPrefix.PhysicalOutput, "BOOL", 61504, 3)]
        public static bool MO1_DO_03;
        [AT(LocationPrefix.PhysicalOutput, "BOOL", 61504, 4)]
        public static bool MO1_DO_04;
        [AT(LocationPrefix.PhysicalOutput, "BOOL", 61504, 5)]
        public static bool MO1_DO_05;
        [AT(LocationPrefix.PhysicalOutput, "BOOL", 61504, 6)]
        public static bool MO1_DO_06;
        [AT(LocationPrefix.PhysicalOutput, "BOOL", 61504, 7)]
        public static bool MO1_DO_07;
        /// <summary>
        /// Outputs 08 to 15 occupy byte 61505, bits 0 to 7, the same mapping rule as the inputs.
        /// </summary>
        [AT(LocationPrefix.PhysicalOutput, "BOOL", 61505, 0)]
        public static bool MO1_DO_08;
        [AT(LocationPrefix.PhysicalOutput, "BOOL", 61505, 1)]
        public static bool MO1_DO_09;
        [AT(LocationPrefix.PhysicalOutput, "BOOL", 61505, 2)]
        public static bool MO1_DO_10;
        [AT(LocationPrefix.PhysicalOutput, "BOOL", 61505, 3)]
        public static bool MO1_DO_11;
        [AT(LocationPrefix.PhysicalOutput, "BOOL", 61505, 4)]
        public static bool MO1_DO_12;
        [AT(LocationPrefix.PhysicalOutput, "BOOL", 61505, 5)]
        public static bool MO1_DO_13;
        [AT(LocationPrefix.PhysicalOutput, "BOOL", 61505, 6)]
        public static bool MO1_DO_14;
        [AT(LocationPrefix.PhysicalOutput, "BOOL", 61505, 7)]
        public static bool MO1_DO_15;
        /// <summary>
        /// A further motion object with no location; it is the last item ctor initializes.
        /// </summary>
        public static AXIS_REF AXIS;
        /// <summary>
        /// Declared as UINT and held in a ushort. Ypos_G follows 2 bytes later at 32782, matching
        /// the 16-bit width.
        /// </summary>
        [AT(LocationPrefix.PhysicalInput, "UINT", 32780)]
        public static ushort Xpos_G;
        [AT(LocationPrefix.PhysicalInput, "UINT", 32782)]
        public static ushort Ypos_G;
        /// <summary>
        /// These doubles have no location and ctor never sets them, so they keep the static default
        /// of 0.0 until other code writes them.
        /// </summary>
        public static double Y_POSITION;
        public static double X_POSITION;
        /// <summary>
        /// A 16-bit WORD at physical input 32800, stored as ushort, so its bits keep their raw
        /// values.
        /// </summary>
        [AT(LocationPrefix.PhysicalInput, "WORD", 32800)]
        public static ushort cogstat;

        /// <summary>
        /// Each axis block from AX3 to AX10 has the same layout relative to a base byte B. Inputs
        /// sit at B bits 0,1,2,6,7; B+1 bits 0,1,2,4,5,6,7; and B+4 bits 0,1,3,4,7. Outputs sit at
        /// B bits 0 to 2. For AX3, B is 53376.
        /// </summary>
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53376, 0)]
        public static bool AX3_SI1_POT;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53376, 1)]
        public static bool AX3_SI2_NOT;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53376, 2)]
        public static bool AX3_SI3_DEC;
        /// <summary>
        /// Bits 3 to 5 of byte B are not bound, so the next flag jumps to bit 6.
        /// </summary>
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53376, 6)]
        public static bool AX3_SI4_EXT1;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53376, 7)]
        public static bool AX3_SI5_EXT2;
        /// <summary>
        /// Byte B+1 begins here. Bit 3 of this byte is not bound either.
        /// </summary>
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53377, 0)]
        public static bool AX3_SI6_EXT3;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53377, 1)]
        public static bool AX3_BRK;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53377, 2)]
        public static bool AX3_HBB;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53377, 4)]
        public static bool AX3_SI0_IO12;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53377, 5)]
        public static bool AX3_SI1_IO13;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53377, 6)]
        public static bool AX3_SI2_IO14;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53377, 7)]
        public static bool AX3_SI3_IO15;
        /// <summary>
        /// The status flags skip to B+4 (53380 for AX3), leaving bytes B+2 and B+3 unbound. Bits 2,
        /// 5 and 6 of B+4 are also not bound.
        /// </summary>
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53380, 0)]
        public static bool AX3_ALM;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53380, 1)]
        public static bool AX3_WARNG;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53380, 3)]
        public static bool AX3_SVON;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53380, 4)]
        public static bool AX3_PON;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53380, 7)]
        public static bool AX3_PSET;
        /// <summary>
        /// Outputs use the same base byte B as the first inputs, but under PhysicalOutput, bits 0
        /// to 2.
        /// </summary>
        [AT(LocationPrefix.PhysicalOutput, "BOOL", 53376, 0)]
        public static bool AX3_SO1;
        [AT(LocationPrefix.PhysicalOutput, "BOOL", 53376, 1)]
        public static bool AX3_SO2;
        [AT(LocationPrefix.PhysicalOutput, "BOOL", 53376, 2)]
        public static bool AX3_SO3;
        /// <summary>
        /// AX4 uses B = 53440 = 53376 + 64. Each next axis adds another 64 bytes.
        /// </summary>
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53440, 0)]
        public static bool AX4_SI1_POT;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53440, 1)]
        public static bool AX4_SI2_NOT;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53440, 2)]
        public static bool AX4_SI3_DEC;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53440, 6)]
        public static bool AX4_SI4_EXT1;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53440, 7)]
        public static bool AX4_SI5_EXT2;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53441, 0)]
        public static bool AX4_SI6_EXT3;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53441, 1)]
        public static bool AX4_BRK;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53441, 2)]
        public static bool AX4_HBB;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53441, 4)]
        public static bool AX4_SI0_IO12;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53441, 5)]
        public static bool AX4_SI1_IO13;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53441, 6)]
        public static bool AX4_SI2_IO14;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53441, 7)]
        public static bool AX4_SI3_IO15;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53444, 0)]
        public static bool AX4_ALM;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53444, 1)]
        public static bool AX4_WARNG;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53444, 3)]
        public static bool AX4_SVON;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53444, 4)]
        public static bool AX4_PON;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53444, 7)]
        public static bool AX4_PSET;
        [AT(LocationPrefix.PhysicalOutput, "BOOL", 53440, 0)]
        public static bool AX4_SO1;
        [AT(LocationPrefix.PhysicalOutput, "BOOL", 53440, 1)]
        public static bool AX4_SO2;
        [AT(LocationPrefix.PhysicalOutput, "BOOL", 53440, 2)]
        public static bool AX4_SO3;
        /// <summary>
        /// AX5 uses B = 53504 = 53376 + 2 * 64.
        /// </summary>
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53504, 0)]
        public static bool AX5_SI1_POT;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53504, 1)]
        public static bool AX5_SI2_NOT;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53504, 2)]
        public static bool AX5_SI3_DEC;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53504, 6)]
        public static bool AX5_SI4_EXT1;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53504, 7)]
        public static bool AX5_SI5_EXT2;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53505, 0)]
        public static bool AX5_SI6_EXT3;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53505, 1)]
        public static bool AX5_BRK;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53505, 2)]
        public static bool AX5_HBB;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53505, 4)]
        public static bool AX5_SI0_IO12;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53505, 5)]
        public static bool AX5_SI1_IO13;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53505, 6)]
        public static bool AX5_SI2_IO14;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53505, 7)]
        public static bool AX5_SI3_IO15;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53508, 0)]
        public static bool AX5_ALM;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53508, 1)]
        public static bool AX5_WARNG;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53508, 3)]
        public static bool AX5_SVON;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53508, 4)]
        public static bool AX5_PON;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53508, 7)]
        public static bool AX5_PSET;
        [AT(LocationPrefix.PhysicalOutput, "BOOL", 53504, 0)]
        public static bool AX5_SO1;
        [AT(LocationPrefix.PhysicalOutput, "BOOL", 53504, 1)]
        public static bool AX5_SO2;
        [AT(LocationPrefix.PhysicalOutput, "BOOL", 53504, 2)]
        public static bool AX5_SO3;
        /// <summary>
        /// AX6 uses B = 53568 = 53376 + 3 * 64.
        /// </summary>
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53568, 0)]
        public static bool AX6_SI1_POT;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53568, 1)]
        public static bool AX6_SI2_NOT;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53568, 2)]
        public static bool AX6_SI3_DEC;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53568, 6)]
        public static bool AX6_SI4_EXT1;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53568, 7)]
        public static bool AX6_SI5_EXT2;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53569, 0)]
        public static bool AX6_SI6_EXT3;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53569, 1)]
        public static bool AX6_BRK;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53569, 2)]
        public static bool AX6_HBB;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53569, 4)]
        public static bool AX6_SI0_IO12;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53569, 5)]
        public static bool AX6_SI1_IO13;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53569, 6)]
        public static bool AX6_SI2_IO14;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53569, 7)]
        public static bool AX6_SI3_IO15;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53572, 0)]
        public static bool AX6_ALM;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53572, 1)]
        public static bool AX6_WARNG;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53572, 3)]
        public static bool AX6_SVON;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53572, 4)]
        public static bool AX6_PON;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53572, 7)]
        public static bool AX6_PSET;
        [AT(LocationPrefix.PhysicalOutput, "BOOL", 53568, 0)]
        public static bool AX6_SO1;
        [AT(LocationPrefix.PhysicalOutput, "BOOL", 53568, 1)]
        public static bool AX6_SO2;
        [AT(LocationPrefix.PhysicalOutput, "BOOL", 53568, 2)]
        public static bool AX6_SO3;
        /// <summary>
        /// AX7 uses B = 53632 = 53376 + 4 * 64.
        /// </summary>
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53632, 0)]
        public static bool AX7_SI1_POT;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53632, 1)]
        public static bool AX7_SI2_NOT;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53632, 2)]
        public static bool AX7_SI3_DEC;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53632, 6)]
        public static bool AX7_SI4_EXT1;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53632, 7)]
        public static bool AX7_SI5_EXT2;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53633, 0)]
        public static bool AX7_SI6_EXT3;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53633, 1)]
        public static bool AX7_BRK;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53633, 2)]
        public static bool AX7_HBB;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53633, 4)]
        public static bool AX7_SI0_IO12;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53633, 5)]
        public static bool AX7_SI1_IO13;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53633, 6)]
        public static bool AX7_SI2_IO14;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53633, 7)]
        public static bool AX7_SI3_IO15;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53636, 0)]
        public static bool AX7_ALM;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53636, 1)]
        public static bool AX7_WARNG;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53636, 3)]
        public static bool AX7_SVON;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53636, 4)]
        public static bool AX7_PON;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53636, 7)]
        public static bool AX7_PSET;
        [AT(LocationPrefix.PhysicalOutput, "BOOL", 53632, 0)]
        public static bool AX7_SO1;
        [AT(LocationPrefix.PhysicalOutput, "BOOL", 53632, 1)]
        public static bool AX7_SO2;
        [AT(LocationPrefix.PhysicalOutput, "BOOL", 53632, 2)]
        public static bool AX7_SO3;
        /// <summary>
        /// AX8 uses B = 53696 = 53376 + 5 * 64.
        /// </summary>
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53696, 0)]
        public static bool AX8_SI1_POT;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53696, 1)]
        public static bool AX8_SI2_NOT;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53696, 2)]
        public static bool AX8_SI3_DEC;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53696, 6)]
        public static bool AX8_SI4_EXT1;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53696, 7)]
        public static bool AX8_SI5_EXT2;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53697, 0)]
        public static bool AX8_SI6_EXT3;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53697, 1)]
        public static bool AX8_BRK;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53697, 2)]
        public static bool AX8_HBB;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53697, 4)]
        public static bool AX8_SI0_IO12;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53697, 5)]
        public static bool AX8_SI1_IO13;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53697, 6)]
        public static bool AX8_SI2_IO14;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53697, 7)]
        public static bool AX8_SI3_IO15;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53700, 0)]
        public static bool AX8_ALM;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53700, 1)]
        public static bool AX8_WARNG;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53700, 3)]
        public static bool AX8_SVON;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53700, 4)]
        public static bool AX8_PON;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53700, 7)]
        public static bool AX8_PSET;
        [AT(LocationPrefix.PhysicalOutput, "BOOL", 53696, 0)]
        public static bool AX8_SO1;
        [AT(LocationPrefix.PhysicalOutput, "BOOL", 53696, 1)]
        public static bool AX8_SO2;
        [AT(LocationPrefix.PhysicalOutput, "BOOL", 53696, 2)]
        public static bool AX8_SO3;
        /// <summary>
        /// AX9 uses B = 53760 = 53376 + 6 * 64.
        /// </summary>
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53760, 0)]
        public static bool AX9_SI1_POT;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53760, 1)]
        public static bool AX9_SI2_NOT;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53760, 2)]
        public static bool AX9_SI3_DEC;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53760, 6)]
        public static bool AX9_SI4_EXT1;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53760, 7)]
        public static bool AX9_SI5_EXT2;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53761, 0)]
        public static bool AX9_SI6_EXT3;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53761, 1)]
        public static bool AX9_BRK;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53761, 2)]
        public static bool AX9_HBB;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53761, 4)]
        public static bool AX9_SI0_IO12;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53761, 5)]
        public static bool AX9_SI1_IO13;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53761, 6)]
        public static bool AX9_SI2_IO14;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53761, 7)]
        public static bool AX9_SI3_IO15;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53764, 0)]
        public static bool AX9_ALM;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53764, 1)]
        public static bool AX9_WARNG;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53764, 3)]
        public static bool AX9_SVON;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53764, 4)]
        public static bool AX9_PON;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53764, 7)]
        public static bool AX9_PSET;
        [AT(LocationPrefix.PhysicalOutput, "BOOL", 53760, 0)]
        public static bool AX9_SO1;
        [AT(LocationPrefix.PhysicalOutput, "BOOL", 53760, 1)]
        public static bool AX9_SO2;
        [AT(LocationPrefix.PhysicalOutput, "BOOL", 53760, 2)]
        public static bool AX9_SO3;
        /// <summary>
        /// AX10 uses B = 53824 = 53376 + 7 * 64, the last block declared.
        /// </summary>
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53824, 0)]
        public static bool AX10_SI1_POT;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53824, 1)]
        public static bool AX10_SI2_NOT;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53824, 2)]
        public static bool AX10_SI3_DEC;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53824, 6)]
        public static bool AX10_SI4_EXT1;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53824, 7)]
        public static bool AX10_SI5_EXT2;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53825, 0)]
        public static bool AX10_SI6_EXT3;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53825, 1)]
        public static bool AX10_BRK;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53825, 2)]
        public static bool AX10_HBB;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53825, 4)]
        public static bool AX10_SI0_IO12;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53825, 5)]
        public static bool AX10_SI1_IO13;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53825, 6)]
        public static bool AX10_SI2_IO14;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53825, 7)]
        public static bool AX10_SI3_IO15;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53828, 0)]
        public static bool AX10_ALM;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53828, 1)]
        public static bool AX10_WARNG;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53828, 3)]
        public static bool AX10_SVON;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53828, 4)]
        public static bool AX10_PON;
        [AT(LocationPrefix.PhysicalInput, "BOOL", 53828, 7)]
        public static bool AX10_PSET;
        [AT(LocationPrefix.PhysicalOutput, "BOOL", 53824, 0)]
        public static bool AX10_SO1;
        [AT(LocationPrefix.PhysicalOutput, "BOOL", 53824, 1)]
        public static bool AX10_SO2;
        [AT(LocationPrefix.PhysicalOutput, "BOOL", 53824, 2)]
        public static bool AX10_SO3;
        /// <summary>
        /// Sets every pointer field to a data-area base plus a byte offset, then initializes the
        /// timing structs through those pointers and the value-typed globals directly. The order
        /// matters because the timing ctors dereference pointers that are null until assigned above
        /// them.
        /// </summary>
        public static unsafe void ctor()
        {
            // The pointer is cast to byte* before adding, so each offset counts in bytes and not
            // in units of the target type.
            ResGlobalVars.PLC_SYS_TICK_CNT = (int*)((byte*)__DataAreas.M1_00000000_00000010 + 0);
            ResGlobalVars.PLC_TASK_DEFINED = (short*)((byte*)__DataAreas.M1_00000000_00000010 + 4);
            // sizeof(byte) is 1, so 16 * sizeof(byte) is just 16; the bool flags are one byte
            // each.
            ResGlobalVars.PLCMODE_ON = (bool*)((byte*)__DataAreas.M1_000007d0_00000040 + 16 * sizeof(byte));
            ResGlobalVars.PLCMODE_LOADING = (bool*)((byte*)__DataAreas.M1_000007d0_00000040 + 17 * sizeof(byte));
            // These mode flags live in the same area as the tick counter, at offsets 6, 7 and 8,
            // matching their AT byte numbers.
            ResGlobalVars.PLCMODE_STOP = (bool*)((byte*)__DataAreas.M1_00000000_00000010 + 6 * sizeof(byte));
            ResGlobalVars.PLCMODE_RUN = (bool*)((byte*)__DataAreas.M1_00000000_00000010 + 7 * sizeof(byte));
            ResGlobalVars.PLCMODE_HALT = (bool*)((byte*)__DataAreas.M1_00000000_00000010 + 8 * sizeof(byte));
            // Switches to the second status area; every offset from here through
            // PLCDEBUG_POWERFLOW is relative to it.
            ResGlobalVars.PLC_TICKS_PER_SEC = (short*)((byte*)__DataAreas.M1_000007d0_00000040 + 0);
            ResGlobalVars.PLC_MAX_ERRORS = (int*)((byte*)__DataAreas.M1_000007d0_00000040 + 4);
            ResGlobalVars.PLC_ERRORS = (int*)((byte*)__DataAreas.M1_000007d0_00000040 + 8);
            ResGlobalVars.PLC_TASK_AVAILABLE = (short*)((byte*)__DataAreas.M1_000007d0_00000040 + 12);
            ResGlobalVars.PLC_SYSTASK_AVAILABLE = (short*)((byte*)__DataAreas.M1_000007d0_00000040 + 16);
            ResGlobalVars.PLCDEBUG_FORCE = (bool*)((byte*)__DataAreas.M1_000007d0_00000040 + 18 * sizeof(byte));
            ResGlobalVars.PLCDEBUG_BPSET = (bool*)((byte*)__DataAreas.M1_000007d0_00000040 + 19 * sizeof(byte));
            ResGlobalVars.PLCDEBUG_POWERFLOW = (bool*)((byte*)__DataAreas.M1_000007d0_00000040 + 20 * sizeof(byte));
            // Tasks 1 to 4 each take offset 0 of a separate area, one area per task record.
            ResGlobalVars.PLC_TASK_1 = (TASK_INFO_ECLR*)((byte*)__DataAreas.M1_00001388_00000080 + 0);
            ResGlobalVars.PLC_TASK_2 = (TASK_INFO_ECLR*)((byte*)__DataAreas.M1_00001408_00000080 + 0);
            ResGlobalVars.PLC_TASK_3 = (TASK_INFO_ECLR*)((byte*)__DataAreas.M1_00001488_00000080 + 0);
            ResGlobalVars.PLC_TASK_4 = (TASK_INFO_ECLR*)((byte*)__DataAreas.M1_00001508_00000080 + 0);
            ResGlobalVars.PLC_TASK_5 = (TASK_INFO_ECLR*)((byte*)__DataAreas.M1_00001508_00000080 + 0);
            ResGlobalVars.PLC_TASK_6 = (TASK_INFO_ECLR*)((byte*)__DataAreas.M1_00001508_00000080 + 0);
            ResGlobalVars.PLC_TASK_7 = (TASK_INFO_ECLR*)((byte*)__DataAreas.M1_00001508_00000080 + 0);
            ResGlobalVars.PLC_TASK_8 = (TASK_INFO_ECLR*)((byte*)__DataAreas.M1_00001508_00000080 + 0);
            ResGlobalVars.PLC_TASK_9 = (TASK_INFO_ECLR*)((byte*)__DataAreas.M1_00001508_00000080 + 0);
            ResGlobalVars.PLC_TASK_10 = (TASK_INFO_ECLR*)((byte*)__DataAreas.M1_00001508_00000080 + 0);
            ResGlobalVars.PLC_TASK_11 = (TASK_INFO_ECLR*)((byte*)__DataAreas.M1_00001508_00000080 + 0);
            ResGlobalVars.PLC_TASK_12 = (TASK_INFO_ECLR*)((byte*)__DataAreas.M1_00001508_00000080 + 0);
            ResGlobalVars.PLC_TASK_13 = (TASK_INFO_ECLR*)((byte*)__DataAreas.M1_00001508_00000080 + 0);
            ResGlobalVars.PLC_TASK_14 = (TASK_INFO_ECLR*)((byte*)__DataAreas.M1_00001508_00000080 + 0);
            ResGlobalVars.PLC_TASK_15 = (TASK_INFO_ECLR*)((byte*)__DataAreas.M1_00001508_00000080 + 0);
            ResGlobalVars.PLC_TASK_16 = (TASK_INFO_ECLR*)((byte*)__DataAreas.M1_00001508_00000080 + 0);
            // The timing pointers are assigned before any of the in-place ctor calls below, since
            // those calls go through the pointers.
            ResGlobalVars.ISR_TIMING = (SYS_TIMING_INFO*)((byte*)__DataAreas.M3_00010000_00000018 + 0);
            ResGlobalVars.ISR_EVT_TIMING = (SYS_TIMING_INFO*)((byte*)__DataAreas.M3_00010018_00000018 + 0);
            ResGlobalVars.HIGH_EVT_TIMING = (SYS_TIMING_INFO*)((byte*)__DataAreas.M3_00010030_00000018 + 0);
            ResGlobalVars.LOW_EVT_TIMING = (SYS_TIMING_INFO*)((byte*)__DataAreas.M3_00010048_00000018 + 0);
            ResGlobalVars.ALM_EVT_TIMING = (SYS_TIMING_INFO*)((byte*)__DataAreas.M3_00010060_00000018 + 0);
            (*ISR_TIMING).ctor();
            (*ISR_EVT_TIMING).ctor();
            (*HIGH_EVT_TIMING).ctor();
            (*LOW_EVT_TIMING).ctor();
            (*ALM_EVT_TIMING).ctor();
            // Initialized directly as static fields, not through pointers, so they do not depend
            // on any data area.
            GOL_TRANS.ctor();
            GOL_ROT.ctor();
            DEF_TRANS.ctor();
            DEF_ROT.ctor();
            MID_ROT.ctor();
            MID_TRANS.ctor();
            FWD_TRANS.ctor();
            FWD_ROT.ctor();
            // The two position arrays come after the axis references and before AXIS. Nothing here
            // reads them, so this order imposes no dependency.
            POS_X_ARRAY.ctor();
            POS_Y_ARRAY.ctor();
            AXIS.ctor();
        }
        /// <summary>
        /// Has an empty body, so calling it changes no state; all setup happens in ctor.
        /// </summary>
        public static void __Init()
        {
        }
        /// <summary>
        /// Also empty; it resets nothing, and the pointers and initialized objects keep their
        /// values.
        /// </summary>
        public static void __RInit()
        {
        }
        /// <summary>
        /// Empty as well; unlike ctor, it assigns no pointers and constructs nothing.
        /// </summary>
        public static void rctor()
        {
        }
    }
}
