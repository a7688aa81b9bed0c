/*
 * Exercises Module1's low-level byte helpers on raw buffers: the reversible byte encryption, token
 * and string copying, Base64 length counting, and how an event protocol block stores an account.
 */
using System.Runtime.InteropServices;
using System.Text;
using Xunit;

public unsafe class Part001Tests
{
    /// <summary>
    /// Copies n bytes from unmanaged memory so they can be compared as an array.
    /// </summary>
    static byte[] Bytes(byte* p, int n)
    {
        var a = new byte[n];
        Marshal.Copy((System.IntPtr)p, a, 0, n);
        return a;
    }

    [Fact]
    public void EncryptionSwapsNibblesAndInvertsOnlyTheGivenLength()
    {
        byte[] data = { 0x12, 0x30, 0x41, 0x77 };
        fixed (byte* p = data)
        {
            Module1.encryption((sbyte*)p, 3);
            // Each byte of the first three has its nibbles swapped and is then inverted, for
            // example 0x12 becomes 0x21 and then 0xDE. The fourth byte, 0x77, lies outside the
            // length and stays unchanged.
            Assert.Equal(new byte[] { 0xDE, 0xFC, 0xEB, 0x77 }, data);
            Module1.encryption((sbyte*)p, 0);
            // A length of 0 changes nothing, and a second pass over the same 3 bytes restores
            // them, so the encryption is its own inverse.
            Module1.encryption((sbyte*)p, 3);
        }
        Assert.Equal(new byte[] { 0x12, 0x30, 0x41, 0x77 }, data);
    }

    [Fact]
    public void CopyStringAndCopyTokenStopWhereTheLineSays()
    {
        byte[] src = Encoding.ASCII.GetBytes("ab  cd\0z\nq");
        var dst = new byte[10];
        fixed (byte* s = src, d = dst)
        {
            // "ab" followed by spaces gives 3, while a token ending at a NUL or a newline gives 0.
            // A limit too small for "cd" and its terminator gives -1.
            Assert.Equal(3, Module1.CopyToken(d, s, 10));
            Assert.Equal(Encoding.ASCII.GetBytes("ab\0\0"), Bytes(d, 4));
            Assert.Equal(0, Module1.CopyToken(d, s + 4, 6));
            Assert.Equal(Encoding.ASCII.GetBytes("cd\0"), Bytes(d, 3));
            Assert.Equal(0, Module1.CopyToken(d, s + 7, 3));
            Assert.Equal(Encoding.ASCII.GetBytes("z\0"), Bytes(d, 2));
            Assert.Equal(-1, Module1.CopyToken(d, s + 4, 2));

            // The marker at index 7 shows that CopyString writes only up to the terminator at
            // index 6.
            d[7] = 0x55;
            Assert.Equal(6, Module1.CopyString(d, s, 10));
            Assert.Equal(Encoding.ASCII.GetBytes("ab  cd\0U"), Bytes(d, 8));
            Assert.Equal(-1, Module1.CopyString(d, s, 6));
        }
    }

    [Fact]
    public void Base64EncodeGetRequiredLengthCountsPaddingAndLineBreaks()
    {
        // The expected counts include padding and line breaks. For 56 bytes, the unflagged 80
        // drops to 78 with flag 1 and to 76 with flag 2.
        Assert.Equal(6, Module1.Base64EncodeGetRequiredLength(3, 0));
        Assert.Equal(80, Module1.Base64EncodeGetRequiredLength(56, 0));
        Assert.Equal(78, Module1.Base64EncodeGetRequiredLength(56, 1));
        Assert.Equal(76, Module1.Base64EncodeGetRequiredLength(56, 2));
    }

    [Fact]
    public void EventProtocolSetAccountKeepsPlainAndEncodedLines()
    {
        // Starts from an all-zero block, so the bytes read at fixed offsets are only those the
        // call wrote.
        CInnerEventProtocol block = default;
        byte* p = (byte*)&block;
        fixed (byte* user = Encoding.ASCII.GetBytes("ab\0"), pwd = Encoding.ASCII.GetBytes("pw\0"))
        {
            Module1.EventProtocolSetAccount(&block, user, pwd);
        }
        // The plain user name and password are copied at their offsets. The encoded copies that
        // follow are each stored with a length of 3.
        Assert.Equal(Encoding.ASCII.GetBytes("ab\0"), Bytes(p + 532, 3));
        Assert.Equal(Encoding.ASCII.GetBytes("pw\0"), Bytes(p + 788, 3));
        Assert.Equal(3, *(int*)(p + 1044));
        Assert.Equal(new byte[] { 0xE9, 0xD9, 0x5F, 0 }, Bytes(p + 1048, 4));
        Assert.Equal(3, *(int*)(p + 1304));
        Assert.Equal(new byte[] { 0xF8, 0x88, 0x5F, 0 }, Bytes(p + 1308, 4));
    }
}
