/* Stand-in for the camera maker's SDK (MonitoringSystemNative.dll) and the cameras (a device), not the
   real library. This part: the live stream, the video and audio codecs, audio capture and renderers.

   Video frame (the stand-in's own format, for both "MPEG-4" and "JPEG" streams):
     0 "MSNV" | 4 codec (1 MPEG-4, 2 JPEG) | 5 key (1 key frame, 0 delta) | 6 u16 width | 8 u16 height
     | 10 u16 gw | 12 u16 gh | 14 u16 count | 16 payload
   The picture is kept as YCbCr blocks: Y plane gw x gh (one value per width/gw block), Cb and Cr
   planes ceil(gw/2) x ceil(gh/2). Key payload = the three planes; delta payload (MPEG-4 only) = count
   entries (u16 index into Y|Cb|Cr, u8 new value) against the previous picture. The camera picks the
   block size (8, 16, 32 or 64 pixels) that keeps a frame within the stream's byte budget. */
#define _GNU_SOURCE
#include "msn.h"
#include <math.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <time.h>
#include <unistd.h>

typedef void *H;
enum { M_LIVE = 0x4C495645, M_VDEC, M_ADEC, M_CAP, M_RAUD, M_RVID };

long long mono_ms(void) { struct timespec t; clock_gettime(CLOCK_MONOTONIC, &t); return t.tv_sec * 1000LL + t.tv_nsec / 1000000; }
void ms_to_rt(long long ms, t_recTime *t) {
    time_t s = ms / 1000; struct tm tm; localtime_r(&s, &tm);
    *t = (t_recTime){tm.tm_year + 1900, tm.tm_mon + 1, tm.tm_mday, tm.tm_hour, tm.tm_min, tm.tm_sec, (int)(ms % 1000)};
}
/* Orders record times: the fields as if UTC (no time-zone or DST shifts). */
long long rt_to_ms(const t_recTime *t) {
    struct tm tm = {.tm_year = t->year - 1900, .tm_mon = t->month - 1, .tm_mday = t->day, .tm_hour = t->hour, .tm_min = t->minute, .tm_sec = t->second};
    return timegm(&tm) * 1000LL + t->millisecond;
}
int size_dims(int code, int *w, int *h) {
    static const int d[5][2] = {{1280, 960}, {640, 480}, {320, 240}, {352, 288}, {176, 144}};
    if (code < 0 || code > 4) return 0;
    *w = d[code][0]; *h = d[code][1];
    return 1;
}
static int u16(const unsigned char *p) { return p[0] | p[1] << 8; }
static void put16(unsigned char *p, int v) { p[0] = v; p[1] = v >> 8; }
static int planes(int gw, int gh) { return gw * gh + 2 * ((gw + 1) / 2) * ((gh + 1) / 2); }
static int floordiv(int a, int b) { return a >= 0 ? a / b : -((-a + b - 1) / b); }

/* The camera's scene: a checkered world seen at the PTZ position (pan/tilt in degrees, zoom narrows the
   view), tinted per camera, with a bar sweeping across every 4 s and a seconds bar along the bottom. */
static void scene(int cam, int gw, int gh, long long ms, int pan, int tilt, int zoom, unsigned char *p) {
    static const signed char tint[8][2] = {{-20, 40}, {40, -20}, {30, 30}, {-30, -30}, {0, 50}, {50, 0}, {-40, 10}, {10, -40}};
    int fov = 2400 / (4 + zoom), cw = (gw + 1) / 2, sweep = (int)(ms % 4000) * gw / 4000, sec = (int)(ms / 1000 % 60);
    unsigned char *cb = p + gw * gh, *cr = cb + cw * ((gh + 1) / 2);
    for (int by = 0; by < gh; by++)
        for (int bx = 0; bx < gw; bx++) {
            int wx = pan * 10 + (2 * bx + 1 - gw) * fov / (2 * gw), wy = tilt * 10 - (2 * by + 1 - gh) * fov * 3 / 4 / (2 * gh);
            int v = (floordiv(wx, 100) + floordiv(wy, 100)) & 1 ? 170 : 90;
            if (wy < 0) v -= 40;
            if (bx == sweep) v = 235;
            if (by == gh - 1) v = bx * 60 < (sec + 1) * gw ? 235 : 16;
            p[by * gw + bx] = v;
            if (!(bx & 1) && !(by & 1)) {
                cb[by / 2 * cw + bx / 2] = 128 + tint[cam & 7][0] + (wy > 0 ? 20 : 0);
                cr[by / 2 * cw + bx / 2] = 128 + tint[cam & 7][1];
            }
        }
}
/* Encodes the camera picture at time ms; prev (VMAX bytes, or NULL) holds the previous picture and gets
   the new one: a delta frame is made when prev holds a picture of the same grid ('M' at prev[0]; clear
   it to force a key frame). Returns the frame length. */
int vid_encode(cam_t *c, int codec, int w, int h, long long ms, int pan, int tilt, int zoom, unsigned char *prev, int budget, unsigned char *out) {
    int b = 8;
    while (b < 64 && 16 + planes(w / b, h / b) > budget) b *= 2;
    int gw = w / b, gh = h / b, n = planes(gw, gh), len = 16 + n, count = 0;
    memcpy(out, "MSNV", 4); out[4] = codec; out[5] = 1;
    put16(out + 6, w); put16(out + 8, h); put16(out + 10, gw); put16(out + 12, gh); put16(out + 14, 0);
    scene(cam_index(c), gw, gh, ms, pan, tilt, zoom, out + 16);
    if (prev && codec == MT_MPEG4 && prev[0] == 'M' && u16(prev + 10) == gw && u16(prev + 12) == gh) {
        unsigned char d[VMAX * 3];
        for (int i = 0; i < n && count * 3 < n; i++)
            if (prev[16 + i] != out[16 + i]) { put16(d + count * 3, i); d[count * 3 + 2] = out[16 + i]; count++; }
        if (count * 3 < n) {
            memcpy(prev + 16, out + 16, n);
            out[5] = 0; put16(out + 14, count); memcpy(out + 16, d, count * 3);
            return 16 + count * 3;
        }
    }
    if (prev) memcpy(prev, out, len);
    return len;
}
static int vid_check(const unsigned char *f, int len) {
    if (!f || len < 16 || memcmp(f, "MSNV", 4)) return 0;
    int gw = u16(f + 10), gh = u16(f + 12);
    if (!gw || !gh || 16 + planes(gw, gh) > VMAX) return 0;
    return len >= 16 + (f[5] ? planes(gw, gh) : u16(f + 14) * 3);
}
int vid_is_key(const unsigned char *f, int len) { return vid_check(f, len) && f[5]; }

/* ---- Video decoders ----
   codecDecodeJpegInitialize(&h) / codecDecodeMpeg4Initialize(&h) open a decoder; ...Close(h) frees it.
   codecDecodeMpeg4YUV2RGBCoefficient(h, Y1, Y2, Y3, Cr1, Cr2, Cb1, Cb2): R = Y1(Y-16) + Cr1(Cr-128),
   G = Y2(Y-16) - Cr2(Cr-128) - Cb1(Cb-128), B = Y3(Y-16) + Cb2(Cb-128) (defaults 1.14 1.14 1.14 1.5 0.6 0.27 1.75).
   codecDecodeJpeg / codecDecodeMpeg4(h, frame, len, width, height, out): decodes one frame of that codec,
   scaled to width x height, into out = width*height*3 bytes: 24-bit B,G,R pixels, rows top-down,
   stride width*3 (a Format24bppRgb Bitmap row when width*3 is a multiple of 4, as for every camera
   size). A delta frame needs the key frame before it (0 otherwise).
   codecDecodeMpeg4IsFrame(h, frame, &type, &key): type = 'I' (key) or 'P' (delta), key = 1/0. */
typedef struct { int magic, codec, ref_ok; float k[7]; unsigned char ref[VMAX], rgb[160 * 120 * 3]; } vdec_t;
static const float defk[7] = {1.14f, 1.14f, 1.14f, 1.5f, 0.6f, 0.27f, 1.75f};
static int vdec(vdec_t *d, const unsigned char *f, int len, int w, int h, unsigned char *out) {
    if (!d || d->magic != M_VDEC || !out || w <= 0 || h <= 0 || !vid_check(f, len) || f[4] != d->codec) return 0;
    int gw = u16(f + 10), gh = u16(f + 12), cw = (gw + 1) / 2, n = planes(gw, gh);
    if (f[5]) memcpy(d->ref, f, 16 + n), d->ref_ok = 1;
    else {
        if (!d->ref_ok || u16(d->ref + 10) != gw || u16(d->ref + 12) != gh) return 0;
        for (int i = 0; i < u16(f + 14); i++) { int at = u16(f + 16 + i * 3); if (at < n) d->ref[16 + at] = f[18 + i * 3]; }
    }
    const unsigned char *Y = d->ref + 16, *cb = Y + gw * gh, *cr = cb + cw * ((gh + 1) / 2);
    for (int i = 0; i < gw * gh; i++) {
        int c = i / gw / 2 * cw + i % gw / 2;
        float y = Y[i] - 16, u = cb[c] - 128, v = cr[c] - 128, px[3] = {d->k[2] * y + d->k[6] * u, d->k[1] * y - d->k[4] * v - d->k[5] * u, d->k[0] * y + d->k[3] * v};
        for (int j = 0; j < 3; j++) d->rgb[i * 3 + j] = px[j] < 0 ? 0 : px[j] > 255 ? 255 : (unsigned char)px[j];
    }
    for (int y = 0; y < h; y++)
        for (int x = 0; x < w; x++) memcpy(out + (y * w + x) * 3, d->rgb + ((y * gh / h) * gw + x * gw / w) * 3, 3);
    return 1;
}
int vid_decode_rgb(const unsigned char *f, int len, int w, int h, unsigned char *out) {
    static vdec_t d;
    d.magic = M_VDEC; d.codec = f[4]; memcpy(d.k, defk, sizeof defk);
    return vdec(&d, f, len, w, h, out);
}
static int vopen(void **h, int codec) {
    if (!h) return 0;
    vdec_t *d = calloc(1, sizeof *d);
    d->magic = M_VDEC; d->codec = codec; memcpy(d->k, defk, sizeof defk); *h = d;
    return 1;
}
static int vclose(H h) { vdec_t *d = h; if (!d || d->magic != M_VDEC) return 0; d->magic = 0; free(d); return 1; }
API int codecDecodeJpegInitialize(void **h) { return vopen(h, MT_JPEG); }
API int codecDecodeMpeg4Initialize(void **h) { return vopen(h, MT_MPEG4); }
API int codecDecodeJpegClose(H h) { return vclose(h); }
API int codecDecodeMpeg4Close(H h) { return vclose(h); }
API int codecDecodeJpeg(H h, unsigned char *f, int len, int w, int hh, unsigned char *out) { return vdec(h, f, len, w, hh, out); }
API int codecDecodeMpeg4(H h, unsigned char *f, int len, int w, int hh, unsigned char *out) { return vdec(h, f, len, w, hh, out); }
API int codecDecodeMpeg4YUV2RGBCoefficient(H h, float a, float b, float c, float d, float e, float f, float g) {
    vdec_t *v = h;
    if (!v || v->magic != M_VDEC) return 0;
    float k[7] = {a, b, c, d, e, f, g}; memcpy(v->k, k, sizeof k);
    return 1;
}
API int codecDecodeMpeg4IsFrame(H h, unsigned char *f, unsigned char *type, int *key) {
    if (!h || !vid_check(f, VMAX)) return 0;
    if (type) *type = f[5] ? 'I' : 'P';
    if (key) *key = f[5];
    return 1;
}

/* ---- Audio codecs ----
   G.711 A-law / mu-law (ITU standard): Encode(h, pcm, samples, out) writes one byte per sample and
   returns the byte count; Decode(h, in, bytes, pcm) returns the sample count. G.726 here is the stand-in's
   own adaptive delta scheme of mode+2 bits per sample (mode 0-3 = 16/24/32/40 kbit/s at 8 kHz), packed
   low bit first: Encode returns ceil(samples*bits/8) bytes, Decode returns bytes*8/bits samples; the
   predictor carries over between calls of one handle. Initialize(&h[, mode]) opens, Close(h) frees
   (decoders only; encoders have no close). PCM is 16-bit signed mono 8 kHz. */
typedef struct { int magic, codec, bits, pred, step; } adec_t;
static const int aend[8] = {0x1F, 0x3F, 0x7F, 0xFF, 0x1FF, 0x3FF, 0x7FF, 0xFFF}, uend[8] = {0x3F, 0x7F, 0xFF, 0x1FF, 0x3FF, 0x7FF, 0xFFF, 0x1FFF};
static unsigned char alaw(int pcm) {
    int mask = 0xD5, seg = 0;
    pcm >>= 3;
    if (pcm < 0) mask = 0x55, pcm = -pcm - 1;
    while (seg < 8 && pcm > aend[seg]) seg++;
    if (seg == 8) return 0x7F ^ mask;
    return ((seg << 4) | ((seg < 2 ? pcm >> 1 : pcm >> seg) & 0xF)) ^ mask;
}
static int alaw_lin(unsigned char a) {
    a ^= 0x55;
    int t = (a & 0xF) << 4, seg = (a & 0x70) >> 4;
    t = seg == 0 ? t + 8 : (t + 0x108) << (seg - 1);
    return a & 0x80 ? t : -t;
}
static unsigned char ulaw(int pcm) {
    int mask = 0xFF, seg = 0;
    pcm >>= 2;
    if (pcm < 0) mask = 0x7F, pcm = -pcm;
    if (pcm > 8159) pcm = 8159;
    pcm += 0x84 >> 2;
    while (seg < 8 && pcm > uend[seg]) seg++;
    if (seg == 8) return 0x7F ^ mask;
    return ((seg << 4) | ((pcm >> (seg + 1)) & 0xF)) ^ mask;
}
static int ulaw_lin(unsigned char u) {
    u = ~u;
    int t = (((u & 0xF) << 3) + 0x84) << ((u & 0x70) >> 4);
    return u & 0x80 ? 0x84 - t : t - 0x84;
}
static int step(adec_t *s, int q) {  /* applies code q, returns the reconstructed sample */
    int m = 1 << (s->bits - 1), r = s->pred + q * s->step;
    s->pred = r > 32767 ? 32767 : r < -32768 ? -32768 : r;
    s->step = abs(q) >= m / 2 ? s->step * 3 / 2 : s->step * 7 / 8;
    s->step = s->step < 16 ? 16 : s->step > 8192 ? 8192 : s->step;
    return s->pred;
}
static int aenc(adec_t *s, const short *pcm, int n, unsigned char *out) {
    if (!s || s->magic != M_ADEC || !pcm || !out || n < 0) return 0;
    if (s->codec != MT_G726) { for (int i = 0; i < n; i++) out[i] = s->codec == MT_ALAW ? alaw(pcm[i]) : ulaw(pcm[i]); return n; }
    int m = 1 << (s->bits - 1), bytes = (n * s->bits + 7) / 8;
    memset(out, 0, bytes);
    for (int i = 0, bit = 0; i < n; i++, bit += s->bits) {
        int d = pcm[i] - s->pred, q = (d + (d >= 0 ? s->step / 2 : -s->step / 2)) / s->step;
        q = q >= m ? m - 1 : q < -m ? -m : q;
        step(s, q);
        for (int k = 0; k < s->bits; k++) if (q >> k & 1) out[(bit + k) / 8] |= 1 << ((bit + k) % 8);
    }
    return bytes;
}
static int adec(adec_t *s, const unsigned char *in, int n, short *pcm) {
    if (!s || s->magic != M_ADEC || !in || !pcm || n < 0) return 0;
    if (s->codec != MT_G726) { for (int i = 0; i < n; i++) pcm[i] = s->codec == MT_ALAW ? alaw_lin(in[i]) : ulaw_lin(in[i]); return n; }
    int cnt = n * 8 / s->bits;
    for (int i = 0, bit = 0; i < cnt; i++, bit += s->bits) {
        int q = 0;
        for (int k = 0; k < s->bits; k++) q |= (in[(bit + k) / 8] >> ((bit + k) % 8) & 1) << k;
        if (q >> (s->bits - 1)) q -= 1 << s->bits;
        pcm[i] = step(s, q);
    }
    return cnt;
}
static void ainit(adec_t *s, int codec, int mode) { *s = (adec_t){M_ADEC, codec, mode + 2, 0, 16}; }
static int aopen(void **h, int codec, int mode) {
    if (!h || mode < 0 || mode > 3) return 0;
    adec_t *s = malloc(sizeof *s); ainit(s, codec, mode); *h = s;
    return 1;
}
static int aclose(H h) { adec_t *s = h; if (!s || s->magic != M_ADEC) return 0; s->magic = 0; free(s); return 1; }
API int codecDecodeG711aInitialize(void **h) { return aopen(h, MT_ALAW, 0); }
API int codecDecodeG711uInitialize(void **h) { return aopen(h, MT_ULAW, 0); }
API int codecDecodeG726Initialize(void **h, int mode) { return aopen(h, MT_G726, mode); }
API int codecEncodeG711aInitialize(void **h) { return aopen(h, MT_ALAW, 0); }
API int codecEncodeG711uInitialize(void **h) { return aopen(h, MT_ULAW, 0); }
API int codecEncodeG726Initialize(void **h, int mode) { return aopen(h, MT_G726, mode); }
API int codecDecodeG711aClose(H h) { return aclose(h); }
API int codecDecodeG711uClose(H h) { return aclose(h); }
API int codecDecodeG726Close(H h) { return aclose(h); }
API int codecDecodeG711a(H h, unsigned char *in, int n, short *pcm) { return adec(h, in, n, pcm); }
API int codecDecodeG711u(H h, unsigned char *in, int n, short *pcm) { return adec(h, in, n, pcm); }
API int codecDecodeG726(H h, unsigned char *in, int n, short *pcm) { return adec(h, in, n, pcm); }
API int codecEncodeG711a(H h, short *pcm, int n, unsigned char *out) { return aenc(h, pcm, n, out); }
API int codecEncodeG711u(H h, short *pcm, int n, unsigned char *out) { return aenc(h, pcm, n, out); }
API int codecEncodeG726(H h, short *pcm, int n, unsigned char *out) { return aenc(h, pcm, n, out); }

/* ---- Live stream ----
   netProtocolLiveInitialize(&live); netProtocolLiveConnect(live, ip, port): port must be the camera's
   RTSP port (StreamingServer setting, default 554); netProtocolLiveBasicAttestation(live, id, pw);
   netProtocolLiveOpenStream(live, sel): sel containing "jp"/"mp" (any case) picks JPEG/MPEG-4, NULL or
   "" the camera's priority codec; fails if that codec is disabled on the camera; netProtocolLiveStart.
   netProtocolLiveGetStream(live, buf, size, &type, &marker, &len, &time) blocks until the next frame or
   audio packet is due and copies it into buf: video at the camera's frame rate (Basic setting, 0 = 30),
   image size of its Basic size code, key frame once a second (JPEG: always), within the MPEG-4 bitrate
   budget (bitrate*1024/8 bytes); audio (when the camera's audio server and microphone are enabled)
   every 40 ms: 320 samples of the camera's tone in its AudioServer codec. type = 1 MPEG-4, 2 JPEG,
   0x10001 A-law, 0x10002 mu-law, 0x10003 G.726; marker = 1 on every video frame and on the first
   audio packet after Start; time = camera clock. Returns 0 when not started or disconnected, or when
   size is too small (len = bytes needed, the item is dropped).
   netProtocolLiveSendAudioStream(live, data, len, marker, rtpTime): the camera's speaker takes the
   packet (1) when started and its speaker is enabled. DisConnect ends the stream, Free frees live. */
typedef struct { int magic, state, codec, marker; cam_t *c; long long nextv, nexta; unsigned frames; unsigned long long nsamp, rx; adec_t enc; unsigned char prev[VMAX]; } live_t;
static live_t *lv(H h, int state) { live_t *l = h; return l && l->magic == M_LIVE && l->state >= state ? l : NULL; }
API int netProtocolLiveInitialize(void **h) {
    if (!h) return 0;
    live_t *l = calloc(1, sizeof *l); l->magic = M_LIVE; *h = l;
    return 1;
}
API int netProtocolLiveConnect(H h, char *ip, int port) {
    live_t *l = lv(h, 0);
    if (!l) return 0;
    pthread_mutex_lock(&msn_lock);
    cam_t *c = cam_by_ip(ip);
    if (c && port == cam_int(c, G_STREAMING, 0, 2)) l->c = c, l->state = 1, cam_log(c, LOG_ACC, "live connection");
    pthread_mutex_unlock(&msn_lock);
    return l->state == 1;
}
API int netProtocolLiveBasicAttestation(H h, char *id, char *pw) {
    live_t *l = lv(h, 1);
    if (!l) return 0;
    pthread_mutex_lock(&msn_lock);
    int ok = cam_user_ok(l->c, id, pw);
    cam_log(l->c, LOG_ACC, "live login %s %s", id ? id : "", ok ? "ok" : "failed");
    pthread_mutex_unlock(&msn_lock);
    if (ok) l->state = 2;
    return ok;
}
API int netProtocolLiveOpenStream(H h, char *sel) {
    live_t *l = lv(h, 2);
    if (!l) return 0;
    int jpeg = sel && *sel ? strcasestr(sel, "jp") != NULL : cam_int(l->c, G_BASIC, 0, 5) == 1;
    if (sel && *sel && !jpeg && !strcasestr(sel, "mp")) return 0;
    if (!cam_int(l->c, jpeg ? G_JPEG : G_MPEG4, 0, 0)) return 0;
    l->codec = jpeg ? MT_JPEG : MT_MPEG4; l->state = 3;
    return 1;
}
API int netProtocolLiveStart(H h) {
    live_t *l = lv(h, 3);
    if (!l) return 0;
    l->state = 4; l->nextv = l->nexta = mono_ms(); l->frames = 0; l->marker = 1; l->prev[0] = 0; l->enc.magic = 0;
    return 1;
}
API int netProtocolLiveGetStream(H h, unsigned char *buf, unsigned size, int *type, unsigned char *marker, unsigned *len, t_recTime *tm) {
    live_t *l = lv(h, 4);
    if (!l || !buf || !type || !len) return 0;
    cam_t *c = l->c;
    int audio, vid;
    for (;;) {
        if (l->state != 4) return 0;
        audio = cam_int(c, G_AUDIOSERVER, 0, 0) && cam_int(c, G_AUDIO, 0, 0);
        vid = !audio || l->nextv <= l->nexta;
        long long now = mono_ms(), due = vid ? l->nextv : l->nexta;
        if (due <= now) break;
        usleep((due - now > 50 ? 50 : due - now) * 1000);
    }
    long long now = mono_ms(), ms = cam_clock_ms(c);
    unsigned n;
    if (vid) {
        int fps = cam_int(c, G_BASIC, 0, 4), w, hh, pan, tilt, zoom;
        fps = fps <= 0 || fps > 30 ? 30 : fps;
        l->nextv = l->nextv + 1000 / fps < now - 1000 ? now : l->nextv + 1000 / fps;
        if (!size_dims(cam_int(c, G_BASIC, 0, l->codec == MT_MPEG4 ? 2 : 3), &w, &hh)) w = 640, hh = 480;
        int budget = l->codec == MT_MPEG4 ? cam_int(c, G_MPEG4, 0, 5) * 128 : (int)size;
        if (l->frames++ % fps == 0) l->prev[0] = 0;
        pthread_mutex_lock(&msn_lock);
        cam_ptz(c, &pan, &tilt, &zoom);
        pthread_mutex_unlock(&msn_lock);
        unsigned char f[VMAX];
        n = vid_encode(c, l->codec, w, hh, ms, pan, tilt, zoom, l->prev, budget < (int)size ? budget : (int)size, f);
        if (n <= size) memcpy(buf, f, n);
        else l->prev[0] = 0;
        *type = l->codec;
        if (marker) *marker = 1;
    } else {
        int ac = cam_int(c, G_AUDIOSERVER, 0, 1), codec = ac == 0 ? MT_ALAW : ac == 1 ? MT_ULAW : MT_G726;
        short pcm[320];
        unsigned char tmp[320];
        if (l->enc.magic != M_ADEC || l->enc.codec != codec || (codec == MT_G726 && l->enc.bits != ac)) ainit(&l->enc, codec, codec == MT_G726 ? ac - 2 : 0);
        for (int i = 0; i < 320; i++, l->nsamp++) pcm[i] = (short)(6000 * sin(2 * M_PI * (300 + 100 * cam_index(c)) * l->nsamp / 8000.0));
        n = aenc(&l->enc, pcm, 320, tmp);
        if (n <= size) memcpy(buf, tmp, n);
        l->nexta += 40;
        *type = codec;
        if (marker) *marker = l->marker;
        l->marker = 0;
    }
    *len = n;
    if (tm) ms_to_rt(ms, tm);
    return n <= size;
}
API int netProtocolLiveSendAudioStream(H h, unsigned char *data, unsigned len, unsigned char marker, unsigned ts) {
    live_t *l = lv(h, 4);
    (void)marker; (void)ts;
    if (!l || !data || !cam_int(l->c, G_AUDIO, 0, 2)) return 0;
    l->rx += len;
    return 1;
}
API int netProtocolLiveDisConnect(H h) {
    live_t *l = lv(h, 0);
    if (!l) return 0;
    if (l->state) { pthread_mutex_lock(&msn_lock); cam_log(l->c, LOG_ACC, "live disconnected"); pthread_mutex_unlock(&msn_lock); }
    l->state = 0;
    return 1;
}
API int netProtocolLiveFree(H h) { live_t *l = lv(h, 0); if (!l) return 0; l->magic = 0; free(l); return 1; }

/* ---- Audio capture and renderers ----
   capAudioInitialize(channels, rate, bits, &h): the PC microphone; whatever is asked, it gives 8 kHz 16-bit
   mono: capAudioDataGet(h, pcm, size in samples, &got) returns the samples captured since the last call
   (a 440 Hz tone, real-time paced), at most size. renAudioInitialize(window, channels, rate, bits, &h),
   renAudioPlay(h, pcm, samples) (accepted, not heard), renAudioPause(h, 1 pause / 0 resume),
   renAudioStop(h) (stays usable), renAudioClose(h). renVideoInitialize(window, &h),
   renVideoDrawRow(h, row, pixels, width, bytesPerPixel) (accepted), renVideoClose(h). */
typedef struct { int magic, paused; long long t0; unsigned long long n; } dev_t2;
static int dopen(void **h, int magic) { if (!h) return 0; dev_t2 *d = calloc(1, sizeof *d); d->magic = magic; d->t0 = mono_ms(); *h = d; return 1; }
static dev_t2 *dv(H h, int magic) { dev_t2 *d = h; return d && d->magic == magic ? d : NULL; }
static int dclose(H h, int magic) { dev_t2 *d = dv(h, magic); if (!d) return 0; d->magic = 0; free(d); return 1; }
API int capAudioInitialize(int ch, int rate, int bits, void **h) { (void)ch; (void)rate; (void)bits; return dopen(h, M_CAP); }
API int capAudioDataGet(H h, short *pcm, unsigned size, unsigned *got) {
    dev_t2 *d = dv(h, M_CAP);
    if (!d || !pcm || !got) return 0;
    unsigned long long avail = (mono_ms() - d->t0) * 8 - d->n;
    unsigned k = avail < size ? (unsigned)avail : size;
    for (unsigned i = 0; i < k; i++, d->n++) pcm[i] = (short)(8000 * sin(2 * M_PI * 440 * d->n / 8000.0));
    *got = k;
    return 1;
}
API int renAudioInitialize(H wnd, int ch, int rate, int bits, void **h) { (void)wnd; (void)ch; (void)rate; (void)bits; return dopen(h, M_RAUD); }
API int renAudioPlay(H h, short *pcm, int n) { dev_t2 *d = dv(h, M_RAUD); if (!d || !pcm || n < 0) return 0; if (!d->paused) d->n += n; return 1; }
API int renAudioPause(H h, int p) { dev_t2 *d = dv(h, M_RAUD); if (!d) return 0; d->paused = p != 0; return 1; }
API int renAudioStop(H h) { dev_t2 *d = dv(h, M_RAUD); if (!d) return 0; d->paused = 0; d->n = 0; return 1; }
API int renAudioClose(H h) { return dclose(h, M_RAUD); }
API int renVideoInitialize(H wnd, void **h) { (void)wnd; return dopen(h, M_RVID); }
API int renVideoDrawRow(H h, int row, unsigned char *px, int w, int bpp) { dev_t2 *d = dv(h, M_RVID); if (!d || !px || row < 0 || w < 0 || bpp < 0) return 0; d->n++; return 1; }
API int renVideoClose(H h) { return dclose(h, M_RVID); }
