/// <summary>
/// Copies and releases the 28-byte NativeBuffer.
/// </summary>
internal static class Module1
{
    public static unsafe void lu(NativeBuffer* target, NativeBuffer* source)
    {
        *target = *source;
    }

    public static unsafe void lv(NativeBuffer* buffer)
    {
        *buffer = default(NativeBuffer);
    }
}
