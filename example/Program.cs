// Example host: it does the controller runtime's part and no more. It gives the resource its
// memory (the stand-in in stubs/), calls its start, writes status, runs one I/O update over the
// globals by their AT attributes, and prints what the globals read.
using System;
using System.Buffers.Binary;
using System.Iec61131Lib;
using System.Reflection;
using Eclr.Pcos;
using ProConOS_eCLR;

namespace Example
{
    public static unsafe class Program
    {
        static readonly byte[] InputImage = new byte[65536];
        static readonly byte[] OutputImage = new byte[65536];

        // The runtime's memory at a global's AT address: Input in area M1, Memory in area M3.
        static byte* At(string name)
        {
            ATAttribute at = typeof(ResGlobalVars).GetField(name).GetCustomAttribute<ATAttribute>();
            return (at.Prefix == LocationPrefix.Input ? RuntimeMemory.M1 : RuntimeMemory.M3) + at.Address;
        }

        // One I/O update: inputs into the globals, the globals into the outputs.
        static void UpdateIo()
        {
            foreach (FieldInfo field in typeof(ResGlobalVars).GetFields())
            {
                ATAttribute at = field.GetCustomAttribute<ATAttribute>();
                if (at == null || at.Prefix == LocationPrefix.Input || at.Prefix == LocationPrefix.Memory)
                {
                    continue;
                }
                if (at.Prefix == LocationPrefix.PhysicalOutput)
                {
                    if ((bool)field.GetValue(null))
                    {
                        OutputImage[at.Address] |= (byte)(1 << at.Bit);
                    }
                    else
                    {
                        OutputImage[at.Address] &= (byte)~(1 << at.Bit);
                    }
                }
                else if (at.Type == "BOOL")
                {
                    field.SetValue(null, (InputImage[at.Address] & (1 << at.Bit)) != 0);
                }
                else
                {
                    // UINT and WORD: two bytes
                    field.SetValue(null, BinaryPrimitives.ReadUInt16LittleEndian(InputImage.AsSpan(at.Address)));
                }
            }
        }

        public static void Main()
        {
            __DataAreas.ctor();
            ResGlobalVars.ctor();

            *(int*)At("PLC_SYS_TICK_CNT") = 123456;
            *(bool*)At("PLCMODE_RUN") = true;
            *(short*)At("PLC_TICKS_PER_SEC") = 1000;
            ((TASK_INFO_ECLR*)At("PLC_TASK_1"))->TaskPeriod_us = 10000;
            ((TASK_INFO_ECLR*)At("PLC_TASK_1"))->CurDuration_us = 850;
            ((SYS_TIMING_INFO*)At("ISR_TIMING"))->CurDuration_us = 42;

            InputImage[61505] = 1 << 2;
            BinaryPrimitives.WriteUInt16LittleEndian(InputImage.AsSpan(32780), 1234);
            // An output that a program of the resource has set.
            ResGlobalVars.MO1_DO_03 = true;
            UpdateIo();

            Console.WriteLine($"PLC_SYS_TICK_CNT = {*ResGlobalVars.PLC_SYS_TICK_CNT}");
            Console.WriteLine($"PLCMODE_RUN = {*ResGlobalVars.PLCMODE_RUN}");
            Console.WriteLine($"PLC_TICKS_PER_SEC = {*ResGlobalVars.PLC_TICKS_PER_SEC}");
            Console.WriteLine($"PLC_TASK_1.TaskPeriod_us = {ResGlobalVars.PLC_TASK_1->TaskPeriod_us}");
            Console.WriteLine($"PLC_TASK_1.CurDuration_us = {ResGlobalVars.PLC_TASK_1->CurDuration_us}");
            Console.WriteLine($"ISR_TIMING.CurDuration_us = {ResGlobalVars.ISR_TIMING->CurDuration_us}");
            Console.WriteLine($"MO1_DI_10 = {ResGlobalVars.MO1_DI_10}");
            Console.WriteLine($"Xpos_G = {ResGlobalVars.Xpos_G}");
            Console.WriteLine($"output byte 61504 (MO1_DO_03) = 0x{OutputImage[61504]:x2}");
        }
    }
}
