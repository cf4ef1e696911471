/*
 * Holds one static unsafe byte pointer, null until some code assigns it.
 */
namespace ProConOS_eCLR
{
    public struct __Misc
    {
        unsafe public static byte* StringConstStart;
    }
}
