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
