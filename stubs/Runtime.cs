// Stand-in for the controller runtime's library, which can't be had here. It holds only the
// members that the resource calls, and the runtime's memory: one zeroed block per data area
// (M1, M2, M3) that the host writes and the resource reads through its GetMemPtr pointers.
using System;

namespace System.Iec61131Lib
{
    public enum LocationPrefix
    {
        Input,
        Memory,
        PhysicalInput,
        PhysicalOutput,
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class ResGlobalVarsAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class ReadOnlyAttribute : Attribute
    {
    }

    /// <summary>
    /// Binds a global to its location; the runtime binds each field by these arguments.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class ATAttribute : Attribute
    {
        public LocationPrefix Prefix { get; }
        public string Type { get; }
        public int Address { get; }
        public int Bit { get; }

        public ATAttribute(LocationPrefix prefix, string type, int address) : this(prefix, type, address, 0)
        {
        }

        public ATAttribute(LocationPrefix prefix, string type, int address, int bit)
        {
            Prefix = prefix;
            Type = type;
            Address = address;
            Bit = bit;
        }
    }

    public struct IecStringEx
    {
        public ushort maximumLength;
    }
}

namespace Eclr.Pcos
{
    /// <summary>
    /// The runtime's memory, laid out as the data-area names in __DataAreas give it: M1 up to the
    /// last task-info slot (0x2308 + 0x80), M2 four bytes, M3 up to the network parameters
    /// (0x10400 + 0x116c).
    /// </summary>
    public static unsafe class RuntimeMemory
    {
        public static readonly byte* M1 = Allocate(0x2388);
        public static readonly byte* M2 = Allocate(0x4);
        public static readonly byte* M3 = Allocate(0x1156c);

        static byte* Allocate(int size)
        {
            return (byte*)System.Runtime.InteropServices.NativeMemory.AllocZeroed((nuint)size);
        }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class AT_M1Attribute : Attribute
    {
        public int Address { get; }
        public int Size { get; }

        public AT_M1Attribute(int address, int size)
        {
            Address = address;
            Size = size;
        }
    }

    public class TInfo
    {
    }

    public static unsafe class M1_1
    {
        public static void* GetMemPtr() { return RuntimeMemory.M1 + 0x0; }
    }

    public static unsafe class M1_2
    {
        public static void* GetMemPtr() { return RuntimeMemory.M1 + 0x7d0; }
    }

    public static unsafe class M1_3
    {
        public static void* GetMemPtr() { return RuntimeMemory.M1 + 0xbb8; }
    }

    public static unsafe class M2_1
    {
        public static void* GetMemPtr() { return RuntimeMemory.M2 + 0x0; }
    }
}

namespace YShMem
{
    public static unsafe class ISRTimingDrv
    {
        public static void* GetMemPtr() { return Eclr.Pcos.RuntimeMemory.M3 + 0x10000; }
    }

    public static unsafe class ISREvtTimingDrv
    {
        public static void* GetMemPtr() { return Eclr.Pcos.RuntimeMemory.M3 + 0x10018; }
    }

    public static unsafe class HighSpeedEvtTimingDrv
    {
        public static void* GetMemPtr() { return Eclr.Pcos.RuntimeMemory.M3 + 0x10030; }
    }

    public static unsafe class LowSpeedEvtTimingDrv
    {
        public static void* GetMemPtr() { return Eclr.Pcos.RuntimeMemory.M3 + 0x10048; }
    }

    public static unsafe class AlarmTimingDrv
    {
        public static void* GetMemPtr() { return Eclr.Pcos.RuntimeMemory.M3 + 0x10060; }
    }

    public static unsafe class NetworkParamsDrv
    {
        public static void* GetMemPtr() { return Eclr.Pcos.RuntimeMemory.M3 + 0x10400; }
    }
}

// Namespaces that 1stResource.cs imports and that hold nothing the resource uses.
namespace Eclr.Algorithm { }
namespace Eclr.EtherNet.Rf { }
namespace Eclr.EtherNet.RecvPoll { }
namespace Eclr.Pcos.Sfcs { }
namespace Eclr.Security { }
namespace Eclr.Tracing { }
namespace Eclr.Translators { }
namespace Eclr.Types { }
namespace Eclr.Utilities.Logger { }
