using System.Runtime.InteropServices;

/// <summary>
/// Decoder control block of one camera, allocated natively and addressed by byte offset in Module1
/// (handles 0..48, open flags 56..80, coefficients 84..108). The named fields are the ones read directly.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 112)]
internal unsafe struct CDecoderCtrl
{
    [FieldOffset(8)] public void* mp4DecParam;
    [FieldOffset(40)] public void* g726DecParam;
    [FieldOffset(60)] public int mp4DecInitFlag;
    [FieldOffset(76)] public int g726DecInitFlag;
}
