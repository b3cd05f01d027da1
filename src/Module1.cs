/// <summary>
/// Copies and releases the 28-byte NativeBuffer.
/// </summary>
internal static class Module1
{
    public static unsafe void Copy(NativeBuffer* target, NativeBuffer* source)
    {
        *target = *source;
    }

    public static unsafe void Release(NativeBuffer* buffer)
    {
        *buffer = default(NativeBuffer);
    }
}
