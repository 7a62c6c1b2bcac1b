/*
 * Stand-in for the native capture library, a capture device and engine that can't
 * be had here. It is no capture engine: it keeps, per grabber, the callback sender and the callback
 * registered for each event (NULL clears it), and plays the device's side through the Raise*
 * functions, which call the callback of the most recently created grabber still alive with the
 * values given and return whether a callback was registered. The Stub* functions let tests see
 * what it holds. Built by the build with gcc under the file name the library's DllImports use.
 */
#define _GNU_SOURCE
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>
#include <sys/syscall.h>

typedef uint16_t wchar16; /* the library's text is UTF-16 */

#define EVENTS(X) \
    X(AudioDeviceSelected) X(AudioPeak) X(AuthenticationNeeded) X(AVIDurationUpdated) \
    X(BacktimedFramesCountReached) X(BitmapsLoadingProgress) X(ClientConnection) X(ColorKeyChange) \
    X(CopyPreallocDataCompleted) X(CopyPreallocDataProgress) X(CopyPreallocDataStarted) X(CreatePreallocFileCompleted) \
    X(CreatePreallocFileProgress) X(CreatePreallocFileStarted) X(DblClick) X(DeviceArrivalOrRemoval) \
    X(DeviceLost) X(DeviceReconnected) X(DeviceReconnecting) X(DirectNetworkStreamingHostUrl) \
    X(DiskFull) X(DVCommandCompleted) X(DVDiscontinuity) X(EnumerateWindows) \
    X(FilterSelected) X(FirstFrameReceived) X(FrameBitmap) X(FrameCaptureCompleted) \
    X(FrameOverlayUsingDC) X(FrameOverlayUsingDIB) X(FrameProgress) X(FrameProgress2) \
    X(GraphBuilt) X(Inactive) X(LastCommandCompleted) X(Log) \
    X(MotionDetected) X(MotionNotDetected) X(MouseEnter) X(MouseLeave) \
    X(MouseWheel) X(NoVideoDevices) X(PlayerBufferingData) X(PlayerEndOfPlaylist) \
    X(PlayerEndOfStream) X(PlayerOpened) X(PlayerStateChanged) X(PlayerUpdateTrackbarPosition) \
    X(PreviewStarted) X(RawAudioSample) X(RawVideoSample) X(RecordingCompleted) \
    X(RecordingPaused) X(RecordingReadyToStart) X(RecordingStarted) X(ReencodingCompleted) \
    X(ReencodingProgress) X(ReencodingStarted) X(Reinitializing) X(ResizeVideo) \
    X(TextOverlayScrollingCompleted) X(ThirdPartyFilterConnected) X(ThirdPartyFilterConnected2) X(ThreadSync) \
    X(TVChannelScanCompleted) X(TVChannelScanStarted) X(TVChannelSelected) X(VideoCompressionSettings) \
    X(VideoDeviceSelected) X(VideoFromBitmapsNextFrameNeeded)

enum {
#define X(n) EV_##n,
    EVENTS(X)
#undef X
    EV_COUNT
};

static const char *event_names[] = {
#define X(n) "On" #n,
    EVENTS(X)
#undef X
};

typedef struct Grabber {
    void *sender;
    void *callbacks[EV_COUNT];
    struct Grabber *older;
} Grabber;

static Grabber *newest;
static long created_on_thread, destroyed_on_thread;

void *_CreateVideoGrabber(void)
{
    Grabber *g = calloc(1, sizeof(Grabber));
    g->older = newest;
    newest = g;
    created_on_thread = syscall(SYS_gettid);
    return g;
}

void _DestroyVideoGrabber(Grabber *g)
{
    for (Grabber **p = &newest; *p; p = &(*p)->older) {
        if (*p == g) {
            *p = g->older;
            free(g);
            destroyed_on_thread = syscall(SYS_gettid);
            return;
        }
    }
}

void _SetCallbackSender(Grabber *g, void *sender) { g->sender = sender; }

#define X(n) void _SetOn##n(Grabber *g, void *callback) { g->callbacks[EV_##n] = callback; }
EVENTS(X)
#undef X

/* What the stand-in holds, for tests. */
int StubGrabberCount(void)
{
    int count = 0;
    for (Grabber *g = newest; g; g = g->older) count++;
    return count;
}

long StubCreatedOnThread(void) { return created_on_thread; }
long StubDestroyedOnThread(void) { return destroyed_on_thread; }
long StubCurrentThread(void) { return syscall(SYS_gettid); }

int StubHasCallback(const char *event)
{
    if (!newest) return 0;
    for (int i = 0; i < EV_COUNT; i++)
        if (strcmp(event_names[i], event) == 0)
            return newest->callbacks[i] != NULL;
    return 0;
}

/* The device's side. */
#define RAISE(n, type, ...) \
    Grabber *g = newest; \
    if (!g || !g->callbacks[EV_##n]) return 0; \
    ((type)g->callbacks[EV_##n])(g, g->sender, ##__VA_ARGS__); \
    return 1;

typedef void (*NoValues)(void *, void *);
typedef void (*Text2)(void *, void *, const wchar16 *, const wchar16 *);
typedef void (*TextFlag)(void *, void *, const wchar16 *, int32_t);
typedef void (*FlagText)(void *, void *, int32_t, const wchar16 *);
typedef void (*Int1)(void *, void *, int32_t);
typedef void (*Int2)(void *, void *, int32_t, int32_t);
typedef void (*Long2)(void *, void *, int64_t, int64_t);
typedef void (*Real1)(void *, void *, double);
typedef void (*Progress)(void *, void *, int32_t, int64_t, int64_t);
typedef void (*Authentication)(void *, void *, int32_t, const wchar16 *, const wchar16 *, wchar16 **, wchar16 **);
typedef void (*AVIDuration)(void *, void *, const wchar16 *, uint32_t, double *, int64_t *);

int RaiseOnDeviceLost(void) { RAISE(DeviceLost, NoValues) }
int RaiseOnDeviceArrivalOrRemoval(int32_t arrival, const wchar16 *deviceName) { RAISE(DeviceArrivalOrRemoval, FlagText, arrival, deviceName) }
int RaiseOnGraphBuilt(void) { RAISE(GraphBuilt, NoValues) }
int RaiseOnLog(const wchar16 *severity, const wchar16 *message) { RAISE(Log, Text2, severity, message) }
int RaiseOnRecordingCompleted(const wchar16 *fileName, int32_t success) { RAISE(RecordingCompleted, TextFlag, fileName, success) }
int RaiseOnFrameProgress(int64_t frameNumber, int64_t frameTime) { RAISE(FrameProgress, Long2, frameNumber, frameTime) }
int RaiseOnMotionDetected(double globalLevel) { RAISE(MotionDetected, Real1, globalLevel) }
int RaiseOnPlayerStateChanged(int32_t oldState, int32_t newState) { RAISE(PlayerStateChanged, Int2, oldState, newState) }
int RaiseOnPlayerEndOfStream(void) { RAISE(PlayerEndOfStream, NoValues) }
int RaiseOnReencodingProgress(int32_t percent, int64_t position, int64_t duration) { RAISE(ReencodingProgress, Progress, percent, position, duration) }
int RaiseOnReencodingStarted(const wchar16 *sourceFile, const wchar16 *destFile) { RAISE(ReencodingStarted, Text2, sourceFile, destFile) }
int RaiseOnMouseWheel(int32_t wheelDelta) { RAISE(MouseWheel, Int1, wheelDelta) }
int RaiseOnTVChannelSelected(int32_t channel) { RAISE(TVChannelSelected, Int1, channel) }
int RaiseOnDblClick(void) { RAISE(DblClick, NoValues) }

/* The handler may change frameRate and duration; the caller reads them back. */
int RaiseOnAVIDurationUpdated(const wchar16 *fileName, uint32_t frameCount, double *frameRate, int64_t *duration)
{
    RAISE(AVIDurationUpdated, AVIDuration, fileName, frameCount, frameRate, duration)
}

static wchar16 *copy_text(const wchar16 *text)
{
    size_t n = 0;
    while (text[n]) n++;
    wchar16 *copy = malloc((n + 1) * sizeof(wchar16));
    memcpy(copy, text, (n + 1) * sizeof(wchar16));
    return copy;
}

static void put_text(wchar16 *buffer, int32_t size, const wchar16 *text)
{
    int32_t i = 0;
    for (; text && text[i] && i < size - 1; i++) buffer[i] = text[i];
    buffer[i] = 0;
}

/* username and password are buffers of the given sizes: they go in as the device's values and
   come back as the ones the handler set. The text the callback hands back belongs to the caller's
   runtime, which also frees the text handed in, so neither is freed here. */
int RaiseOnAuthenticationNeeded(int32_t type, const wchar16 *realm, const wchar16 *server,
    wchar16 *username, int32_t usernameSize, wchar16 *password, int32_t passwordSize)
{
    Grabber *g = newest;
    if (!g || !g->callbacks[EV_AuthenticationNeeded]) return 0;
    wchar16 *user = copy_text(username), *pass = copy_text(password);
    ((Authentication)g->callbacks[EV_AuthenticationNeeded])(g, g->sender, type, realm, server, &user, &pass);
    put_text(username, usernameSize, user);
    put_text(password, passwordSize, pass);
    return 1;
}
