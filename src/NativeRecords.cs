using System.Runtime.InteropServices;

//=================================================================================
// Records exchanged with MonitoringSystemNative.dll; the same layout is declared in
// stubs/MonitoringSystemNative/msn.h.
//=================================================================================
[StructLayout(LayoutKind.Sequential)]
public struct t_recTime
{
    public int year;
    public int month;
    public int day;
    public int hour;
    public int minute;
    public int second;
    public int millisecond;
}

[StructLayout(LayoutKind.Sequential)]
public struct t_rec_create_info
{
    public ulong fileSize;          // bytes per block file
    public int fileCount;           // number of block files
    public int overwrite;           // 1 = overwrite the oldest block when all are full, 0 = report full
    public int videoCodec;          // 1 = MPEG-4, 2 = JPEG
    public int videoSize;           // size code 0-4 (Module1.GetVideoSize)
    public int frameRate;
    public int audioCodec;          // 0x10001 A-law, 0x10002 mu-law, 0x10003 G.726, 0 = none
    public int audioMode;           // G.726 mode 0-3
}

// One camera found by netCameraListGet / netCameraInfoGet; text is NUL-terminated ASCII.
[StructLayout(LayoutKind.Sequential)]
public unsafe struct t_camera_info
{
    public fixed byte ip[16];
    public fixed byte netmask[16];
    public fixed byte gateway[16];
    public fixed byte mac[8];       // 6 raw bytes (Module1.ChangeMacAddr_toString)
    public fixed byte name[64];
    public fixed byte model[32];
    public fixed byte serial[32];
    public int httpPort;
    public int netMode;             // 0 = DHCP, 1 = static
}

// One recorded span listed by fileRecordInfoGet.
[StructLayout(LayoutKind.Sequential)]
public struct t_rec_info
{
    public t_recTime start;
    public t_recTime end;
    public int videoCodec;
    public int videoSize;
    public int frameRate;
    public int audioCodec;
    public int audioMode;
    public ulong size;              // bytes of media data in the span
}
