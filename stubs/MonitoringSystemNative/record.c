/* Stand-in for the camera maker's SDK (MonitoringSystemNative.dll), not the real library. This part:
   recording files, playback and extraction.
   A recording is a folder (backslashes in paths are taken as '/') holding
     NNNN.cyc  block files (at most fileCount, each up to fileSize bytes) of records: a 52-byte header
               (u32 "MSNR", kind, media type, subtype, span, length, t_recTime) then the data;
     rec.idx   the index: "MSNIDX1", t_rec_create_info, counts, then one entry per (block, span) part
               with its start/end time, codecs and size;
     rec.evt   text lines "YYYY/MM/DD hh:mm:ss start|stop|full|kind N". */
#define _GNU_SOURCE
#include "msn.h"
#include <errno.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>

typedef void *H; typedef int *I;
enum { M_REC = 0x52454330, M_PLAY };
typedef struct { uint32_t magic; int kind, type, sub, span; uint32_t len; t_recTime t; } rhdr_t;
typedef struct { int block, seq, span, pad; t_rec_info info; } seg_t;
typedef struct { char id[8]; t_rec_create_info ci; int nseg, nextspan, nextseq, pad; } ihdr_t;
typedef struct {
    int magic, cur, curseg, recording, full, lastkind, span, nseg, nextspan, nextseq;
    char dir[1024]; t_rec_create_info ci; seg_t *seg; FILE *f;
    uint64_t curbytes, precap, prelen; unsigned char *pre; long long lastidx; t_recTime last;
} rec_t;
typedef struct { int block, type, key, span; long long ms, spanstart; uint64_t off; } ent_t;
typedef struct {
    int magic, nseg, n, pos, nspans, fblock; volatile int progress, cancel;
    char dir[1024]; t_rec_create_info ci; seg_t *seg; ent_t *e; t_rec_info *spans; FILE *f;
} play_t;

static void fixpath(char *d, const char *s) {
    snprintf(d, 1024, "%s", s);
    for (char *p = d; *p; p++) if (*p == '\\') *p = '/';
    for (size_t n = strlen(d); n > 1 && d[n - 1] == '/'; n--) d[n - 1] = 0;
}
static int mkdirs(const char *dir) {
    char t[1024]; snprintf(t, sizeof t, "%s", dir);
    for (char *p = t + 1; *p; p++) if (*p == '/') { *p = 0; mkdir(t, 0777); *p = '/'; }
    return !mkdir(t, 0777) || errno == EEXIST;
}
static FILE *open_in(const char *dir, const char *name, const char *mode) {
    char p[1100]; snprintf(p, sizeof p, "%s/%s", dir, name);
    return fopen(p, mode);
}
static FILE *open_block(const char *dir, int b, const char *mode) { char n[16]; snprintf(n, sizeof n, "%04d.cyc", b); return open_in(dir, n, mode); }
static int load_idx(const char *dir, t_rec_create_info *ci, seg_t **seg, int *nseg, int *nextspan, int *nextseq) {
    ihdr_t h; FILE *f = open_in(dir, "rec.idx", "rb");
    int ok = f && fread(&h, sizeof h, 1, f) == 1 && !memcmp(h.id, "MSNIDX1", 8) && h.nseg >= 0;
    if (ok) {
        *seg = realloc(*seg, (h.nseg + 1) * sizeof(seg_t));
        ok = fread(*seg, sizeof(seg_t), h.nseg, f) == (size_t)h.nseg;
        *ci = h.ci; *nseg = h.nseg; *nextspan = h.nextspan; *nextseq = h.nextseq;
    }
    if (f) fclose(f);
    return ok;
}
static void save_idx(rec_t *r) {
    ihdr_t h = {"MSNIDX1", r->ci, r->nseg, r->nextspan, r->nextseq, 0};
    FILE *f = open_in(r->dir, "rec.idx.new", "wb");
    if (!f) return;
    fwrite(&h, sizeof h, 1, f); fwrite(r->seg, sizeof(seg_t), r->nseg, f); fclose(f);
    char a[1100], b[1100];
    snprintf(a, sizeof a, "%s/rec.idx.new", r->dir); snprintf(b, sizeof b, "%s/rec.idx", r->dir);
    rename(a, b);
    r->lastidx = mono_ms();
}
static void evt(rec_t *r, const t_recTime *t, const char *what, int n) {
    FILE *f = open_in(r->dir, "rec.evt", "a");
    if (!f) return;
    fprintf(f, "%04d/%02d/%02d %02d:%02d:%02d %s", t->year, t->month, t->day, t->hour, t->minute, t->second, what);
    if (n >= 0) fprintf(f, " %d", n);
    fputc('\n', f); fclose(f);
}
static uint64_t used_bytes(const char *dir, seg_t *seg, int nseg, int count) {
    uint64_t sum = 0; struct stat st; char p[1100];
    for (int b = 0; b < count; b++)
        for (int i = 0; i < nseg; i++)
            if (seg[i].block == b) { snprintf(p, sizeof p, "%s/%04d.cyc", dir, b); if (!stat(p, &st)) sum += st.st_size; break; }
    return sum;
}
static rec_t *rv(H h) { rec_t *r = h; return r && r->magic == M_REC ? r : NULL; }

/* Moves to a free block file, or the oldest one when all are used and overwriting is on. */
static int next_block(rec_t *r) {
    if (r->f) fclose(r->f), r->f = NULL;
    int b, old = -1, oldseq = 0;
    for (b = 0; b < r->ci.fileCount; b++) {
        int used = 0;
        for (int i = 0; i < r->nseg; i++) if (r->seg[i].block == b) { used = 1; if (old < 0 || r->seg[i].seq < oldseq) old = b, oldseq = r->seg[i].seq; }
        if (!used) break;
    }
    if (b == r->ci.fileCount) {
        if (!r->ci.overwrite || old < 0) return 0;
        b = old;
        int k = 0;
        for (int i = 0; i < r->nseg; i++) if (r->seg[i].block != b) r->seg[k++] = r->seg[i];
        r->nseg = k;
    }
    if (!(r->f = open_block(r->dir, b, "wb"))) return 0;
    r->cur = b; r->curbytes = 0; r->curseg = -1;
    return 1;
}
static int wr(rec_t *r, const rhdr_t *h, const unsigned char *data) {
    uint64_t need = sizeof *h + h->len;
    if (r->full) return 0;
    if ((r->cur < 0 || (r->curbytes && r->curbytes + need > r->ci.fileSize)) && !next_block(r)) {
        r->full = 1; save_idx(r); evt(r, &h->t, "full", -1);
        return 0;
    }
    if (r->curseg < 0) {
        r->seg = realloc(r->seg, (r->nseg + 1) * sizeof(seg_t));
        seg_t *s = &r->seg[r->curseg = r->nseg++];
        memset(s, 0, sizeof *s);
        s->block = r->cur; s->seq = r->nextseq++; s->span = r->span; s->info.start = h->t;
        s->info.videoCodec = r->ci.videoCodec; s->info.videoSize = r->ci.videoSize; s->info.frameRate = r->ci.frameRate;
        s->info.audioCodec = r->ci.audioCodec; s->info.audioMode = r->ci.audioMode;
    }
    rhdr_t hh = *h; hh.span = r->span;
    if (fwrite(&hh, sizeof hh, 1, r->f) != 1 || fwrite(data, 1, h->len, r->f) != h->len) return 0;
    r->curbytes += need;
    seg_t *s = &r->seg[r->curseg];
    s->info.end = r->last = h->t; s->info.size += h->len;
    if (h->type == MT_MPEG4 || h->type == MT_JPEG) s->info.videoCodec = h->type, s->info.videoSize = h->sub;
    else s->info.audioCodec = h->type, s->info.audioMode = h->sub;
    if (h->kind != r->lastkind) evt(r, &h->t, "kind", r->lastkind = h->kind);
    if (mono_ms() - r->lastidx > 1000) fflush(r->f), save_idx(r);
    return 1;
}

/* ---- Recording ----
   recFileInitialize(folder, &info, &rec, &usedBytes, &capacityBytes): opens (creating) the channel folder,
   keeping a recording already there; info as t_rec_create_info (fileSize bytes per block file,
   fileCount, overwrite, codecs, size code, fps). usedBytes = bytes in its block files now,
   capacityBytes = fileSize * fileCount.
   recFileCreate(rec, fileSize bytes, fileCount): changes the block size and count.
   recPreRecordingSizeSet(rec, bytes): data handed in while not recording is kept in memory up to that
   size (oldest dropped) and written first when recording starts.
   recRecordingStart(rec, Y, M, D, h, m, s): starts a new recorded span (time goes to rec.evt).
   recRecordingDataSet(kind, rec, mediaType, subType, data, len, time): kind = RECORDING_* bits of the
   data, mediaType 1/2 video (subType = size code) or 0x1000x audio (subType = G.726 mode); written with
   its time while recording (else pre-recorded). Returns 0 when no block file is left (all full and
   overwrite off: "full", until the next recFileInitialize) or on a write error.
   recRecordingStop(rec) ends the span; recFileClose(rec) stops and frees rec.
   recRecordingSizeGet(which, rec, &bytes): which 0 = bytes used, 1 = capacity. */
API int recFileInitialize(char *folder, t_rec_create_info *info, void **h, uint64_t *used, uint64_t *cap) {
    if (!folder || !*folder || !info || !h) return 0;
    rec_t *r = calloc(1, sizeof *r);
    fixpath(r->dir, folder);
    t_rec_create_info old;
    load_idx(r->dir, &old, &r->seg, &r->nseg, &r->nextspan, &r->nextseq);
    if (!mkdirs(r->dir)) { free(r->seg); free(r); return 0; }
    r->magic = M_REC; r->ci = *info; r->cur = r->curseg = r->lastkind = -1;
    if (used) *used = used_bytes(r->dir, r->seg, r->nseg, r->ci.fileCount);
    if (cap) *cap = r->ci.fileSize * r->ci.fileCount;
    *h = r;
    return 1;
}
API int recFileCreate(H h, uint64_t size, uint64_t count) {
    rec_t *r = rv(h);
    if (!r || !size || !count) return 0;
    r->ci.fileSize = size; r->ci.fileCount = (int)count; r->full = 0;
    return 1;
}
API int recPreRecordingSizeSet(H h, uint64_t size) {
    rec_t *r = rv(h);
    if (!r) return 0;
    r->precap = size; r->prelen = 0;
    r->pre = realloc(r->pre, size ? size : 1);
    return 1;
}
API int recRecordingStart(H h, int y, int mo, int d, int hh, int mi, int s) {
    rec_t *r = rv(h);
    if (!r) return 0;
    if (r->recording) return 1;
    t_recTime t = {y, mo, d, hh, mi, s, 0};
    r->recording = 1; r->span = r->nextspan++; r->curseg = -1; r->lastkind = -1;
    evt(r, &t, "start", -1);
    int ok = 1;
    for (uint64_t o = 0; ok && o < r->prelen; o += sizeof(rhdr_t) + ((rhdr_t *)(r->pre + o))->len)
        ok = wr(r, (rhdr_t *)(r->pre + o), r->pre + o + sizeof(rhdr_t));
    r->prelen = 0;
    return ok;
}
API int recRecordingDataSet(int kind, H h, int type, int sub, unsigned char *data, int len, t_recTime t) {
    rec_t *r = rv(h);
    if (!r || !data || len < 0) return 0;
    rhdr_t hd = {0x524E534D, kind, type, sub, 0, (uint32_t)len, t};
    if (r->recording) return wr(r, &hd, data);
    uint64_t need = sizeof hd + len;
    if (need > r->precap) return 1;
    while (r->prelen + need > r->precap) {
        uint64_t first = sizeof hd + ((rhdr_t *)r->pre)->len;
        memmove(r->pre, r->pre + first, r->prelen -= first);
    }
    memcpy(r->pre + r->prelen, &hd, sizeof hd); memcpy(r->pre + r->prelen + sizeof hd, data, len);
    r->prelen += need;
    return 1;
}
API int recRecordingStop(H h) {
    rec_t *r = rv(h);
    if (!r) return 0;
    if (r->recording && r->last.year) evt(r, &r->last, "stop", -1);
    r->recording = 0; r->curseg = -1;
    if (r->f) fflush(r->f);
    if (r->nseg) save_idx(r);
    return 1;
}
API int recFileClose(H h) {
    rec_t *r = rv(h);
    if (!r) return 0;
    recRecordingStop(r);
    if (r->f) fclose(r->f);
    r->magic = 0; free(r->seg); free(r->pre); free(r);
    return 1;
}
API int recRecordingSizeGet(int which, H h, uint64_t *size) {
    rec_t *r = rv(h);
    if (!r || !size) return 0;
    *size = which ? r->ci.fileSize * r->ci.fileCount : used_bytes(r->dir, r->seg, r->nseg, r->ci.fileCount);
    return 1;
}

/* ---- Playback ----
   fileRecordFilePathSet(&file, folder): opens a recording folder (channel or extracted), positioned at
   its first record. fileRecordInfoGet(file, &count, &list): *list = count t_rec_info, one per recorded
   span (start, end, codecs, size code, fps, data bytes), in time order; owned by file, valid until the
   next InfoGet or Close. fileRecordFileSeekTime(file, &Y,&M,&D,&h,&m,&s): moves to the first record at or
   after that time (back to the key frame it needs) and writes that record's time back; 0 if none.
   fileRecordFileRead(dir, file, buf, &len, &type, &sub, &stamp, &Y,&M,&D,&h,&m,&s,&ms): copies the record
   at the position into buf (len in = size of buf, out = data length; too small: 0 with len = needed),
   then moves forward (dir 0) or backward (dir != 0); type/sub as recRecordingDataSet, stamp = ms
   since the start of its span. Returns 0 past the end (reading forward picks up what a running
   recording added). fileRecordFileClose(file) frees it. */
static play_t *pv(H h) { play_t *p = h; return p && p->magic == M_PLAY ? p : NULL; }
static int scan(play_t *p) {
    int ns, nq;
    if (p->f) fclose(p->f), p->f = NULL;
    if (!load_idx(p->dir, &p->ci, &p->seg, &p->nseg, &ns, &nq)) return 0;
    p->n = 0;
    int *order = malloc((p->nseg + 1) * sizeof(int)), nb = 0, lastspan = -1;
    long long spanstart = 0;
    for (int i = 0; i < p->nseg; i++) {  /* parts are kept in write order: blocks by their first part */
        int k = 0;
        while (k < nb && order[k] != p->seg[i].block) k++;
        if (k == nb) order[nb++] = p->seg[i].block;
    }
    for (int k = 0; k < nb; k++) {
        FILE *f = open_block(p->dir, order[k], "rb");
        rhdr_t h; unsigned char v[16]; struct stat st;
        if (!f) continue;
        fstat(fileno(f), &st);
        for (uint64_t off = 0; fread(&h, sizeof h, 1, f) == 1 && h.magic == 0x524E534D && off + sizeof h + h.len <= (uint64_t)st.st_size; off += sizeof h + h.len) {
            int video = h.type == MT_MPEG4 || h.type == MT_JPEG, key = video && h.len >= 16 && fread(v, 1, 16, f) == 16 && vid_is_key(v, h.len);
            fseek(f, off + sizeof h + h.len, SEEK_SET);
            if (p->n % 4096 == 0) p->e = realloc(p->e, (p->n + 4096) * sizeof(ent_t));
            long long ms = rt_to_ms(&h.t);
            if (h.span != lastspan) lastspan = h.span, spanstart = ms;
            p->e[p->n++] = (ent_t){order[k], h.type, key, h.span, ms, spanstart, off};
        }
        fclose(f);
    }
    free(order);
    return 1;
}
static int rd(play_t *p, int i, rhdr_t *h, unsigned char *buf, unsigned cap) {
    ent_t *e = &p->e[i];
    if (!p->f || p->fblock != e->block) {
        if (p->f) fclose(p->f);
        p->f = open_block(p->dir, p->fblock = e->block, "rb");
    }
    if (!p->f || fseek(p->f, e->off, SEEK_SET) || fread(h, sizeof *h, 1, p->f) != 1 || h->magic != 0x524E534D) return -1;
    if (h->len > cap) return 0;
    return fread(buf, 1, h->len, p->f) == h->len ? 1 : -1;
}
API int fileRecordFilePathSet(void **h, char *folder) {
    if (!h || !folder) return 0;
    play_t *p = calloc(1, sizeof *p);
    fixpath(p->dir, folder);
    if (!scan(p)) { free(p->seg); free(p); return 0; }
    p->magic = M_PLAY;
    *h = p;
    return 1;
}
API int fileRecordInfoGet(H h, I count, void **list) {
    play_t *p = pv(h); int ns, nq;
    if (!p || !count || !list || !load_idx(p->dir, &p->ci, &p->seg, &p->nseg, &ns, &nq)) return 0;
    p->spans = realloc(p->spans, (p->nseg + 1) * sizeof(t_rec_info));
    int *id = malloc((p->nseg + 1) * sizeof(int)), n = 0;
    for (int i = 0; i < p->nseg; i++) {
        t_rec_info *s = &p->seg[i].info, *o;
        if (!s->start.year) continue;
        int k = 0;
        while (k < n && id[k] != p->seg[i].span) k++;
        o = &p->spans[k];
        if (k == n) { id[n++] = p->seg[i].span; *o = *s; continue; }
        if (rt_to_ms(&s->start) < rt_to_ms(&o->start)) o->start = s->start;
        if (rt_to_ms(&s->end) > rt_to_ms(&o->end)) o->end = s->end;
        o->size += s->size;
        if (s->videoCodec) o->videoCodec = s->videoCodec, o->videoSize = s->videoSize;
        if (s->audioCodec) o->audioCodec = s->audioCodec, o->audioMode = s->audioMode;
    }
    free(id);
    *count = p->nspans = n; *list = p->spans;
    return 1;
}
API int fileRecordFileSeekTime(H h, I y, I mo, I d, I hh, I mi, I s) {
    play_t *p = pv(h);
    if (!p || !y || !mo || !d || !hh || !mi || !s || !scan(p)) return 0;
    t_recTime t = {*y, *mo, *d, *hh, *mi, *s, 0};
    long long ms = rt_to_ms(&t);
    int i = 0;
    while (i < p->n && p->e[i].ms < ms) i++;
    if (i == p->n) return 0;
    for (int k = i, sp = p->e[i].span; k >= 0 && p->e[k].span == sp; k--)
        if (p->e[k].type == MT_MPEG4 && p->e[k].key) { i = k; break; }
    p->pos = i;
    time_t sec = p->e[i].ms / 1000; struct tm tm; gmtime_r(&sec, &tm);
    *y = tm.tm_year + 1900; *mo = tm.tm_mon + 1; *d = tm.tm_mday; *hh = tm.tm_hour; *mi = tm.tm_min; *s = tm.tm_sec;
    return 1;
}
API int fileRecordFileRead(int dir, H h, unsigned char *buf, unsigned *len, I type, I sub, I stamp, I y, I mo, I d, I hh, I mi, I s, I ms) {
    play_t *p = pv(h); rhdr_t hd;
    if (!p || !buf || !len) return 0;
    if (!dir && p->pos == p->n && p->n) {  /* a running recording may have added records */
        ent_t last = p->e[p->n - 1];
        scan(p);
        p->pos = p->n;
        for (int i = 0; i < p->n; i++) if (p->e[i].block == last.block && p->e[i].off == last.off) p->pos = i + 1;
    }
    if (p->pos < 0 || p->pos >= p->n) return 0;
    int r = rd(p, p->pos, &hd, buf, *len);
    if (r <= 0) { if (!r) *len = hd.len; return 0; }
    *len = hd.len;
    put(type, hd.type); put(sub, hd.sub); put(stamp, (int)(p->e[p->pos].ms - p->e[p->pos].spanstart));
    put(y, hd.t.year); put(mo, hd.t.month); put(d, hd.t.day); put(hh, hd.t.hour); put(mi, hd.t.minute); put(s, hd.t.second); put(ms, hd.t.millisecond);
    p->pos += dir ? -1 : 1;
    return 1;
}
API int fileRecordFileClose(H h) {
    play_t *p = pv(h);
    if (!p) return 0;
    if (p->f) fclose(p->f);
    p->magic = 0; free(p->seg); free(p->e); free(p->spans); free(p);
    return 1;
}

/* ---- Extraction ----
   fileRecordFileExtraction(file, folder, Y,M,D,h,m,s from, Y,M,D,h,m,s to): copies the records of that
   time range (to-second included) into folder as a recording of its own (open it with
   fileRecordFilePathSet); runs on the caller's thread. Returns 1 when done, 0 when nothing lies in the
   range, on a write error, or when cancelled. fileRecordExtractProgress(file, &percent) gives 0-100
   from any thread meanwhile; fileRecordExtractCancel(file) stops it. */
API int fileRecordExtractProgress(H h, I pct) { play_t *p = pv(h); if (!p || !pct) return 0; *pct = p->progress; return 1; }
API int fileRecordExtractCancel(H h) { play_t *p = pv(h); if (!p) return 0; p->cancel = 1; return 1; }
API int fileRecordFileExtraction(H h, char *folder, int y1, int mo1, int d1, int h1, int mi1, int s1, int y2, int mo2, int d2, int h2, int mi2, int s2) {
    play_t *p = pv(h);
    if (!p || !folder) return 0;
    p->cancel = 0; p->progress = 0;
    t_recTime a = {y1, mo1, d1, h1, mi1, s1, 0}, b = {y2, mo2, d2, h2, mi2, s2, 999};
    long long from = rt_to_ms(&a), to = rt_to_ms(&b);
    if (!scan(p)) return 0;
    int total = 0, done = 0, ok = 1, span = -1;
    uint64_t bytes = 0;
    for (int i = 0; i < p->n; i++) if (p->e[i].ms >= from && p->e[i].ms <= to) total++;
    if (!total) { p->progress = 100; return 0; }
    t_rec_create_info ci = p->ci;
    if (!ci.fileSize) ci.fileSize = 1 << 30;
    for (int i = 0; i < p->nseg; i++) bytes += p->seg[i].info.size;
    ci.fileCount = (int)(bytes / ci.fileSize) + p->nseg + 2; ci.overwrite = 0;
    void *rh;
    if (!recFileInitialize(folder, &ci, &rh, NULL, NULL)) return 0;
    unsigned cap = 1 << 16; unsigned char *buf = malloc(cap);
    rhdr_t hd;
    for (int i = 0; ok && i < p->n && !p->cancel; i++) {
        if (p->e[i].ms < from || p->e[i].ms > to) continue;
        int r = rd(p, i, &hd, buf, cap);
        if (!r) { buf = realloc(buf, cap = hd.len); r = rd(p, i, &hd, buf, cap); }
        if (r < 0) continue;
        if (hd.span != span) { recRecordingStop(rh); span = hd.span; recRecordingStart(rh, hd.t.year, hd.t.month, hd.t.day, hd.t.hour, hd.t.minute, hd.t.second); }
        ok = wr(rh, &hd, buf);
        p->progress = ++done * 100 / total;
    }
    recFileClose(rh);
    free(buf);
    return ok && !p->cancel;
}
