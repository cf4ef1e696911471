/*
 * Starts the resource the way the example host does and checks it through reflection and raw
 * pointers into the blocks of RuntimeMemory. The tests confirm that each data-area field and
 * pointer global points where its name or AT attribute says, and that values written into the
 * blocks read back through the globals. The physical-I/O test reads only attributes and never
 * starts the resource. The blocks are static and shared by every test, so each test writes the
 * bytes it reads before it asserts on them.
 */
using System;
using System.Iec61131Lib;
using System.Linq;
using System.Reflection;
using Eclr.Pcos;
using ProConOS_eCLR;
using Xunit;

namespace Resource.Tests
{
    public unsafe class ResourceTests
    {
        // As the controller runtime starts the resource.
        static void Start()
        {
            // Data areas first, then the globals, the same order the example host uses. Every test
            // that calls Start runs both constructors again.
            __DataAreas.ctor();
            ResGlobalVars.ctor();
        }

        [Fact]
        public void StartUp_PointsAreasAndGlobalsAtTheirAddresses_AndStatusReadsWhatTheRuntimeWrites()
        {
            Start();
            byte*[] areas = { RuntimeMemory.M1, RuntimeMemory.M2, RuntimeMemory.M3 };
            foreach (FieldInfo area in typeof(__DataAreas).GetFields())
            {
                // M1_00001388_00000080: area M1, start 0x1388
                string[] name = area.Name.Split('_');
                // The digit after 'M' picks the block and the second part is the hex start offset.
                // For example, M3_00010000_… gives areas['3' - '1'] = areas[2] = M3, plus 0x10000.
                // The size part is not checked.
                byte* expected = areas[name[0][1] - '1'] + Convert.ToInt32(name[1], 16);
                Assert.True(expected == Pointer.Unbox(area.GetValue(null)), area.Name);
            }
            foreach (FieldInfo global in typeof(ResGlobalVars).GetFields().Where(f => f.FieldType.IsPointer))
            {
                ATAttribute at = global.GetCustomAttribute<ATAttribute>();
                // Substring(9) drops the 9-character "PLC_TASK_" prefix. Tasks numbered 5 and up
                // must all point at M1 + 5384 rather than their AT address. A name whose tail does
                // not parse as a number falls back to its AT address.
                bool dummyTask = global.Name.StartsWith("PLC_TASK_") && int.TryParse(global.Name.Substring(9), out int task) && task >= 5;
                byte* expected = (at.Prefix == LocationPrefix.Input ? RuntimeMemory.M1 : RuntimeMemory.M3) + (dummyTask ? 5384 : at.Address);
                Assert.True(expected == Pointer.Unbox(global.GetValue(null)), global.Name);
            }

            *(int*)RuntimeMemory.M1 = 123456;
            // The test expects PLCMODE_RUN to read byte 7 while PLCMODE_STOP reads a byte that is
            // still zero.
            RuntimeMemory.M1[7] = 1;
            *(int*)(RuntimeMemory.M1 + 2008) = 3;
            Assert.Equal(123456, *ResGlobalVars.PLC_SYS_TICK_CNT);
            Assert.True(*ResGlobalVars.PLCMODE_RUN);
            Assert.False(*ResGlobalVars.PLCMODE_STOP);
            Assert.Equal(3, *ResGlobalVars.PLC_ERRORS);
        }

        [Fact]
        public void TaskInfo_SlotRecordReadsFieldByField_DummyTasksShareOneSlot_NameLimitIs35()
        {
            Start();
            Assert.Equal(128, sizeof(TASK_INFO_ECLR));
            string[] layout = ("TaskStack 0 TaskPrio 2 TaskPeriod_us 4 TaskWatchdog_us 8 TaskPeriod 12 TaskWatchdog 14 "
                + "MinDuration_us 16 MaxDuration_us 20 CurDuration_us 24 MinDelay_us 28 MaxDelay_us 32 CurDelay_us 36 "
                + "MinDuration 40 MaxDuration 42 CurDuration 44 MinDelay 46 MaxDelay 48 CurDelay 50 unused_1 52 "
                + "unused_2 56 unused_3 60 unused_4 64 unused_5 68 unused_6 72 unused_7 76 unused_8 80 unused_9 84").Split(' ');
            byte* slot2 = RuntimeMemory.M1 + 5128;
            for (int i = 0; i < layout.Length; i += 2)
            {
                int offset = int.Parse(layout[i + 1]);
                // Each field gets its own offset plus one, written at the width of its declared
                // type. TaskPrio at 2 gets 3, and TaskPeriod_us at 4 gets 5, so a field read from
                // the wrong offset shows up as a wrong value.
                if (typeof(TASK_INFO_ECLR).GetField(layout[i]).FieldType == typeof(short))
                    *(short*)(slot2 + offset) = (short)(offset + 1);
                else
                    *(int*)(slot2 + offset) = offset + 1;
            }
            *(ushort*)(slot2 + 88) = 20;

            // Boxing a copy of the slot lets reflection read every field. Convert.ToInt32 compares
            // short and int fields alike. The 20 written at offset 88 must come back as the task
            // name's maximum length.
            object record = *ResGlobalVars.PLC_TASK_2;
            for (int i = 0; i < layout.Length; i += 2)
                Assert.Equal(int.Parse(layout[i + 1]) + 1, Convert.ToInt32(typeof(TASK_INFO_ECLR).GetField(layout[i]).GetValue(record)));
            Assert.Equal(20, ResGlobalVars.PLC_TASK_2->TaskName.s.maximumLength);

            *(short*)(RuntimeMemory.M1 + 5384) = 9;
            // TaskStack sits at offset 0, so a value written at the shared dummy slot shows
            // through PLC_TASK_9.
            Assert.Equal(9, ResGlobalVars.PLC_TASK_9->TaskStack);

            // Both ctor and rctor, run on a zeroed record, must set the name limit to 35.
            TASK_INFO_ECLR fresh = default, again = default;
            fresh.ctor();
            again.rctor();
            Assert.Equal(35, fresh.TaskName.s.maximumLength);
            Assert.Equal(35, again.TaskName.s.maximumLength);
        }

        [Fact]
        public void SystemTiming_BlockReadsFieldByFieldInOrder()
        {
            Start();
            Assert.Equal(24, sizeof(SYS_TIMING_INFO));
            // 65584 is M3 + 0x10030, the HighSpeedEvtTimingDrv pointer. Writing 100000 + i into
            // the six words checks that the fields come in declaration order with no padding.
            uint* block = (uint*)(RuntimeMemory.M3 + 65584);
            for (uint i = 0; i < 6; i++)
                block[i] = 100000 + i;
            SYS_TIMING_INFO t = *ResGlobalVars.HIGH_EVT_TIMING;
            Assert.Equal(new uint[] { 100000, 100001, 100002, 100003, 100004, 100005 },
                new[] { t.CurDuration_us, t.MinDuration_us, t.MaxDuration_us, t.CumulativeDuration_us, t.CyclicPeriod_us, t.Reserved1 });
        }

        static string Values<T>() where T : struct, Enum
        {
            // Produces "Int16: Aborting=0 Buffered=1 …", so a single assertion checks both the
            // underlying type and every name and value.
            return Enum.GetUnderlyingType(typeof(T)).Name + ": " + string.Join(" ", Enum.GetValues<T>().Select(v => $"{v}={Convert.ToInt64(v)}"));
        }

        [Fact]
        public void MotionData_LastPositionStaysInsideItsArray_EnumsKeepShortValues()
        {
            Start();
            int last = PositionArray.UB - PositionArray.LB;
            Assert.Equal((last + 1) * sizeof(double), sizeof(PositionArray));
            // fixed pins the static field while its address is taken for the write through the
            // last index.
            fixed (double* anchor = &ResGlobalVars.POS_X_ARRAY.Anchor)
                anchor[last] = 9.5;
            // Copying the struct and reading the last element from the copy shows that the element
            // lies inside the struct's own size.
            PositionArray copy = ResGlobalVars.POS_X_ARRAY;
            Assert.Equal(9.5, (&copy.Anchor)[last]);
            Assert.Equal(2, sizeof(AXIS_REF));

            Assert.Equal("Int16: Aborting=0 Buffered=1 BlendingLow=2 BlendingPrevious=3 BlendingNext=4 BlendingHigh=5", Values<MC_BufferMode>());
            Assert.Equal("Int16: positive_direction=0 shortest_way=1 negative_direction=2 current_direction=3", Values<MC_Direction>());
        }

        [Fact]
        public void PhysicalIo_AtAttributesFollowTheModuleAndAxisLayout()
        {
            (LocationPrefix, int, int) At(string name)
            {
                ATAttribute at = typeof(ResGlobalVars).GetField(name).GetCustomAttribute<ATAttribute>();
                return (at.Prefix, at.Address, at.Bit);
            }
            for (int i = 0; i < 16; i++)
            {
                // Bit i sits in byte i / 8 at position i % 8. For example, MO1_DI_10 is byte
                // 61505, bit 2.
                Assert.Equal((LocationPrefix.PhysicalInput, 61504 + i / 8, i % 8), At($"MO1_DI_{i:00}"));
                Assert.Equal((LocationPrefix.PhysicalOutput, 61504 + i / 8, i % 8), At($"MO1_DO_{i:00}"));
            }

            // Signal, byte in the axis block and bit; the outputs follow the inputs.
            string[] block = ("SI1_POT 0 0 SI2_NOT 0 1 SI3_DEC 0 2 SI4_EXT1 0 6 SI5_EXT2 0 7 SI6_EXT3 1 0 BRK 1 1 HBB 1 2 "
                + "SI0_IO12 1 4 SI1_IO13 1 5 SI2_IO14 1 6 SI3_IO15 1 7 ALM 4 0 WARNG 4 1 SVON 4 3 PON 4 4 PSET 4 7 "
                + "SO1 0 0 SO2 0 1 SO3 0 2").Split(' ');
            // Fields starting "AX" whose third character is not 'I' must number 20 signals times 8
            // axes.
            Assert.Equal(20 * 8, typeof(ResGlobalVars).GetFields().Count(f => f.Name.StartsWith("AX") && f.Name[2] != 'I'));
            for (int n = 3; n <= 10; n++)
                for (int i = 0; i < block.Length; i += 3)
                {
                    LocationPrefix prefix = block[i].StartsWith("SO") ? LocationPrefix.PhysicalOutput : LocationPrefix.PhysicalInput;
                    // Each axis takes a 64-byte block starting at 53376 for AX3. For example,
                    // AX4_ALM is 53376 + 64 + 4 = 53444, bit 0.
                    int address = 53376 + (n - 3) * 64 + int.Parse(block[i + 1]);
                    Assert.Equal((prefix, address, int.Parse(block[i + 2])), At($"AX{n}_{block[i]}"));
                }

            // Ypos_G must start two bytes after Xpos_G.
            Assert.Equal(At("Xpos_G").Item2 + 2, At("Ypos_G").Item2);
        }
    }
}
