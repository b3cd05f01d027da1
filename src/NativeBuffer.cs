/*
 * Defines an opaque native-sized value type whose copy and release operations hand their pointers
 * straight to Module1.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.VisualC;

/// <summary>
/// The layout fixes the struct at 0x1c (28) bytes even though it declares no fields.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size=0x1c), NativeCppClass, MiscellaneousBits(0x40), DebugInfoInPDB, UnsafeValueType]
internal struct NativeBuffer
{
    /// <summary>
    /// Both pointers are passed unchanged to Module1.Copy.
    /// </summary>
    [SpecialName]
    public static unsafe void Copy(NativeBuffer* target, NativeBuffer* source)
    {
        Module1.Copy(target, source);
    }

    [SpecialName]
    public static unsafe void Release(NativeBuffer* buffer)
    {
        // The pointer is forwarded unchanged, with no null check here.
        Module1.Release(buffer);
    }
}
