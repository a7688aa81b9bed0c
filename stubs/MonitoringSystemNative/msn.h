/* Stand-in for the camera maker's SDK (MonitoringSystemNative.dll) and the cameras behind it (a device),
   not the real library. Shared declarations of the stand-in's three parts:
   camera.c (camera table, sessions, settings, logs, events, search), media.c (live stream, codecs,
   audio/video devices), record.c (recording files, playback, extraction).
   Conventions: 1 = success, 0 = failure unless a comment says otherwise; text is NUL-terminated ASCII;
   every text OUT buffer must hold TXT bytes; handles are opaque pointers. */
#ifndef MSN_H
#define MSN_H
#include <stdint.h>
#include <pthread.h>

#define API __attribute__((visibility("default")))
#define TXT 256

/* Records crossing the boundary: same layout as 002_IPCameraMonitor/src/NativeRecords.cs. */
typedef struct { int year, month, day, hour, minute, second, millisecond; } t_recTime;
typedef struct {
    uint64_t fileSize;   /* bytes per block file */
    int fileCount;       /* number of block files */
    int overwrite;       /* 1 = overwrite the oldest block when all are full, 0 = report full */
    int videoCodec, videoSize, frameRate, audioCodec, audioMode;
} t_rec_create_info;
typedef struct {
    char ip[16], netmask[16], gateway[16];
    unsigned char mac[8];
    char name[64], model[32], serial[32];
    int httpPort, netMode;
} t_camera_info;
typedef struct {
    t_recTime start, end;
    int videoCodec, videoSize, frameRate, audioCodec, audioMode;
    uint64_t size;
} t_rec_info;

/* Media type codes (MainForm.VideoCodec / AudioCodec). */
enum { MT_MPEG4 = 1, MT_JPEG = 2, MT_ALAW = 0x10001, MT_ULAW = 0x10002, MT_G726 = 0x10003 };

typedef struct cam cam_t;
typedef void (*evcb_t)(char *ip, int no, int count, char **list);

static inline void put(int *p, int v) { if (p) *p = v; }

/* camera.c */
extern pthread_mutex_t msn_lock;
cam_t *cam_by_ip(const char *ip);
int cam_index(cam_t *c);
int cam_user_ok(cam_t *c, const char *id, const char *pw);
void cam_log(cam_t *c, int which, const char *fmt, ...);
int cam_int(cam_t *c, int group, int slot, int pos);
void cam_ptz(cam_t *c, int *pan, int *tilt, int *zoom);
long long cam_clock_ms(cam_t *c);
int cam_session_ok(void *h);
cam_t *cam_of(void *h);
enum { LOG_SYS, LOG_ACC, LOG_HTTP, LOG_FTP };
enum { G_BASIC, G_AUDIOSERVER, G_AUDIO, G_JPEG, G_MPEG4, G_STREAMING, G_NETWORK, G_USER, G_SENSOR, G_ALARM,
       G_PTZCTRL, G_PTZIRIS, G_SENSORGLOBAL, G_EVENT, G_EVENTBUFFER, G_FTPSERVER, G_IMPERIOD, G_IMEVENT,
       G_IMAGEMEMORY, G_FTPCPERIOD, G_FTPCEVENT, G_FTPCLIENT, G_MOTION, G_MOTIONGLOBAL, G_MAILPERIOD,
       G_MAILEVENT, G_MAIL, G_SECURITY, G_NEIMAGE, G_NTP, G_DDNS, G_ETC, G_MODEL, G_SERVERIMAGE,
       G_SECURITYEN, G_SENSORST, G_AUDIOST, G_MOTIONST, G_COUNT };

/* media.c */
long long mono_ms(void);
void ms_to_rt(long long ms, t_recTime *t);
long long rt_to_ms(const t_recTime *t);
int vid_encode(cam_t *c, int codec, int w, int h, long long ms, int pan, int tilt, int zoom,
               unsigned char *prev, int budget, unsigned char *out);
int vid_decode_rgb(const unsigned char *f, int len, int w, int h, unsigned char *out);
int vid_is_key(const unsigned char *f, int len);
#define VMAX (16 + 160 * 120 * 3 / 2)
int size_dims(int code, int *w, int *h);

#endif
