/*
 * Stand-in for the Windows MIDI driver (winmm.dll) where there is none: only the functions that the
 * Devices code calls, and two loopback cables, "Loopback 1" and "Loopback 2". Bytes sent with
 * midiOutLongMsg to output port N arrive in the buffers queued on open input port N; each buffer is
 * handed back through the input's callback (MIM_LONGDATA) when it is full or ends a SysEx with F7.
 * The build compiles it into libwinmm.so beside the assemblies.
 */
#include <stdint.h>
#include <stdio.h>
#include <string.h>

#define PORTS 2
#define MMSYSERR_BADDEVICEID 2
#define MMSYSERR_ALLOCATED 4
#define MMSYSERR_INVALHANDLE 5
#define MIDIERR_UNPREPARED 64
#define MIDIERR_STILLPLAYING 65
#define MHDR_DONE 1
#define MHDR_PREPARED 2
#define MHDR_INQUEUE 4
#define MIM_OPEN 0x3C1
#define MIM_CLOSE 0x3C2
#define MIM_LONGDATA 0x3C4

typedef struct midihdr {
    uint8_t *lpData;
    uint32_t dwBufferLength;
    uint32_t dwBytesRecorded;
    uintptr_t dwUser;
    uint32_t dwFlags;
    struct midihdr *lpNext;
    uintptr_t reserved;
    uint32_t dwOffset;
    uintptr_t dwReserved[8];
} MIDIHDR;

typedef struct {
    uint16_t wMid;
    uint16_t wPid;
    uint32_t vDriverVersion;
    char szPname[32];
} MIDICAPS;

typedef void (*MidiInProc)(void *handle, uint32_t message, uintptr_t instance, uintptr_t param1, uintptr_t param2);

static struct {
    int open;
    int started;
    MidiInProc callback;
    uintptr_t instance;
    MIDIHDR *queue;
} inputs[PORTS];

static int outputs[PORTS];

static int input_of(void *handle) {
    intptr_t port = (intptr_t)handle - 1;
    return port >= 0 && port < PORTS && inputs[port].open ? (int)port : -1;
}

static int output_of(void *handle) {
    intptr_t port = (intptr_t)handle - 1;
    return port >= 0 && port < PORTS && outputs[port] ? (int)port : -1;
}

static void give_back(int port) {
    MIDIHDR *header = inputs[port].queue;
    inputs[port].queue = header->lpNext;
    header->lpNext = NULL;
    header->dwFlags = (header->dwFlags & ~MHDR_INQUEUE) | MHDR_DONE;
    inputs[port].callback((void *)(intptr_t)(port + 1), MIM_LONGDATA, inputs[port].instance, (uintptr_t)header, 0);
}

static uint32_t get_caps(uintptr_t id, MIDICAPS *caps, uint32_t size) {
    MIDICAPS result;
    if (id >= PORTS)
        return MMSYSERR_BADDEVICEID;
    memset(&result, 0, sizeof(result));
    snprintf(result.szPname, sizeof(result.szPname), "Loopback %d", (int)id + 1);
    memcpy(caps, &result, size < sizeof(result) ? size : sizeof(result));
    return 0;
}

uint32_t midiInGetNumDevs(void) { return PORTS; }
uint32_t midiOutGetNumDevs(void) { return PORTS; }
uint32_t midiInGetDevCapsA(uintptr_t id, MIDICAPS *caps, uint32_t size) { return get_caps(id, caps, size); }
uint32_t midiOutGetDevCapsA(uintptr_t id, MIDICAPS *caps, uint32_t size) { return get_caps(id, caps, size); }

uint32_t midiInOpen(void **handle, uint32_t id, uintptr_t callback, uintptr_t instance, uint32_t flags) {
    if (id >= PORTS)
        return MMSYSERR_BADDEVICEID;
    if (inputs[id].open)
        return MMSYSERR_ALLOCATED;
    inputs[id].open = 1;
    inputs[id].started = 0;
    inputs[id].callback = (MidiInProc)callback;
    inputs[id].instance = instance;
    inputs[id].queue = NULL;
    *handle = (void *)(intptr_t)(id + 1);
    inputs[id].callback(*handle, MIM_OPEN, instance, 0, 0);
    return 0;
}

uint32_t midiInPrepareHeader(void *handle, MIDIHDR *header, uint32_t size) {
    if (input_of(handle) < 0)
        return MMSYSERR_INVALHANDLE;
    header->dwFlags |= MHDR_PREPARED;
    return 0;
}

uint32_t midiInUnprepareHeader(void *handle, MIDIHDR *header, uint32_t size) {
    if (input_of(handle) < 0)
        return MMSYSERR_INVALHANDLE;
    if (header->dwFlags & MHDR_INQUEUE)
        return MIDIERR_STILLPLAYING;
    header->dwFlags &= ~MHDR_PREPARED;
    return 0;
}

uint32_t midiInAddBuffer(void *handle, MIDIHDR *header, uint32_t size) {
    int port = input_of(handle);
    MIDIHDR **tail;
    if (port < 0)
        return MMSYSERR_INVALHANDLE;
    if (!(header->dwFlags & MHDR_PREPARED))
        return MIDIERR_UNPREPARED;
    header->dwBytesRecorded = 0;
    header->dwFlags = (header->dwFlags & ~MHDR_DONE) | MHDR_INQUEUE;
    header->lpNext = NULL;
    for (tail = &inputs[port].queue; *tail; tail = &(*tail)->lpNext)
        ;
    *tail = header;
    return 0;
}

uint32_t midiInStart(void *handle) {
    int port = input_of(handle);
    if (port < 0)
        return MMSYSERR_INVALHANDLE;
    inputs[port].started = 1;
    return 0;
}

/* The buffer being filled goes back with what it holds; empty buffers stay queued. */
uint32_t midiInStop(void *handle) {
    int port = input_of(handle);
    if (port < 0)
        return MMSYSERR_INVALHANDLE;
    inputs[port].started = 0;
    if (inputs[port].queue && inputs[port].queue->dwBytesRecorded > 0)
        give_back(port);
    return 0;
}

uint32_t midiInReset(void *handle) {
    int port = input_of(handle);
    if (port < 0)
        return MMSYSERR_INVALHANDLE;
    inputs[port].started = 0;
    while (inputs[port].queue)
        give_back(port);
    return 0;
}

uint32_t midiInClose(void *handle) {
    int port = input_of(handle);
    if (port < 0)
        return MMSYSERR_INVALHANDLE;
    if (inputs[port].queue)
        return MIDIERR_STILLPLAYING;
    inputs[port].callback(handle, MIM_CLOSE, inputs[port].instance, 0, 0);
    inputs[port].open = 0;
    return 0;
}

uint32_t midiOutOpen(void **handle, uint32_t id, uintptr_t callback, uintptr_t instance, uint32_t flags) {
    if (id >= PORTS)
        return MMSYSERR_BADDEVICEID;
    outputs[id] = 1;
    *handle = (void *)(intptr_t)(id + 1);
    return 0;
}

uint32_t midiOutPrepareHeader(void *handle, MIDIHDR *header, uint32_t size) {
    if (output_of(handle) < 0)
        return MMSYSERR_INVALHANDLE;
    header->dwFlags |= MHDR_PREPARED;
    return 0;
}

uint32_t midiOutUnprepareHeader(void *handle, MIDIHDR *header, uint32_t size) {
    if (output_of(handle) < 0)
        return MMSYSERR_INVALHANDLE;
    header->dwFlags &= ~MHDR_PREPARED;
    return 0;
}

/* The cable: each byte goes into the buffer at the head of the input's queue. */
uint32_t midiOutLongMsg(void *handle, MIDIHDR *header, uint32_t size) {
    int port = output_of(handle);
    uint32_t i;
    if (port < 0)
        return MMSYSERR_INVALHANDLE;
    if (!(header->dwFlags & MHDR_PREPARED))
        return MIDIERR_UNPREPARED;
    for (i = 0; i < header->dwBufferLength; i++) {
        MIDIHDR *buffer = inputs[port].queue;
        if (!inputs[port].open || !inputs[port].started || !buffer)
            continue;
        buffer->lpData[buffer->dwBytesRecorded++] = header->lpData[i];
        if (header->lpData[i] == 0xF7 || buffer->dwBytesRecorded == buffer->dwBufferLength)
            give_back(port);
    }
    header->dwFlags |= MHDR_DONE;
    return 0;
}

uint32_t midiOutClose(void *handle) {
    int port = output_of(handle);
    if (port < 0)
        return MMSYSERR_INVALHANDLE;
    outputs[port] = 0;
    return 0;
}
