/* Stand-in for the camera maker's SDK (MonitoringSystemNative.dll) and the cameras (a device), not the
   real library. This part: the camera table, sessions, settings, PTZ, logs, events, search, SendARP. */
#define _GNU_SOURCE
#include "msn.h"
#include <dlfcn.h>
#include <stdarg.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <time.h>
#include <unistd.h>
#include <sys/stat.h>

typedef int *I; typedef char *S; typedef void *H;
#define MAXCAM 16
#define MAXEV 16
#define LOGMAX 16384
#define M_SESS 0x53455353

typedef struct { int v[12]; char s[12][TXT]; } slot_t;
struct cam {
    unsigned char mac[6];
    char model[32];
    int idx, ptz, evsec, evno, pan, tilt, zoom, opt[16];
    long long clockoff;
    char tz[TXT];
    slot_t *slot[G_COUNT];
    char log[4][LOGMAX];
    evcb_t cb; void *cbowner; int evrun; pthread_t evth;
    struct { long long ms; int pan, tilt, zoom; char name[64]; } ev[MAXEV];
    int nev;
    char evlist[MAXEV * 64];
};
typedef struct { int magic; cam_t *c; int auth; } sess_t;

/* name, slots, default ints (position-indexed) */
static const struct { const char *name; int n; int def[12]; } G[G_COUNT] = {
    [G_BASIC] = {"Basic", 1, {0, 1}}, [G_AUDIOSERVER] = {"AudioServer", 1, {1, 0, 0}},
    [G_AUDIO] = {"Audio", 1, {1, 5, 1, 5, 0, 50}}, [G_JPEG] = {"Jpeg", 1, {0, 1, 1, 1, 1200}},
    [G_MPEG4] = {"Mpeg4", 1, {0, 0, 1, 0, 0, 2048, 0, 0, 0, 1200}}, [G_STREAMING] = {"StreamingServer", 1, {10000, 20000, 554}},
    [G_NETWORK] = {"Network", 1, {1}}, [G_USER] = {"User", 11}, [G_SENSOR] = {"Sensor", 8}, [G_ALARM] = {"Alarm", 8},
    [G_PTZCTRL] = {"PTZCtrl", 1, {0, 9600, 0, 0, 0, 1, 4, 4, 4}}, [G_PTZIRIS] = {"PTZIRIS", 1, {1}},
    [G_SENSORGLOBAL] = {"SensorGlobal", 1}, [G_EVENT] = {"Event", 1, {10}}, [G_EVENTBUFFER] = {"EventBuffer", 1, {0, 1, 1, 10}},
    [G_FTPSERVER] = {"FTPServer", 1}, [G_IMPERIOD] = {"ImageMemoryPeriod", 1}, [G_IMEVENT] = {"ImageMemoryEvent", 1},
    [G_IMAGEMEMORY] = {"ImageMemory", 1}, [G_FTPCPERIOD] = {"FTPClientPeriod", 1}, [G_FTPCEVENT] = {"FTPClientEvent", 1},
    [G_FTPCLIENT] = {"FTPClient", 1}, [G_MOTION] = {"MotionDetection", 4}, [G_MOTIONGLOBAL] = {"MotionDetectionGlobal", 1},
    [G_MAILPERIOD] = {"MailPeriod", 1}, [G_MAILEVENT] = {"MailEvent", 1}, [G_MAIL] = {"Mail", 1}, [G_SECURITY] = {"Security", 10},
    [G_NEIMAGE] = {"NeImage", 1}, [G_NTP] = {"NTP", 1, {0, 0, 24}}, [G_DDNS] = {"DDNS", 1}, [G_ETC] = {"Etc", 1},
    [G_MODEL] = {"ModelInfo", 1, {8, 8}}, [G_SERVERIMAGE] = {"ServerImage", 1}, [G_SECURITYEN] = {"Security", 1},
    [G_SENSORST] = {"SensorSameTime", 1}, [G_AUDIOST] = {"AudioSameTime", 1}, [G_MOTIONST] = {"MotionDetectionSameTime", 1},
};

pthread_mutex_t msn_lock = PTHREAD_MUTEX_INITIALIZER;
static pthread_once_t once = PTHREAD_ONCE_INIT;
static cam_t *cams; static int ncam;

static void copytxt(char *d, const char *s) { snprintf(d, TXT, "%s", s ? s : ""); }
#define NET(c) ((c)->slot[G_NETWORK][0])

/* Camera table: the file named by MSN_CAMERAS, else cameras.conf beside this library (format in that file). */
static void load(void) {
    char path[1024], line[512];
    const char *env = getenv("MSN_CAMERAS");
    Dl_info di;
    if (env && *env) snprintf(path, sizeof path, "%s", env);
    else {
        dladdr((void *)load, &di);
        snprintf(path, sizeof path, "%s", di.dli_fname);
        char *p = strrchr(path, '/');
        snprintf(p ? p + 1 : path, sizeof path - (p ? p + 1 - path : 0), "cameras.conf");
    }
    FILE *f = fopen(path, "r");
    cams = calloc(MAXCAM, sizeof(cam_t));
    while (f && ncam < MAXCAM && fgets(line, sizeof line, f)) {
        char name[64], mac[32], ip[32], id[64], pw[64], codec[16], model[32];
        int http, size, ptz, evsec = 0, evno = 0; unsigned m[6];
        if (line[0] == '#' || sscanf(line, "%63s %31s %31s %d %63s %63s %15s %d %31s %d %d %d", name, mac, ip, &http,
                                     id, pw, codec, &size, model, &ptz, &evsec, &evno) < 10) continue;
        if (sscanf(mac, "%x%*c%x%*c%x%*c%x%*c%x%*c%x", &m[0], &m[1], &m[2], &m[3], &m[4], &m[5]) != 6) continue;
        cam_t *c = &cams[ncam];
        c->idx = ncam++;
        for (int i = 0; i < 6; i++) c->mac[i] = m[i];
        snprintf(c->model, sizeof c->model, "%s", model);
        c->ptz = ptz; c->evsec = evsec; c->evno = evno;
        copytxt(c->tz, "GMT+00:00");
        int total = 0;
        for (int g = 0; g < G_COUNT; g++) total += G[g].n;
        slot_t *all = calloc(total, sizeof(slot_t));
        for (int g = 0, k = 0; g < G_COUNT; k += G[g++].n) {
            c->slot[g] = all + k;
            for (int s = 0; s < G[g].n; s++) memcpy(c->slot[g][s].v, G[g].def, sizeof G[g].def);
        }
        int jpeg = !strcasecmp(codec, "JPEG");
        slot_t *b = c->slot[G_BASIC];
        b->v[2] = b->v[3] = size; b->v[5] = jpeg;
        c->slot[G_JPEG]->v[0] = jpeg; c->slot[G_MPEG4]->v[0] = !jpeg;
        copytxt(NET(c).s[1], ip); copytxt(NET(c).s[2], "127.0.0.1"); copytxt(NET(c).s[3], "255.0.0.0");
        NET(c).v[6] = http;
        copytxt(c->slot[G_ETC]->s[0], name);
        copytxt(c->slot[G_USER]->s[0], id); copytxt(c->slot[G_USER]->s[1], pw);
        c->slot[G_USER]->v[2] = c->slot[G_USER]->v[3] = c->slot[G_USER]->v[4] = 1;
        for (int s = 0; s < 8; s++) c->slot[G_SENSOR][s].v[0] = c->slot[G_ALARM][s].v[0] = s + 1;
        c->slot[G_MODEL]->v[3] = c->slot[G_MODEL]->v[4] = c->slot[G_MODEL]->v[5] = ptz;
        c->slot[G_PTZCTRL]->v[0] = ptz;
    }
    if (f) fclose(f);
}
static void init(void) { pthread_once(&once, load); }

cam_t *cam_by_ip(const char *ip) {
    init();
    for (int i = 0; ip && i < ncam; i++) if (!strcmp(NET(&cams[i]).s[1], ip)) return &cams[i];
    return NULL;
}
int cam_index(cam_t *c) { return c->idx; }
int cam_int(cam_t *c, int g, int slot, int pos) { return c->slot[g][slot].v[pos]; }
void cam_ptz(cam_t *c, int *pan, int *tilt, int *zoom) { *pan = c->pan; *tilt = c->tilt; *zoom = c->zoom; }
long long cam_clock_ms(cam_t *c) {
    struct timespec ts; clock_gettime(CLOCK_REALTIME, &ts);
    return ts.tv_sec * 1000LL + ts.tv_nsec / 1000000 + c->clockoff;
}
int cam_user_ok(cam_t *c, const char *id, const char *pw) {
    for (int i = 0; id && pw && i < G[G_USER].n; i++) {
        slot_t *u = &c->slot[G_USER][i];
        if (u->s[0][0] && !strcmp(u->s[0], id) && !strcmp(u->s[1], pw)) return 1;
    }
    return 0;
}

/* Log lines "YYYY/MM/DD hh:mm:ss text\r\n" by the camera clock; the oldest lines go when a log is full. */
void cam_log(cam_t *c, int which, const char *fmt, ...) {
    char line[TXT + 32]; t_recTime t; va_list ap;
    ms_to_rt(cam_clock_ms(c), &t);
    int n = snprintf(line, sizeof line, "%04d/%02d/%02d %02d:%02d:%02d ", t.year, t.month, t.day, t.hour, t.minute, t.second);
    va_start(ap, fmt); vsnprintf(line + n, sizeof line - n - 2, fmt, ap); va_end(ap);
    strcat(line, "\r\n");
    char *l = c->log[which]; size_t len = strlen(l), add = strlen(line);
    while (len + add >= LOGMAX) { char *e = strchr(l, '\n'); size_t cut = e ? (size_t)(e + 1 - l) : len; memmove(l, l + cut, len - cut + 1); len -= cut; }
    memcpy(l + len, line, add + 1);
}

int cam_session_ok(void *h) { return h && ((sess_t *)h)->magic == M_SESS && ((sess_t *)h)->auth; }
cam_t *cam_of(void *h) { return cam_session_ok(h) ? ((sess_t *)h)->c : NULL; }

/* ---- Sessions ----
   netCameraIPSet(ip, httpPort text or "" , &h): opens a session to the listed camera with that IP (and HTTP
   port); netCameraBasicAttestationSet(h, id, pw) logs in (a wrong ID/password fails); every other
   netCamera* call needs a logged-in session. netCameraClose(h) ends it (and its event callback). */
API int netCameraIPSet(S ip, S port, void **out) {
    pthread_mutex_lock(&msn_lock);
    cam_t *c = cam_by_ip(ip);
    int ok = c && out && (!port || !*port || atoi(port) == NET(c).v[6]);
    if (ok) { sess_t *s = calloc(1, sizeof *s); s->magic = M_SESS; s->c = c; *out = s; }
    pthread_mutex_unlock(&msn_lock);
    return ok;
}
API int netCameraBasicAttestationSet(H h, S id, S pw) {
    sess_t *s = h;
    if (!s || s->magic != M_SESS) return 0;
    pthread_mutex_lock(&msn_lock);
    s->auth = cam_user_ok(s->c, id, pw);
    cam_log(s->c, LOG_HTTP, "login %s %s", id ? id : "", s->auth ? "ok" : "failed");
    cam_log(s->c, LOG_ACC, "session %s %s", id ? id : "", s->auth ? "opened" : "refused");
    pthread_mutex_unlock(&msn_lock);
    return s->auth;
}
API int netCameraClose(H h) {
    sess_t *s = h;
    if (!s || s->magic != M_SESS) return 0;
    pthread_mutex_lock(&msn_lock);
    if (s->c->cbowner == s) s->c->cb = NULL, s->c->cbowner = NULL;
    if (s->auth) cam_log(s->c, LOG_ACC, "session closed");
    s->magic = 0; free(s);
    pthread_mutex_unlock(&msn_lock);
    return 1;
}
/* netCameraOptionSet(h, option 0-15, value): stores a session option of the camera. */
API int netCameraOptionSet(H h, int opt, int val) {
    cam_t *c = cam_of(h);
    if (!c || opt < 0 || opt >= 16) return 0;
    c->opt[opt] = val;
    return 1;
}

/* ---- Settings ----
   Every ...ParamGet returns what the matching ...ParamSet stored for that camera (plain defaults first);
   arguments after the handle map in order onto the settings class fields named in gaps/sdk.md.
   Int outs are int*, text outs are caller buffers of TXT (256) bytes; texts are kept up to 255 bytes.
   Slot-indexed: Sensor/Alarm 0-7, User 0-10 (slot 0 = login from the camera table), Security 0-9,
   MotionDetection area 1-4. Network: mode, IP, gateway, mask, DNS1, DNS2, HTTP port, PPPoE user,
   password, auto DNS, DNS1, DNS2; a new IP there moves the camera. Etc: camera name. */
static int pio(H h, int g, int slot, int set, const char *f, va_list ap) {
    cam_t *c = cam_of(h);
    if (!c || slot < 0 || slot >= G[g].n) return 0;
    pthread_mutex_lock(&msn_lock);
    slot_t *p = &c->slot[g][slot];
    for (int k = 0; f[k]; k++) {
        if (f[k] == 'i') { if (set) p->v[k] = va_arg(ap, int); else { int *o = va_arg(ap, int *); if (o) *o = p->v[k]; } }
        else if (set) copytxt(p->s[k], va_arg(ap, char *));
        else { char *o = va_arg(ap, char *); if (o) strcpy(o, p->s[k]); }
    }
    if (set) cam_log(c, LOG_SYS, "%s settings changed", G[g].name);
    pthread_mutex_unlock(&msn_lock);
    return 1;
}
#define A1(T) T a
#define A2(T) A1(T), T b
#define A3(T) A2(T), T c
#define A4(T) A3(T), T d
#define A5(T) A4(T), T e
#define A6(T) A5(T), T f
#define A7(T) A6(T), T g
#define A8(T) A7(T), T i
#define A9(T) A8(T), T j
#define A10(T) A9(T), T k
#define A11(T) A10(T), T l
#define V1 a
#define V2 V1, b
#define V3 V2, c
#define V4 V3, d
#define V5 V4, e
#define V6 V5, f
#define V7 V6, g
#define V8 V7, i
#define V9 V8, j
#define V10 V9, k
#define V11 V10, l
#define INTS(n) ("iiiiiiiiiii" + 11 - (n))
/* netCamera<name>ParamGet(h, [slot,] int* x n) / ...ParamSet(h, [slot,] int x n) of one settings group */
#define PAIRN(name, g, cnt, slot) \
    API int netCamera##name##ParamGet(H h, int n, A##cnt(I)) { return pg(h, g, slot, INTS(cnt), V##cnt); } \
    API int netCamera##name##ParamSet(H h, int n, A##cnt(int)) { return ps(h, g, slot, INTS(cnt), V##cnt); }
#define PAIR(name, g, n) \
    API int netCamera##name##ParamGet(H h, A##n(I)) { return pg(h, g, 0, INTS(n), V##n); } \
    API int netCamera##name##ParamSet(H h, A##n(int)) { return ps(h, g, 0, INTS(n), V##n); }
static int pg(H h, int g, int slot, const char *f, ...) { va_list ap; va_start(ap, f); int r = pio(h, g, slot, 0, f, ap); va_end(ap); return r; }
static int ps(H h, int g, int slot, const char *f, ...) { va_list ap; va_start(ap, f); int r = pio(h, g, slot, 1, f, ap); va_end(ap); return r; }

PAIRN(Sensor, G_SENSOR, 2, n)
PAIRN(Alarm, G_ALARM, 4, n)
PAIRN(MotionDetection, G_MOTION, 10, n - 1)
PAIR(PTZCtrl, G_PTZCTRL, 9)
PAIR(PTZIRIS, G_PTZIRIS, 2)
PAIR(SensorGlobal, G_SENSORGLOBAL, 2)
PAIR(Event, G_EVENT, 1)
PAIR(EventBuffer, G_EVENTBUFFER, 4)
PAIR(FTPServer, G_FTPSERVER, 1)
PAIR(ImageMemoryPeriod, G_IMPERIOD, 5)
PAIR(ImageMemoryEvent, G_IMEVENT, 2)
PAIR(ImageMemory, G_IMAGEMEMORY, 3)
API int netCameraFTPClientPeriodParamGet(H h, I a, S b, I c, I d, I e, I f) { return pg(h, G_FTPCPERIOD, 0, "isiiii", a, b, c, d, e, f); }
API int netCameraFTPClientPeriodParamSet(H h, int a, S b, int c, int d, int e, int f) { return ps(h, G_FTPCPERIOD, 0, "isiiii", a, b, c, d, e, f); }
API int netCameraFTPClientEventParamGet(H h, I a, S b, I c) { return pg(h, G_FTPCEVENT, 0, "isi", a, b, c); }
API int netCameraFTPClientEventParamSet(H h, int a, S b, int c) { return ps(h, G_FTPCEVENT, 0, "isi", a, b, c); }
API int netCameraFTPClientParamGet(H h, I a, S b, S c, S d, I e) { return pg(h, G_FTPCLIENT, 0, "isssi", a, b, c, d, e); }
API int netCameraFTPClientParamSet(H h, int a, S b, S c, S d, int e) { return ps(h, G_FTPCLIENT, 0, "isssi", a, b, c, d, e); }
PAIR(MotionDetectionGlobal, G_MOTIONGLOBAL, 6)
PAIR(MailPeriod, G_MAILPERIOD, 5)
PAIR(MailEvent, G_MAILEVENT, 3)
API int netCameraMailParamGet(H h, I a, S b, I c, S d, S e, S f, S g, S i, S j, S k, S l, S m) { return pg(h, G_MAIL, 0, "isisssssssss", a, b, c, d, e, f, g, i, j, k, l, m); }
API int netCameraMailParamSet(H h, int a, S b, int c, S d, S e, S f, S g, S i, S j, S k, S l, S m) { return ps(h, G_MAIL, 0, "isisssssssss", a, b, c, d, e, f, g, i, j, k, l, m); }
/* Security list entry n (0-9): Set(ip, mask, allow/deny); Get(allow/deny, ip, mask, in use = 1 when an IP is set). */
API int netCameraSecurityParamGet(H h, int n, I a, S b, S c, I d) {
    int r = pg(h, G_SECURITY, n, "iss", a, b, c);
    if (r && d) *d = ((cam_t *)cam_of(h))->slot[G_SECURITY][n].s[1][0] != 0;
    return r;
}
API int netCameraSecurityParamSet(H h, int n, S b, S c, int a) { return ps(h, G_SECURITY, n, "iss", a, b, c); }
API int netCameraSecuritySet(H h, int a) { return ps(h, G_SECURITYEN, 0, "i", a); }
API int netCameraUserParamGet(H h, int n, S a, S b, I c, I d, I e) { return pg(h, G_USER, n, "ssiii", a, b, c, d, e); }
API int netCameraUserParamSet(H h, int n, S a, S b, int c, int d, int e) { return ps(h, G_USER, n, "ssiii", a, b, c, d, e); }
/* Basic: reverse, zoom, MPEG-4 size code, JPEG size code, frame rate (fps, 0 = 30), priority codec
   (0 MPEG-4, 1 JPEG); Set takes the first five. */
API int netCameraBasicParamGet(H h, A6(I)) { return pg(h, G_BASIC, 0, INTS(6), V6); }
API int netCameraBasicParamSet(H h, A5(int)) { return ps(h, G_BASIC, 0, INTS(5), V5); }
/* AudioServer: enable, codec (0 A-law, 1 mu-law, 2-5 G.726 16/24/32/40k), duplex. Audio: mic enable,
   input level, speaker enable, output level, audio event enable, threshold, effective time, same time. */
PAIR(AudioServer, G_AUDIOSERVER, 3)
PAIR(Audio, G_AUDIO, 8)
/* Jpeg: enable, ... ; Mpeg4: enable, profile, govl, govs, cbr, bitrate (kbit/s; a frame is kept within
   bitrate*1024/8 bytes), ... */
PAIR(Jpeg, G_JPEG, 5)
PAIR(Mpeg4, G_MPEG4, 10)
PAIR(NeImage, G_NEIMAGE, 11)
API int netCameraServerImageParamSet(H h, A5(int)) { return ps(h, G_SERVERIMAGE, 0, INTS(5), V5); }
/* StreamingServer: unicast port min, max, RTSP port (netProtocolLiveConnect must use it; default 554). */
PAIR(StreamingServer, G_STREAMING, 3)
API int netCameraNTPParamGet(H h, I a, S b, I c) { return pg(h, G_NTP, 0, "isi", a, b, c); }
API int netCameraNTPParamSet(H h, int a, S b, int c) { return ps(h, G_NTP, 0, "isi", a, b, c); }
API int netCameraDDNSParamGet(H h, I a, S b, S c, I d, S e, I f) { return pg(h, G_DDNS, 0, "issisi", a, b, c, d, e, f); }
API int netCameraDDNSParamSet(H h, int a, S b, S c, int d, S e, int f) { return ps(h, G_DDNS, 0, "issisi", a, b, c, d, e, f); }
API int netCameraNetworkParamGet(H h, I a, S b, S c, S d, S e, S f, I g, S i, S j, I k, S l, S m) { return pg(h, G_NETWORK, 0, "isssssississ", a, b, c, d, e, f, g, i, j, k, l, m); }
API int netCameraNetworkParamSet(H h, int a, S b, S c, S d, S e, S f, int g, S i, S j, int k, S l, S m) { return ps(h, G_NETWORK, 0, "isssssississ", a, b, c, d, e, f, g, i, j, k, l, m); }
API int netCameraEtcParamGet(H h, S a) { return pg(h, G_ETC, 0, "s", a); }
API int netCameraEtcParamSet(H h, S a) { return ps(h, G_ETC, 0, "s", a); }
/* ModelInfo (read only): total alarms, total sensors, camera type, PTZ camera, auto focus, zoom lens, day/night. */
API int netCameraModelInfoParamGet(H h, A7(I)) { return pg(h, G_MODEL, 0, INTS(7), V7); }
/* Three "same time" settings of 6 ints each (stored; no getter exists). */
API int netCameraSensorSameTimeSet(H h, A6(int)) { return ps(h, G_SENSORST, 0, INTS(6), V6); }
API int netCameraAudioSameTimeSet(H h, A6(int)) { return ps(h, G_AUDIOST, 0, INTS(6), V6); }
API int netCameraMotionDetectionSameTimeSet(H h, A6(int)) { return ps(h, G_MOTIONST, 0, INTS(6), V6); }

/* netCameraMacAddressParamGet(h, out): 6 raw bytes. */
API int netCameraMacAddressParamGet(H h, unsigned char *out) {
    cam_t *c = cam_of(h);
    if (!c || !out) return 0;
    memcpy(out, c->mac, 6);
    return 1;
}
/* Camera clock. DateParamGet(h, &Y,&M,&D,&h,&m,&s, tz text out); DateParamSet (cdecl, returns 1/0 as uint)
   sets the clock (local time) and time-zone text; frames, logs and events carry this clock. */
API int netCameraDateParamGet(H h, I y, I mo, I d, I hh, I mi, I se, S tz) {
    cam_t *c = cam_of(h); t_recTime t;
    if (!c) return 0;
    ms_to_rt(cam_clock_ms(c), &t);
    put(y, t.year); put(mo, t.month); put(d, t.day); put(hh, t.hour); put(mi, t.minute); put(se, t.second);
    if (tz) strcpy(tz, c->tz);
    return 1;
}
API unsigned netCameraDateParamSet(H h, int y, int mo, int d, int hh, int mi, int se, S tz) {
    cam_t *c = cam_of(h);
    if (!c) return 0;
    struct tm tm = {.tm_year = y - 1900, .tm_mon = mo - 1, .tm_mday = d, .tm_hour = hh, .tm_min = mi, .tm_sec = se, .tm_isdst = -1};
    time_t t = mktime(&tm);
    if (t == (time_t)-1) return 0;
    pthread_mutex_lock(&msn_lock);
    c->clockoff = 0;
    c->clockoff = t * 1000LL - cam_clock_ms(c);
    if (tz && *tz) copytxt(c->tz, tz);
    cam_log(c, LOG_SYS, "clock set");
    pthread_mutex_unlock(&msn_lock);
    return 1;
}
/* TimeZoneParamGet(h, &count, &list): *list = library-owned block of count packed NUL-terminated names
   "GMT-12:00" ... "GMT+13:00" (hour steps). */
API int netCameraTimeZoneParamGet(H h, I count, char **list) {
    static char zones[27 * 10];
    if (!cam_of(h) || !count || !list) return 0;
    for (int i = 0; i < 26; i++) sprintf(zones + i * 10, "GMT%c%02d:00", i < 12 ? '-' : '+', abs(i - 12));
    *count = 26; *list = zones;
    return 1;
}

/* netCameraPTZSet(h, right, left, up, down, zoomIn, zoomOut): each 1 moves one step (5 degrees pan/tilt,
   1 zoom step of 0-12); the next frames show the new position. Fails on a camera without PTZ. */
API int netCameraPTZSet(H h, int r, int l, int u, int d, int zi, int zo) {
    cam_t *c = cam_of(h);
    if (!c || !c->ptz) return 0;
    pthread_mutex_lock(&msn_lock);
    c->pan += 5 * ((r != 0) - (l != 0)); c->tilt += 5 * ((u != 0) - (d != 0)); c->zoom += (zi != 0) - (zo != 0);
    c->pan = c->pan > 180 ? 180 : c->pan < -180 ? -180 : c->pan;
    c->tilt = c->tilt > 90 ? 90 : c->tilt < -90 ? -90 : c->tilt;
    c->zoom = c->zoom > 12 ? 12 : c->zoom < 0 ? 0 : c->zoom;
    pthread_mutex_unlock(&msn_lock);
    return 1;
}

/* ---- Logs ----
   netCameraSysLogGet / AccLogGet / AccHttpLogGet / AccFtpLogGet(h, from, to, out, &len): the camera's log
   lines ("YYYY/MM/DD hh:mm:ss text\r\n"), only those from..to when these texts (same format, may be
   shortened, e.g. "2024/05/01") are non-empty. *len in = size of out, out = bytes written without the NUL;
   if out is too small, returns 0 with *len = bytes needed including the NUL.
   netCameraSyslogUnlock(h) clears the system log, netCameraAcclogUnlock(h, n) an access log
   (0 access, 1 HTTP, 2 FTP). Logged: sessions, logins, settings changed, clock, IP changes, live
   connections, events. */
static int logget(H h, int which, S from, S to, char *out, unsigned *len) {
    cam_t *c = cam_of(h);
    if (!c || !len) return 0;
    pthread_mutex_lock(&msn_lock);
    unsigned n = 0, cap = *len; int ok = 1;
    for (char *l = c->log[which], *e; *l; l = e + 1) {
        e = strchr(l, '\n');
        size_t ll = e + 1 - l;
        if ((from && *from && strncmp(l, from, strlen(from)) < 0) || (to && *to && strncmp(l, to, strlen(to)) > 0)) continue;
        if (out && n + ll < cap) memcpy(out + n, l, ll); else ok = 0;
        n += ll;
    }
    if (ok && out) out[n] = 0;
    *len = ok && out ? n : n + 1;
    pthread_mutex_unlock(&msn_lock);
    return ok && out;
}
API int netCameraSysLogGet(H h, S a, S b, S out, unsigned *len) { return logget(h, LOG_SYS, a, b, out, len); }
API int netCameraAccLogGet(H h, S a, S b, S out, unsigned *len) { return logget(h, LOG_ACC, a, b, out, len); }
API int netCameraAccHttpLogGet(H h, S a, S b, S out, unsigned *len) { return logget(h, LOG_HTTP, a, b, out, len); }
API int netCameraAccFtpLogGet(H h, S a, S b, S out, unsigned *len) { return logget(h, LOG_FTP, a, b, out, len); }
API int netCameraSyslogUnlock(H h) { cam_t *c = cam_of(h); if (!c) return 0; c->log[LOG_SYS][0] = 0; return 1; }
API int netCameraAcclogUnlock(H h, int n) { cam_t *c = cam_of(h); if (!c || n < 0 || n > 2) return 0; c->log[LOG_ACC + n][0] = 0; return 1; }

/* ---- Events ----
   netEventCallBackSet(h, fn): registers fn(ip, eventNo, count, list) for the session's camera (NULL
   unregisters; netCameraClose does too). A camera whose table entry has an event period raises event
   evno (group bits: sensor n = 1<<(n-1), 0x100 motion, 0x200 audio, ...) every period seconds from a
   library thread: fn gets the camera's dotted IP, evno and list = array of count (1) char* picture names
   held by the camera (valid during the call only). The camera keeps the last 16 event pictures. The
   thread ends once the camera has no callback (a new one starts it again).
   netCameraEventFileSave(h, folder, &count, &list) writes them there as 320x240 24-bit BMP files under
   those names; *list = library-owned block of count packed NUL-terminated names (valid until the next
   Save/Reset of that camera). netCameraEventFileReset(h) empties the camera's picture buffer. */
static void *evloop(void *p) {
    cam_t *c = p;
    for (;;) {
        for (int i = 0; i < c->evsec * 10 && c->cb; i++) usleep(100000);
        char ip[TXT], name[64], *list[1] = {name}; t_recTime t;
        pthread_mutex_lock(&msn_lock);
        if (!c->cb) { c->evrun = 0; pthread_mutex_unlock(&msn_lock); return NULL; }
        if (c->nev == MAXEV) memmove(c->ev, c->ev + 1, sizeof c->ev[0] * --c->nev);
        long long ms = cam_clock_ms(c);
        ms_to_rt(ms, &t);
        snprintf(name, sizeof name, "CAM%d_%04d%02d%02d_%02d%02d%02d_%03d.bmp", c->idx + 1, t.year, t.month, t.day, t.hour, t.minute, t.second, t.millisecond);
        c->ev[c->nev].ms = ms; c->ev[c->nev].pan = c->pan; c->ev[c->nev].tilt = c->tilt; c->ev[c->nev].zoom = c->zoom;
        strcpy(c->ev[c->nev++].name, name);
        cam_log(c, LOG_SYS, "event %d", c->evno);
        evcb_t cb = c->cb;
        strcpy(ip, NET(c).s[1]);
        pthread_mutex_unlock(&msn_lock);
        if (cb) cb(ip, c->evno, 1, list);
    }
    return NULL;
}
API int netEventCallBackSet(H h, void *fn) {
    cam_t *c = cam_of(h);
    if (!c) return 0;
    pthread_mutex_lock(&msn_lock);
    c->cb = (evcb_t)fn; c->cbowner = fn ? h : NULL;
    if (fn && c->evsec > 0 && !c->evrun) {
        pthread_attr_t a; pthread_attr_init(&a); pthread_attr_setdetachstate(&a, PTHREAD_CREATE_DETACHED);
        c->evrun = !pthread_create(&c->evth, &a, evloop, c);
    }
    pthread_mutex_unlock(&msn_lock);
    return 1;
}
API int netCameraEventFileSave(H h, S folder, I count, char **list) {
    enum { W = 320, HH = 240 };
    cam_t *c = cam_of(h);
    if (!c || !folder || !count || !list) return 0;
    static unsigned char frame[16 + W * HH * 2], rgb[W * HH * 3];
    char path[1024]; int ok = 1, n = 0;
    pthread_mutex_lock(&msn_lock);
    for (int i = 0; i < c->nev; i++) {
        int len = vid_encode(c, MT_JPEG, W, HH, c->ev[i].ms, c->ev[i].pan, c->ev[i].tilt, c->ev[i].zoom, NULL, sizeof frame, frame);
        vid_decode_rgb(frame, len, W, HH, rgb);
        snprintf(path, sizeof path, "%s/%s", folder, c->ev[i].name);
        FILE *f = fopen(path, "wb");
        if (!f) { ok = 0; break; }
        unsigned hd[13] = {0, 0, 54, 40, W, HH, 1 | 24 << 16, 0, W * HH * 3, 2835, 2835, 0, 0};
        hd[0] = 54 + W * HH * 3;
        fwrite("BM", 1, 2, f); fwrite(hd, 4, 13, f);
        for (int y = HH - 1; y >= 0; y--) fwrite(rgb + y * W * 3, 1, W * 3, f);
        fclose(f);
        strcpy(c->evlist + n, c->ev[i].name); n += strlen(c->ev[i].name) + 1;
    }
    *count = ok ? c->nev : 0; *list = c->evlist;
    pthread_mutex_unlock(&msn_lock);
    return ok;
}
API int netCameraEventFileReset(H h) { cam_t *c = cam_of(h); if (!c) return 0; pthread_mutex_lock(&msn_lock); c->nev = 0; pthread_mutex_unlock(&msn_lock); return 1; }

/* ---- Search ----
   netCameraListGet(&list) searches the LAN (the camera table); netCameraInfoGet(list, &rec) hands out
   the next t_camera_info* per call and returns 0 (rec NULL) after the last. Records and list are
   library-owned, valid until the next ListGet.
   netCameraSetBroad(rec, ip, mask, gateway, dns1, dns2, netMode) changes the address of the camera whose
   MAC is in rec (texts NULL/empty keep the old value; netMode 0 DHCP keeps the address) and updates rec. */
static struct { int n, pos; t_camera_info r[MAXCAM]; } search;
static void fill(cam_t *c, t_camera_info *r) {
    memset(r, 0, sizeof *r);
    snprintf(r->ip, 16, "%.15s", NET(c).s[1]); snprintf(r->gateway, 16, "%.15s", NET(c).s[2]); snprintf(r->netmask, 16, "%.15s", NET(c).s[3]);
    memcpy(r->mac, c->mac, 6);
    snprintf(r->name, 64, "%.63s", c->slot[G_ETC]->s[0]); snprintf(r->model, 32, "%s", c->model);
    snprintf(r->serial, 32, "SN%02X%02X%02X", c->mac[3], c->mac[4], c->mac[5]);
    r->httpPort = NET(c).v[6]; r->netMode = NET(c).v[0];
}
API int netCameraListGet(void **out) {
    init();
    if (!out) return 0;
    pthread_mutex_lock(&msn_lock);
    for (int i = 0; i < ncam; i++) fill(&cams[i], &search.r[i]);
    search.n = ncam; search.pos = 0; *out = &search;
    pthread_mutex_unlock(&msn_lock);
    return 1;
}
API int netCameraInfoGet(H list, void **rec) {
    if (list != &search || !rec) return 0;
    *rec = search.pos < search.n ? &search.r[search.pos++] : NULL;
    return *rec != NULL;
}
API int netCameraSetBroad(H rec, S ip, S mask, S gw, S dns1, S dns2, int mode) {
    t_camera_info *r = rec; cam_t *c = NULL;
    init();
    for (int i = 0; r && i < ncam; i++) if (!memcmp(cams[i].mac, r->mac, 6)) c = &cams[i];
    if (!c) return 0;
    pthread_mutex_lock(&msn_lock);
    S v[5] = {ip, gw, mask, dns1, dns2};
    for (int k = 0; mode == 1 && k < 5; k++) if (v[k] && *v[k]) copytxt(NET(c).s[k + 1], v[k]);
    NET(c).v[0] = mode;
    cam_log(c, LOG_SYS, "address %s (%s)", NET(c).s[1], mode ? "static" : "DHCP");
    fill(c, r);
    pthread_mutex_unlock(&msn_lock);
    return 1;
}

/* SendARP (Win32): dest IPv4 as in IPAddress.Address (first octet in the low byte); mac gets 6 bytes,
   *len in = size of mac, out = 6. Returns 0 (NO_ERROR), 67 (ERROR_BAD_NET_NAME) for an unknown address,
   87 (ERROR_INVALID_PARAMETER) for a short buffer. */
API int SendARP(int dest, int src, unsigned char *mac, int *len) {
    char ip[20]; unsigned d = dest;
    (void)src;
    if (!mac || !len || *len < 6) return 87;
    snprintf(ip, sizeof ip, "%u.%u.%u.%u", d & 255, d >> 8 & 255, d >> 16 & 255, d >> 24);
    pthread_mutex_lock(&msn_lock);
    cam_t *c = cam_by_ip(ip);
    if (c) memcpy(mac, c->mac, 6), *len = 6;
    pthread_mutex_unlock(&msn_lock);
    return c ? 0 : 67;
}
/* Sleep (kernel32): milliseconds. */
API void Sleep(unsigned ms) { usleep(ms * 1000ULL); }
/* new(size) / delete(p): raw blocks (cdecl), as the C++ runtime's operators. */
API void *new(unsigned n) { return malloc(n ? n : 1); }
API void delete(void *p) { free(p); }
