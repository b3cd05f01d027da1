/*
 * Checks that Copy moves all 28 bytes of a NativeBuffer and that Release sets every byte to zero.
 */
namespace Screen_1.Tests
{
    using Xunit;

    public class NativeBufferTests
    {
        [Fact]
        public unsafe void CopyCopiesAllBytesAndReleaseZeroesThem()
        {
            byte* source = stackalloc byte[28];
            byte* target = stackalloc byte[28];
            for (int i = 0; i < 28; i++)
            {
                // The values are 1 to 28, so every byte is non-zero and distinct; a zero or
                // shifted byte fails the checks.
                source[i] = (byte) (i + 1);
            }
            NativeBuffer.Copy((NativeBuffer*) target, (NativeBuffer*) source);
            for (int i = 0; i < 28; i++)
            {
                Assert.Equal(i + 1, target[i]);
            }
            NativeBuffer.Release((NativeBuffer*) target);
            for (int i = 0; i < 28; i++)
            {
                Assert.Equal(0, target[i]);
            }
        }
    }
}
