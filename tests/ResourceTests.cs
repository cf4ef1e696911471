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
                byte* expected = areas[name[0][1] - '1'] + Convert.ToInt32(name[1], 16);
                Assert.True(expected == Pointer.Unbox(area.GetValue(null)), area.Name);
            }
            foreach (FieldInfo global in typeof(ResGlobalVars).GetFields().Where(f => f.FieldType.IsPointer))
            {
                ATAttribute at = global.GetCustomAttribute<ATAttribute>();
                bool dummyTask = global.Name.StartsWith("PLC_TASK_") && int.TryParse(global.Name.Substring(9), out int task) && task >= 5;
                byte* expected = (at.Prefix == LocationPrefix.Input ? RuntimeMemory.M1 : RuntimeMemory.M3) + (dummyTask ? 5384 : at.Address);
                Assert.True(expected == Pointer.Unbox(global.GetValue(null)), global.Name);
            }

            *(int*)RuntimeMemory.M1 = 123456;
            RuntimeMemory.M1[7] = 1;
            *(int*)(RuntimeMemory.M1 + 2008) = 3;
            Assert.Equal(123456, *ResGlobalVars.PLC_SYS_TICK_CNT);
            Assert.True(*ResGlobalVars.PLCMODE_RUN);
            Assert.False(*ResGlobalVars.PLCMODE_STOP);
            Assert.Equal(3, *ResGlobalVars.PLC_ERRORS);
        }
    }
}
