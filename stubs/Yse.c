/*
 * A plain stand-in for the native sound engine library, built by the project's own build so that
 * the C# bindings can run. It keeps each object's state and answers from it; it plays no sound.
 *
 * Its exports are named as YsePINVOKE calls them. A bool crosses as a 4-byte int. A returned string
 * is a malloc'd copy, which the .NET marshaller frees. A call that the C# side follows with a pending
 * exception check takes a reference in the engine: a null one raises ArgumentNullException through
 * the registered callback, and the call returns at once. Elsewhere a null pointer means "none".
 */
#include <math.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sndfile.h>

typedef void (*ArgumentNullCallback)(const char *message);

static ArgumentNullCallback argumentNull;

void SWIGRegisterArgumentNullCallback_Yse(ArgumentNullCallback callback) {
  argumentNull = callback;
}

/* Raises ArgumentNullException when p is null, and tells the caller to return. */
static int isNull(const void *p, const char *what) {
  if (p) return 0;
  argumentNull(what);
  return 1;
}

/* ---- Pos ---- */

typedef struct { float x, y, z; } Pos;

static Pos *newPos(float x, float y, float z) {
  Pos *p = malloc(sizeof(Pos));
  p->x = x; p->y = y; p->z = z;
  return p;
}

Pos *new_Pos__SWIG_0(void) { return newPos(0, 0, 0); }
Pos *new_Pos__SWIG_1(float r) { return newPos(r, r, r); }
Pos *new_Pos__SWIG_2(float x, float y, float z) { return newPos(x, y, z); }

/* An aPos holds the same three values. */
Pos *new_Pos__SWIG_3(const Pos *v) {
  if (isNull(v, "null aPos")) return NULL;
  return newPos(v->x, v->y, v->z);
}

void delete_Pos(Pos *p) { free(p); }

void Pos_x_set(Pos *p, float v) { p->x = v; }
float Pos_x_get(Pos *p) { return p->x; }
void Pos_y_set(Pos *p, float v) { p->y = v; }
float Pos_y_get(Pos *p) { return p->y; }
void Pos_z_set(Pos *p, float v) { p->z = v; }
float Pos_z_get(Pos *p) { return p->z; }

Pos *Pos_set__SWIG_1(Pos *p, float x, float y, float z) {
  p->x = x; p->y = y; p->z = z;
  return p;
}

Pos *Pos_set__SWIG_0(Pos *p, float r) { return Pos_set__SWIG_1(p, r, r, r); }
Pos *Pos_zero(Pos *p) { return Pos_set__SWIG_1(p, 0, 0, 0); }

float Pos_length(Pos *p) { return sqrtf(p->x * p->x + p->y * p->y + p->z * p->z); }

char *Pos_asText(Pos *p) {
  char text[64];
  snprintf(text, sizeof text, "%g %g %g", p->x, p->y, p->z);
  return strdup(text);
}

/* Each operator applies a scalar to all three values, or a vector component by component. */
#define POS_ASSIGN(name, op) \
  Pos *Pos_##name##Assign__SWIG_0(Pos *p, float r) { p->x op r; p->y op r; p->z op r; return p; } \
  Pos *Pos_##name##Assign__SWIG_1(Pos *p, const Pos *v) { \
    if (isNull(v, "null Pos")) return NULL; \
    p->x op v->x; p->y op v->y; p->z op v->z; \
    return p; \
  }

POS_ASSIGN(Add, +=)
POS_ASSIGN(Sub, -=)
POS_ASSIGN(Mul, *=)
POS_ASSIGN(Div, /=)

int Pos_IsEqual(Pos *p, const Pos *v) {
  if (isNull(v, "null Pos")) return 0;
  return p->x == v->x && p->y == v->y && p->z == v->z;
}

int Pos_NotEqual(Pos *p, const Pos *v) { return !Pos_IsEqual(p, v); }

/* ---- channel and sound ---- */

typedef struct { int unused; } channel;

/* A sound created with no channel plays on this one. */
static channel mainChannel;

channel *new_channel(void) { return calloc(1, sizeof(channel)); }
void delete_channel(channel *c) { free(c); }

enum { STOPPED, PLAYING, PAUSED };

typedef struct {
  int valid, ready, looping, streaming, state, relative, doppler, pan2D, occlusion;
  float volume, spread, speed, size, time;
  unsigned length;
  Pos pos;
  channel *ch;
  void *dsp;
} sound;

sound *new_sound(void) {
  sound *s = calloc(1, sizeof(sound));
  s->volume = s->speed = s->size = 1;
  s->ch = &mainChannel;
  return s;
}

void delete_sound(sound *s) { free(s); }

static void setUp(sound *s, int valid, unsigned length, channel *ch, int loop, float volume, int streaming) {
  s->valid = s->ready = valid;
  s->length = length;
  s->ch = ch ? ch : &mainChannel;
  s->looping = loop;
  s->volume = volume;
  s->streaming = streaming;
}

/* A file that libsndfile opens makes the sound valid, its length the file's frames. */
void sound_create__SWIG_0(sound *s, const char *fileName, channel *ch, int loop, float volume, int streaming) {
  SF_INFO info = {0};
  SNDFILE *file = fileName ? sf_open(fileName, SFM_READ, &info) : NULL;
  if (file) sf_close(file);
  setUp(s, file != NULL, file ? (unsigned)info.frames : 0, ch, loop, volume, streaming);
}

void sound_create__SWIG_1(sound *s, const char *f, channel *ch, int loop, float volume) { sound_create__SWIG_0(s, f, ch, loop, volume, 0); }
void sound_create__SWIG_2(sound *s, const char *f, channel *ch, int loop) { sound_create__SWIG_0(s, f, ch, loop, 1, 0); }
void sound_create__SWIG_3(sound *s, const char *f, channel *ch) { sound_create__SWIG_0(s, f, ch, 0, 1, 0); }
void sound_create__SWIG_4(sound *s, const char *f) { sound_create__SWIG_0(s, f, NULL, 0, 1, 0); }

/* A buffer, DSP source or patcher makes the sound valid at once, with no frames of its own. */
static void createFrom(sound *s, const void *source, channel *ch, int loop, float volume) {
  if (isNull(source, "null sound source")) return;
  setUp(s, 1, 0, ch, loop, volume, 0);
}

#define CREATE_FROM_BUFFER(a, b, c, d) \
  void sound_create__SWIG_##a(sound *s, void *src, channel *ch, int loop, float v) { createFrom(s, src, ch, loop, v); } \
  void sound_create__SWIG_##b(sound *s, void *src, channel *ch, int loop) { createFrom(s, src, ch, loop, 1); } \
  void sound_create__SWIG_##c(sound *s, void *src, channel *ch) { createFrom(s, src, ch, 0, 1); } \
  void sound_create__SWIG_##d(sound *s, void *src) { createFrom(s, src, NULL, 0, 1); }

#define CREATE_FROM_SOURCE(a, b, c) \
  void sound_create__SWIG_##a(sound *s, void *src, channel *ch, float v) { createFrom(s, src, ch, 0, v); } \
  void sound_create__SWIG_##b(sound *s, void *src, channel *ch) { createFrom(s, src, ch, 0, 1); } \
  void sound_create__SWIG_##c(sound *s, void *src) { createFrom(s, src, NULL, 0, 1); }

CREATE_FROM_BUFFER(5, 6, 7, 8)
CREATE_FROM_BUFFER(9, 10, 11, 12)
CREATE_FROM_SOURCE(13, 14, 15)
CREATE_FROM_SOURCE(16, 17, 18)

int sound_isValid(sound *s) { return s->valid; }
int sound_isReady(sound *s) { return s->ready; }
int sound_isStreaming(sound *s) { return s->streaming; }
unsigned sound_length(sound *s) { return s->length; }

/* The stand-in has no clock: a fade stops the sound at once. */
void sound_play(sound *s) { s->state = PLAYING; }
void sound_pause(sound *s) { s->state = PAUSED; }
void sound_stop(sound *s) { s->state = STOPPED; s->time = 0; }
void sound_toggle(sound *s) { s->state = s->state == PLAYING ? PAUSED : PLAYING; }
void sound_restart(sound *s) { s->time = 0; s->state = PLAYING; }
void sound_fadeAndStop(sound *s, unsigned time) { (void)time; sound_stop(s); }
int sound_isPlaying(sound *s) { return s->state == PLAYING; }
int sound_isPaused(sound *s) { return s->state == PAUSED; }
int sound_isStopped(sound *s) { return s->state == STOPPED; }

#define SOUND_PROPERTY(type, name) \
  void sound_##name##__SWIG_0(sound *s, type v) { s->name = v; } \
  type sound_##name##__SWIG_1(sound *s) { return s->name; }

SOUND_PROPERTY(float, spread)
SOUND_PROPERTY(float, speed)
SOUND_PROPERTY(float, size)
SOUND_PROPERTY(float, time)
SOUND_PROPERTY(int, looping)
SOUND_PROPERTY(int, relative)
SOUND_PROPERTY(int, doppler)
SOUND_PROPERTY(int, pan2D)
SOUND_PROPERTY(int, occlusion)

void sound_volume__SWIG_0(sound *s, float v, unsigned time) { (void)time; s->volume = v; }
void sound_volume__SWIG_1(sound *s, float v) { s->volume = v; }
float sound_volume__SWIG_2(sound *s) { return s->volume; }

void sound_pos__SWIG_0(sound *s, const Pos *v) {
  if (isNull(v, "null Pos")) return;
  s->pos = *v;
}

Pos *sound_pos__SWIG_1(sound *s) { return newPos(s->pos.x, s->pos.y, s->pos.z); }

void sound_moveTo(sound *s, channel *ch) {
  if (isNull(ch, "null channel")) return;
  s->ch = ch;
}

void sound_setDSP(sound *s, void *dsp) { s->dsp = dsp; }
void *sound_getDSP(sound *s) { return s->dsp; }

/* ---- reverb ---- */

typedef struct {
  int global, valid, active;
  Pos pos;
  float size, rollOff, roomSize, damping, dry, wet, modulationFrequency, modulationWidth;
  int reflectionTime[4];
  float reflectionGain[4];
} reverb;

reverb *new_reverb__SWIG_0(int global) {
  reverb *r = calloc(1, sizeof(reverb));
  r->global = global;
  return r;
}

reverb *new_reverb__SWIG_1(void) { return new_reverb__SWIG_0(0); }
void delete_reverb(reverb *r) { free(r); }
void reverb_create(reverb *r) { r->valid = 1; }
int reverb_isValid(reverb *r) { return r->valid; }

reverb *reverb_setPosition(reverb *r, const Pos *v) {
  if (isNull(v, "null Pos")) return NULL;
  r->pos = *v;
  return r;
}

Pos *reverb_getPosition(reverb *r) { return newPos(r->pos.x, r->pos.y, r->pos.z); }

#define REVERB_PROPERTY(type, name, field) \
  reverb *reverb_set##name(reverb *r, type v) { r->field = v; return r; } \
  type reverb_get##name(reverb *r) { return r->field; }

REVERB_PROPERTY(float, Size, size)
REVERB_PROPERTY(float, RollOff, rollOff)
REVERB_PROPERTY(int, Active, active)
REVERB_PROPERTY(float, RoomSize, roomSize)
REVERB_PROPERTY(float, Damping, damping)

reverb *reverb_setDryWetBalance(reverb *r, float dry, float wet) {
  r->dry = dry;
  r->wet = wet;
  return r;
}

float reverb_getDry(reverb *r) { return r->dry; }
float reverb_getWet(reverb *r) { return r->wet; }

reverb *reverb_setModulation(reverb *r, float frequency, float width) {
  r->modulationFrequency = frequency;
  r->modulationWidth = width;
  return r;
}

float reverb_getModulationFrequency(reverb *r) { return r->modulationFrequency; }
float reverb_getModulationWidth(reverb *r) { return r->modulationWidth; }

/* Four reflection slots: an index outside them is ignored on set and reads 0. */
static int isSlot(int i) { return i >= 0 && i < 4; }

reverb *reverb_setReflection(reverb *r, int i, int time, float gain) {
  if (isSlot(i)) {
    r->reflectionTime[i] = time;
    r->reflectionGain[i] = gain;
  }
  return r;
}

int reverb_getReflectionTime(reverb *r, int i) { return isSlot(i) ? r->reflectionTime[i] : 0; }
float reverb_getReflectionGain(reverb *r, int i) { return isSlot(i) ? r->reflectionGain[i] : 0; }

/* Room size, damping, dry and wet of each REVERB_PRESET, in its order: the stand-in's own choice. */
static const float presets[][4] = {
  {0, 0, 1, 0},              /* REVERB_OFF */
  {0.5f, 0.5f, 0.6f, 0.4f},  /* REVERB_GENERIC */
  {0.3f, 0.7f, 0.7f, 0.3f},  /* REVERB_ROOM */
  {0.8f, 0.4f, 0.5f, 0.5f},  /* REVERB_HALL */
  {1, 0.2f, 0.4f, 0.6f},     /* REVERB_CAVE */
};

reverb *reverb_setPreset(reverb *r, int preset) {
  if (preset >= 0 && preset < (int)(sizeof presets / sizeof presets[0])) {
    r->roomSize = presets[preset][0];
    r->damping = presets[preset][1];
    reverb_setDryWetBalance(r, presets[preset][2], presets[preset][3]);
  }
  return r;
}

/* ---- patcher ----
 * A patcher owns its objects and frees them with itself; each new object gets the next ID in it,
 * 1, 2, 3 ... An object whose type starts with '~' is an audio object: one inlet, which is a DSP
 * input, and one outlet of type BUFFER. Any other object has two inlets, neither a DSP input, and
 * one outlet, whose type is that of the last data it received, INVALID before any. A pin that does
 * not exist is no DSP input and of type INVALID, and data sent to it is ignored. An object keeps
 * the last data it received as its GUI value text, and its GUI properties as key-value pairs.
 * Connect adds a connection to the outlet of `from` when both pins exist; as every object has one
 * outlet, its connections are that outlet's. A pHandle points at an object and owns nothing.
 */

enum { INVALID, BANG, INT, FLOAT, LIST, BUFFER };

typedef struct property { char *key, *value; struct property *next; } property;
typedef struct { unsigned target, inlet; } connection;

typedef struct pObject {
  unsigned id;
  char *type, *params, *guiValue;
  int outType;
  property *properties;
  connection *connections;
  unsigned connectionCount;
  struct pObject *next;
} pObject;

typedef struct { pObject *objects; unsigned lastId; } patcher;
typedef struct { pObject *obj; } pHandle;

patcher *new_patcher(void) { return calloc(1, sizeof(patcher)); }

void delete_patcher(patcher *p) {
  while (p->objects) {
    pObject *o = p->objects;
    p->objects = o->next;
    while (o->properties) {
      property *g = o->properties;
      o->properties = g->next;
      free(g->key); free(g->value); free(g);
    }
    free(o->type); free(o->params); free(o->guiValue); free(o->connections); free(o);
  }
  free(p);
}

static int isAudio(const pObject *o) { return o->type[0] == '~'; }

pObject *patcher_CreateObject(patcher *p, const char *type) {
  if (isNull(type, "null type")) return NULL;
  pObject *o = calloc(1, sizeof(pObject));
  o->id = ++p->lastId;
  o->type = strdup(type);
  o->params = strdup("");
  o->guiValue = strdup("");
  o->outType = isAudio(o) ? BUFFER : INVALID;
  o->next = p->objects;
  p->objects = o;
  return o;
}

pHandle *new_pHandle(pObject *o) {
  pHandle *h = malloc(sizeof(pHandle));
  h->obj = o;
  return h;
}

void delete_pHandle(pHandle *h) { free(h); }

int pHandle_GetInputs(pHandle *h) { return isAudio(h->obj) ? 1 : 2; }
int pHandle_GetOutputs(pHandle *h) { (void)h; return 1; }
static int hasInlet(pHandle *h, unsigned i) { return i < (unsigned)pHandle_GetInputs(h); }
static int hasOutlet(pHandle *h, unsigned i) { return i < (unsigned)pHandle_GetOutputs(h); }
int pHandle_IsDSPInput(pHandle *h, unsigned i) { return isAudio(h->obj) && hasInlet(h, i); }
int pHandle_OutputDataType(pHandle *h, unsigned pin) { return hasOutlet(h, pin) ? h->obj->outType : INVALID; }

char *pHandle_Type(pHandle *h) { return strdup(h->obj->type); }
unsigned pHandle_GetID(pHandle *h) { return h->obj->id; }
char *pHandle_GetParams(pHandle *h) { return strdup(h->obj->params); }
char *pHandle_GetGuiValue(pHandle *h) { return strdup(h->obj->guiValue); }

char *pHandle_GetName(pHandle *h) {
  pObject *o = h->obj;
  char *name = malloc(strlen(o->type) + strlen(o->params) + 2);
  strcpy(name, o->type);
  if (*o->params) {
    strcat(name, " ");
    strcat(name, o->params);
  }
  return name;
}

static void replace(char **field, const char *text) {
  free(*field);
  *field = strdup(text);
}

void pHandle_SetParams(pHandle *h, const char *args) {
  if (isNull(args, "null params")) return;
  replace(&h->obj->params, args);
}

static void receive(pHandle *h, unsigned inlet, int type, const char *text) {
  if (!hasInlet(h, inlet)) return;
  replace(&h->obj->guiValue, text);
  if (!isAudio(h->obj)) h->obj->outType = type;
}

void pHandle_SetBang(pHandle *h, unsigned inlet) { receive(h, inlet, BANG, "bang"); }

void pHandle_SetIntData(pHandle *h, unsigned inlet, int value) {
  char text[16];
  snprintf(text, sizeof text, "%d", value);
  receive(h, inlet, INT, text);
}

void pHandle_SetFloatData(pHandle *h, unsigned inlet, float value) {
  char text[32];
  snprintf(text, sizeof text, "%g", value);
  receive(h, inlet, FLOAT, text);
}

void pHandle_SetListData(pHandle *h, unsigned inlet, const char *value) {
  if (isNull(value, "null list")) return;
  receive(h, inlet, LIST, value);
}

static property *findProperty(pObject *o, const char *key) {
  property *g = o->properties;
  while (g && strcmp(g->key, key)) g = g->next;
  return g;
}

void pHandle_SetGuiProperty(pHandle *h, const char *key, const char *value) {
  if (isNull(key, "null key") || isNull(value, "null value")) return;
  property *g = findProperty(h->obj, key);
  if (!g) {
    g = calloc(1, sizeof(property));
    g->key = strdup(key);
    g->next = h->obj->properties;
    h->obj->properties = g;
  }
  replace(&g->value, value);
}

char *pHandle_GetGuiProperty(pHandle *h, const char *key) {
  if (isNull(key, "null key")) return NULL;
  property *g = findProperty(h->obj, key);
  return strdup(g ? g->value : "");
}

void patcher_Connect(patcher *p, pHandle *from, unsigned outlet, pHandle *to, unsigned inlet) {
  (void)p;
  if (isNull(from, "null from") || isNull(to, "null to")) return;
  if (!hasOutlet(from, outlet) || !hasInlet(to, inlet)) return;
  pObject *o = from->obj;
  o->connections = realloc(o->connections, (o->connectionCount + 1) * sizeof(connection));
  o->connections[o->connectionCount++] = (connection){to->obj->id, inlet};
}

unsigned pHandle_GetConnections(pHandle *h, unsigned outlet) {
  return hasOutlet(h, outlet) ? h->obj->connectionCount : 0;
}

static connection *findConnection(pHandle *h, unsigned outlet, unsigned c) {
  return c < pHandle_GetConnections(h, outlet) ? &h->obj->connections[c] : NULL;
}

unsigned pHandle_GetConnectionTarget(pHandle *h, unsigned outlet, unsigned c) {
  connection *k = findConnection(h, outlet, c);
  return k ? k->target : 0;
}

unsigned pHandle_GetConnectionTargetInlet(pHandle *h, unsigned outlet, unsigned c) {
  connection *k = findConnection(h, outlet, c);
  return k ? k->inlet : 0;
}
