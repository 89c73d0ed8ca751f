/* Stands in for the image-processing engine imagedev_proxy, which can't be had: it computes no image.
 *
 * Every function that ImageDev/src/WrappingProxy.cs and Processing.cs declare is here, with
 * the marshalling they use. Status codes: 1 success, 0 failure, -1 licence failure; the message of
 * the last failure (per thread) is given by CVpError_GetLast. Strings that the C# side frees
 * (CVpMemory_Free, or a `string` return value) are malloc'd copies.
 *
 * What it does: commands keep every parameter set on them, by name and type, and hand it back;
 * Execute computes nothing (outputs stay as the caller gave them), asks the cancellation callback
 * and reports a progress ratio of 1. Result dictionaries are empty and named (only the entries
 * requested on them are kept); LUTs, sieves, morphological kernels and LUTs, measurement groups,
 * measurement attributes, custom measurements, filters, CUDA contexts, log level and CPU count
 * hold what they are given. It refuses every licence, has no CUDA device and parses no formula.
 * CVpStandIn_SetInitialized, which only tests call, puts it in the initialized state. */
#include <math.h>
#include <stdarg.h>
#include <stdbool.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>
#include <unistd.h>

#define EXPORT __attribute__((visibility("default")))

/* ---- errors: message of the last failure and whether the last call failed, per thread ---- */

static __thread char g_error[1024];
static __thread bool g_failed;

static void begin(void) { g_failed = false; }

static void set_error(const char *fmt, va_list ap)
{
    vsnprintf(g_error, sizeof g_error, fmt, ap);
    g_failed = true;
}

/* Records a failure; returns 0 (the failure status). */
static int fail(const char *fmt, ...)
{
    va_list ap;
    va_start(ap, fmt);
    set_error(fmt, ap);
    va_end(ap);
    return 0;
}

/* Records a failure; returns NULL. */
static void *failp(const char *fmt, ...)
{
    va_list ap;
    va_start(ap, fmt);
    set_error(fmt, ap);
    va_end(ap);
    return NULL;
}

static char *copy(const char *s) { return strdup(s ? s : ""); }

#define NEED(p, what) do { if (!(p)) return fail("no %s was given (null handle)", what); } while (0)
#define NEEDP(p, what) do { if (!(p)) return failp("no %s was given (null handle)", what); } while (0)

EXPORT int CVpError_GetLast(char **message) { *message = g_error; return 1; }
EXPORT char *CVpError_ReturnLast(void) { return g_error; }
EXPORT bool CVpError_Failed(void) { return g_failed; }
EXPORT void CVpMemory_Free(void *p) { free(p); }
EXPORT uint64_t CVpMemory_GetUInt64FromPtr(const uint64_t *p, uint64_t offset) { return p[offset]; }

/* ---- small containers shared by several objects ---- */

typedef struct { char **v; size_t n; } strlist;   /* list of names */
typedef struct { double *v; size_t n; } dvec;     /* LUT, sieve */

static long strlist_find(const strlist *l, const char *s)
{
    for (size_t i = 0; i < l->n; i++)
        if (strcmp(l->v[i], s) == 0) return (long)i;
    return -1;
}

/* Adds s unless the list already holds it. */
static void strlist_add(strlist *l, const char *s)
{
    if (strlist_find(l, s) >= 0) return;
    l->v = realloc(l->v, (l->n + 1) * sizeof *l->v);
    l->v[l->n++] = copy(s);
}

static int strlist_remove(strlist *l, const char *s)
{
    long i = strlist_find(l, s);
    if (i < 0) return 0;
    free(l->v[i]);
    memmove(l->v + i, l->v + i + 1, (l->n - i - 1) * sizeof *l->v);
    l->n--;
    return 1;
}

static void strlist_clear(strlist *l)
{
    for (size_t i = 0; i < l->n; i++) free(l->v[i]);
    free(l->v);
    l->v = NULL;
    l->n = 0;
}

/* Writes a list file: a header line, a name line, then one item per line. */
static int strlist_write(const char *path, const char *header, const char *name, const strlist *l)
{
    FILE *f = path && *path ? fopen(path, "w") : NULL;
    if (!f) return fail("cannot write the file '%s'", path ? path : "");
    fprintf(f, "%s\n%s\n", header, name ? name : "");
    for (size_t i = 0; i < l->n; i++) fprintf(f, "%s\n", l->v[i]);
    fclose(f);
    return 1;
}

static void chomp(char *s) { s[strcspn(s, "\r\n")] = 0; }

/* Reads a file written by strlist_write into l (replacing it); *name gets its name line. */
static int strlist_read(const char *path, const char *header, char **name, strlist *l)
{
    char line[4096];
    FILE *f = path && *path ? fopen(path, "r") : NULL;
    if (!f) return fail("cannot read the file '%s'", path ? path : "");
    if (!fgets(line, sizeof line, f) || (chomp(line), strcmp(line, header) != 0)) {
        fclose(f);
        return fail("the file '%s' is not a %s", path, header);
    }
    strlist_clear(l);
    if (fgets(line, sizeof line, f)) {
        chomp(line);
        if (name) { free(*name); *name = copy(line); }
    }
    while (fgets(line, sizeof line, f)) {
        chomp(line);
        strlist_add(l, line);
    }
    fclose(f);
    return 1;
}

static int dvec_get(const dvec *d, double *out, int index, const char *what)
{
    if (index < 0 || (size_t)index >= d->n)
        return fail("index %d is out of the %s's range (size %zu)", index, what, d->n);
    *out = d->v[index];
    return 1;
}

static void dvec_resize(dvec *d, size_t n)
{
    d->v = realloc(d->v, (n ? n : 1) * sizeof *d->v);
    for (size_t i = d->n; i < n; i++) d->v[i] = 0;
    d->n = n;
}

static void *dvec_new(void) { return calloc(1, sizeof(dvec)); }

static int dvec_delete(dvec *d)
{
    NEED(d, "object");
    free(d->v);
    free(d);
    return 1;
}

/* ---- engine state: licence, CUDA, callbacks, log level, CPU count ---- */

static int g_initialized;
static char *g_log_level;
static int g_cpu_number = -1; /* -1: not set yet, the machine's count is reported */

typedef void (*ratio_cb)(void *command, float ratio);
typedef void (*message_cb)(void *command, const char *message);
typedef void (*data_cb)(void *command, const char *data, const char *encoding);
typedef int (*cancel_cb)(void *command);
static ratio_cb g_ratio_cb;
static message_cb g_message_cb;
static data_cb g_data_cb;
static cancel_cb g_cancel_cb;

EXPORT int CVpProxy_Init(const char *libraryDirectory, const char *licenseString)
{
    begin();
    (void)libraryDirectory;
    (void)licenseString;
    fail("licence refused: the engine stand-in (imagedev_proxy) validates no licence and refuses every one");
    return -1;
}

EXPORT int CVpProxy_IsInitialized(int *isInitialized) { begin(); *isInitialized = g_initialized; return 1; }
EXPORT int CVpProxy_Exit(void) { begin(); g_initialized = 0; return 1; }

/* Test-only: puts the stand-in in (or out of) the initialized state that a licence would give. */
EXPORT void CVpStandIn_SetInitialized(int initialized) { g_initialized = initialized != 0; }

EXPORT int CVpCuda_CudaInit(void)
{
    begin();
    return fail("no CUDA device found: the engine stand-in has no CUDA device");
}

EXPORT int CVpCuda_IsCudaGpuAvailable(int *isAvailable) { begin(); *isAvailable = 0; return 1; }

EXPORT void CVpProxy_SetProgressRatioCallback(ratio_cb cb) { g_ratio_cb = cb; }
EXPORT void CVpProxy_SetProgressMessageCallback(message_cb cb) { g_message_cb = cb; }
EXPORT void CVpProxy_SetProgressDataCallback(data_cb cb) { g_data_cb = cb; }
EXPORT void CVpProxy_SetCancellationCallback(cancel_cb cb) { g_cancel_cb = cb; }

EXPORT int CVpProxy_SetLogLevel(const char *level)
{
    begin();
    free(g_log_level);
    g_log_level = copy(level);
    return 1;
}

EXPORT void CVpProxy_SetCpuNumber(int32_t n) { begin(); g_cpu_number = n; }

EXPORT int32_t CVpProxy_GetCpuNumber(void)
{
    begin();
    return g_cpu_number >= 0 ? g_cpu_number : (int32_t)sysconf(_SC_NPROCESSORS_ONLN);
}

static bool no_formula(const char *kind, const char *formula)
{
    begin();
    fail("cannot check the %s formula '%s': the engine stand-in parses no formula", kind, formula ? formula : "");
    return false;
}

EXPORT bool CVpProxy_CheckFilterFormula(const char *f) { return no_formula("filter", f); }
EXPORT bool CVpProxy_CheckImageFormula(const char *f) { return no_formula("image", f); }
EXPORT bool CVpProxy_CheckMeasurementFormula(const char *f) { return no_formula("measurement", f); }

/* ---- matrices: the command owns them; the stand-in knows the size of the few it shows ---- */

enum { MATRIX3D_TYPE = 3, MATRIX4D_TYPE = 4 }; /* as ImageDev's Matrix.Type */

typedef struct { int rows, cols, type; double v[16]; } matrix;

/* command, parameter, size of the matrix parameters that the algorithm classes show */
static const struct { const char *command, *parameter; int size; } g_matrices[] = {
    { "ResampleAffine2d", "transform", 3 },
    { "ResampleAffine3d", "transform", 4 },
    { "ResampleAffine3d", "boundingBoxTransform", 4 },
    { "AffineRegistration", "initialTransform", 4 },
    { "AffineRegistration", "outputTransform", 4 },
    { "ImagePrealignment3d", "outputTransform", 4 },
};

static matrix *matrix_new(int size)
{
    matrix *m = calloc(1, sizeof *m);
    m->rows = m->cols = size;
    m->type = size == 3 ? MATRIX3D_TYPE : MATRIX4D_TYPE;
    for (int i = 0; i < size; i++) m->v[i * size + i] = 1; /* identity until set */
    return m;
}

static int matrix_in(const matrix *m, int row, int col)
{
    if (row < 0 || col < 0 || row >= m->rows || col >= m->cols)
        return fail("matrix index (%d, %d) is out of a %dx%d matrix", row, col, m->rows, m->cols);
    return 1;
}

EXPORT int CVpMatrix_Set(matrix *m, int row, int col, double value)
{
    begin();
    NEED(m, "matrix");
    if (!matrix_in(m, row, col)) return 0;
    m->v[row * m->cols + col] = value;
    return 1;
}

EXPORT double CVpMatrix_Get(matrix *m, int row, int col)
{
    begin();
    if (!m) return fail("no matrix was given (null handle)");
    return matrix_in(m, row, col) ? m->v[row * m->cols + col] : 0;
}

EXPORT int CVpMatrix_NumRows(matrix *m) { begin(); NEED(m, "matrix"); return m->rows; }
EXPORT int CVpMatrix_NumCols(matrix *m) { begin(); NEED(m, "matrix"); return m->cols; }
EXPORT int CVpMatrix_GetType(matrix *m) { begin(); if (!m) return fail("no matrix was given (null handle)") - 1; return m->type; }

/* ---- commands: parameters by name and type ---- */

typedef enum {
    P_INT32, P_BOOL, P_ENUMERATION, P_MULTIPLE_CHOICE, P_UINT32, P_FLOAT64, P_STRING,
    P_IMAGE_FORMULA, P_MEASUREMENT, P_FILTER, P_FLOAT64_ARRAY, P_INT32_ARRAY, P_UINT32_ARRAY,
    P_IMAGE, P_DATA_FRAME, P_DATA_FRAME_CONST, P_TENSOR, P_TENSOR_CONST, P_ARRAY_XI64, P_ARRAY_XD,
    P_LUT, P_SIEVE, P_MORPHOLOGICAL_LUT_2D, P_MORPHOLOGICAL_LUT_3D, P_OBJECT_MODEL, P_CUDA_CONTEXT,
    P_MATRIX, U_INT, U_UINT, U_DOUBLE, U_STRING
} ptype;

static const char *const ptype_name[] = {
    "int32", "bool", "enumeration", "multiple choice", "uint32", "float64", "string",
    "image formula", "measurement", "filter", "float64 array", "int32 array", "uint32 array",
    "image", "data frame", "const data frame", "tensor", "const tensor", "IOLink ArrayXi64",
    "IOLink ArrayXd", "LUT", "sieve", "2D morphological LUT", "3D morphological LUT",
    "object model", "CUDA context", "matrix", "int user data", "uint user data",
    "double user data", "string user data"
};

typedef struct param {
    char *name;
    ptype type;
    union { int32_t i; uint32_t u; int64_t l; uint64_t ul; double d; char *s; void *p; } v;
    unsigned char *items; /* the arrays: n items of the array type's size */
    size_t n;
    struct param *next;
} param;

typedef struct {
    char *name;
    param *params;    /* parameters */
    param *user_data; /* user data, by key and value type */
    double seconds;   /* time the last Execute took; -1 before any */
} command;

static void param_clear(param *p)
{
    if (p->type == P_STRING || p->type == P_IMAGE_FORMULA || p->type == P_MEASUREMENT ||
        p->type == P_FILTER || p->type == U_STRING)
        free(p->v.s);
    if (p->type == P_MATRIX) free(p->v.p);
    free(p->items);
    memset(&p->v, 0, sizeof p->v);
    p->items = NULL;
    p->n = 0;
}

static param *param_find(param *list, const char *name, ptype type, bool by_type)
{
    for (; list; list = list->next)
        if (strcmp(list->name, name) == 0 && (!by_type || list->type == type)) return list;
    return NULL;
}

/* The parameter `name` of type `type`, created (or emptied, if it held another type) as needed.
 * User data are kept by key and value type. */
static param *param_put(command *c, const char *name, ptype type)
{
    bool user = type >= U_INT;
    param **list = user ? &c->user_data : &c->params;
    param *p = param_find(*list, name, type, user);
    if (!p) {
        p = calloc(1, sizeof *p);
        p->name = copy(name);
        p->type = type;
        p->next = *list;
        *list = p;
    } else if (p->type != type) {
        param_clear(p);
        p->type = type;
    }
    return p;
}

/* The parameter `name`, which must have been set with type `type`. */
static param *param_get(command *c, const char *name, ptype type)
{
    bool user = type >= U_INT;
    param *p = param_find(user ? c->user_data : c->params, name ? name : "", type, user);
    if (!p) {
        fail("%s '%s' of command '%s' was never set", user ? "user data" : "parameter", name ? name : "", c->name);
        return NULL;
    }
    if (p->type != type) {
        fail("parameter '%s' of command '%s' is of type %s, not %s", name, c->name, ptype_name[p->type], ptype_name[type]);
        return NULL;
    }
    return p;
}

EXPORT command *CVpCommand_Create(const char *name)
{
    begin();
    if (!g_initialized)
        return failp("cannot create the command '%s': the engine is not initialized (Initialization.Init did not succeed)", name ? name : "");
    command *c = calloc(1, sizeof *c);
    c->name = copy(name);
    c->seconds = -1;
    return c;
}

EXPORT int CVpCommand_Delete(command *c)
{
    begin();
    NEED(c, "command");
    param *lists[] = { c->params, c->user_data };
    for (int k = 0; k < 2; k++)
        for (param *p = lists[k], *next; p; p = next) {
            next = p->next;
            param_clear(p);
            free(p->name);
            free(p);
        }
    free(c->name);
    free(c);
    return 1;
}

/* scalars, written once for all scalar types */
#define SCALAR(Name, T, field, type)                                                   \
    EXPORT int CVpCommand_Set##Name(command *c, const char *name, T value)             \
    {                                                                                  \
        begin();                                                                       \
        NEED(c, "command");                                                            \
        param_put(c, name, type)->v.field = value;                                     \
        return 1;                                                                      \
    }                                                                                  \
    EXPORT int CVpCommand_Get##Name(command *c, const char *name, T *value)            \
    {                                                                                  \
        begin();                                                                       \
        NEED(c, "command");                                                            \
        param *p = param_get(c, name, type);                                           \
        if (!p) return 0;                                                              \
        *value = p->v.field;                                                           \
        return 1;                                                                      \
    }
SCALAR(Int32, int32_t, i, P_INT32)
SCALAR(Bool, int32_t, i, P_BOOL)
SCALAR(Enumeration, int32_t, i, P_ENUMERATION)
SCALAR(MultipleChoice, int32_t, i, P_MULTIPLE_CHOICE)
SCALAR(UInt32, uint32_t, u, P_UINT32)
SCALAR(Float64, double, d, P_FLOAT64)

/* arrays by index, written once for all element types */
static int set_at(command *c, const char *name, ptype type, const void *value, size_t size, int index)
{
    NEED(c, "command");
    if (index < 0) return fail("index %d of parameter '%s' is negative", index, name);
    param *p = param_put(c, name, type);
    if ((size_t)index >= p->n) {
        p->items = realloc(p->items, (index + 1) * size);
        memset(p->items + p->n * size, 0, (index + 1 - p->n) * size);
        p->n = index + 1;
    }
    memcpy(p->items + index * size, value, size);
    return 1;
}

static int get_at(command *c, const char *name, ptype type, void *value, size_t size, int index)
{
    NEED(c, "command");
    param *p = param_get(c, name, type);
    if (!p) return 0;
    if (index < 0 || (size_t)index >= p->n)
        return fail("index %d is out of parameter '%s' of command '%s' (%zu values set)", index, name, c->name, p->n);
    memcpy(value, p->items + index * size, size);
    return 1;
}

#define ARRAY(Name, T, type)                                                                  \
    EXPORT int CVpCommand_Set##Name##At(command *c, const char *name, T value, int index)     \
    { begin(); return set_at(c, name, type, &value, sizeof(T), index); }                      \
    EXPORT int CVpCommand_Get##Name##At(command *c, const char *name, T *value, int index)    \
    { begin(); return get_at(c, name, type, value, sizeof(T), index); }
ARRAY(Float64, double, P_FLOAT64_ARRAY)
ARRAY(Int32, int32_t, P_INT32_ARRAY)
ARRAY(UInt32, uint32_t, P_UINT32_ARRAY)

/* strings: plain, image formulas, measurement names, filters */
static int set_text(command *c, const char *name, ptype type, const char *value)
{
    NEED(c, "command");
    param *p = param_put(c, name, type);
    free(p->v.s);
    p->v.s = copy(value);
    return 1;
}

/* A malloc'd copy of a text parameter, for the C# side to free. */
static char *get_text(command *c, const char *name, ptype type)
{
    NEEDP(c, "command");
    param *p = param_get(c, name, type);
    return p ? copy(p->v.s) : NULL;
}

EXPORT int CVpCommand_SetString(command *c, const char *name, const char *value) { begin(); return set_text(c, name, P_STRING, value); }
EXPORT int CVpCommand_SetImageFormula(command *c, const char *name, const char *f) { begin(); return set_text(c, name, P_IMAGE_FORMULA, f); }
EXPORT char *CVpCommand_GetImageFormula(command *c, const char *name) { begin(); return get_text(c, name, P_IMAGE_FORMULA); }
EXPORT int CVpCommand_SetMeasurement(command *c, const char *name, const char *m) { begin(); return set_text(c, name, P_MEASUREMENT, m); }
EXPORT char *CVpCommand_GetMeasurement(command *c, const char *name) { begin(); return get_text(c, name, P_MEASUREMENT); }
EXPORT int CVpCommand_SetFilter(command *c, const char *name, const char *filterName) { begin(); return set_text(c, name, P_FILTER, filterName); }

/* With a null buffer, *size gets the size the buffer needs (with its end zero); otherwise the
 * string is copied into the buffer of *size chars. */
EXPORT int CVpCommand_GetString(command *c, const char *name, char *buffer, uint32_t *size)
{
    begin();
    NEED(c, "command");
    param *p = param_get(c, name, P_STRING);
    if (!p) return 0;
    size_t len = strlen(p->v.s);
    if (!buffer) {
        *size = (uint32_t)len + 1;
        return 1;
    }
    if (*size == 0) return fail("the buffer for parameter '%s' has no room", name);
    if (len > *size - 1) len = *size - 1;
    memcpy(buffer, p->v.s, len);
    buffer[len] = 0;
    return 1;
}

/* engine-side objects and IOLink objects, kept as the handles given (null clears) */
static int set_ptr(command *c, const char *name, ptype type, void *value)
{
    NEED(c, "command");
    param_put(c, name, type)->v.p = value;
    return 1;
}

#define POINTER(Name, type) \
    EXPORT int CVpCommand_Set##Name(command *c, const char *name, void *v) { begin(); return set_ptr(c, name, type, v); }
POINTER(ImageIolink, P_IMAGE)
POINTER(IoLinkDataFrameView, P_DATA_FRAME)
POINTER(IoLinkDataFrameViewConst, P_DATA_FRAME_CONST)
POINTER(IoLinkTensorView, P_TENSOR)
POINTER(IoLinkTensorViewConst, P_TENSOR_CONST)
POINTER(IoLinkArrayXi64, P_ARRAY_XI64)
POINTER(IoLinkArrayXd, P_ARRAY_XD)
POINTER(Lut, P_LUT)
POINTER(Sieve, P_SIEVE)
POINTER(MorphologicalLut2d, P_MORPHOLOGICAL_LUT_2D)
POINTER(MorphologicalLut3d, P_MORPHOLOGICAL_LUT_3D)
POINTER(ObjectModel, P_OBJECT_MODEL)
POINTER(CudaContext, P_CUDA_CONTEXT)

static void *get_ptr(command *c, const char *name, ptype type)
{
    NEEDP(c, "command");
    param *p = param_get(c, name, type);
    return p ? p->v.p : NULL;
}

EXPORT void *CVpCommand_GetIoLinkArrayXi64(command *c, const char *name) { begin(); return get_ptr(c, name, P_ARRAY_XI64); }
EXPORT void *CVpCommand_GetIoLinkArrayXd(command *c, const char *name) { begin(); return get_ptr(c, name, P_ARRAY_XD); }

/* The command's matrix parameter, made (identity) on first request for the known ones. */
EXPORT matrix *CVpCommand_GetMatrix(command *c, const char *name)
{
    begin();
    NEEDP(c, "command");
    param *p = param_find(c->params, name ? name : "", P_MATRIX, false);
    if (p && p->type == P_MATRIX) return p->v.p;
    for (size_t i = 0; i < sizeof g_matrices / sizeof *g_matrices; i++)
        if (strcmp(g_matrices[i].command, c->name) == 0 && strcmp(g_matrices[i].parameter, name) == 0) {
            p = param_put(c, name, P_MATRIX);
            p->v.p = matrix_new(g_matrices[i].size);
            return p->v.p;
        }
    return failp("command '%s' has no matrix parameter '%s'", c->name, name ? name : "");
}

/* user data, by key and value type */
#define USER_DATA(Name, T, field, type, def)                                          \
    EXPORT void CVpCommand_Set##Name##Data(command *c, const char *key, T value)      \
    {                                                                                 \
        begin();                                                                      \
        if (!c) { fail("no command was given (null handle)"); return; }               \
        param_put(c, key, type)->v.field = value;                                     \
    }                                                                                 \
    EXPORT T CVpCommand_Get##Name##Data(command *c, const char *key)                  \
    {                                                                                 \
        begin();                                                                      \
        if (!c) { fail("no command was given (null handle)"); return def; }           \
        param *p = param_get(c, key, type);                                           \
        return p ? p->v.field : def;                                                  \
    }
USER_DATA(Int, int64_t, l, U_INT, 0)
USER_DATA(UInt, uint64_t, ul, U_UINT, 0)
USER_DATA(Double, double, d, U_DOUBLE, 0)

EXPORT void CVpCommand_SetStringData(command *c, const char *key, const char *value)
{
    begin();
    if (c) set_text(c, key, U_STRING, value);
    else fail("no command was given (null handle)");
}

EXPORT char *CVpCommand_GetStringData(command *c, const char *key) { begin(); return get_text(c, key, U_STRING); }

static double now(void)
{
    struct timespec t;
    clock_gettime(CLOCK_MONOTONIC, &t);
    return t.tv_sec + t.tv_nsec * 1e-9;
}

/* Computes nothing: asks the cancellation callback, then reports the end (ratio 1). */
EXPORT int CVpCommand_Execute(command *c)
{
    begin();
    NEED(c, "command");
    double start = now();
    if (g_cancel_cb && g_cancel_cb(c)) {
        c->seconds = now() - start;
        return fail("command '%s' was cancelled", c->name);
    }
    if (g_ratio_cb) g_ratio_cb(c, 1.0f);
    c->seconds = now() - start;
    return 1;
}

EXPORT char *CVpCommand_GetExecutionTimeAsString(command *c)
{
    begin();
    NEEDP(c, "command");
    if (c->seconds < 0) return failp("command '%s' was never executed", c->name);
    char text[64];
    snprintf(text, sizeof text, "%.3f ms", c->seconds * 1e3);
    return copy(text);
}

/* ---- filters: registered by description, known by the name CreateFilter gives ---- */

typedef struct filter { char *name, *description; struct filter *next; } filter;
static filter *g_filters;
static unsigned g_filter_count;

EXPORT char *CVpCommand_CreateFilter(const char *description)
{
    begin();
    char name[32];
    snprintf(name, sizeof name, "filter%u", ++g_filter_count);
    filter *f = calloc(1, sizeof *f);
    f->name = copy(name);
    f->description = copy(description);
    f->next = g_filters;
    g_filters = f;
    return copy(name);
}

EXPORT int CVpCommand_DeleteFilter(const char *name)
{
    begin();
    for (filter **f = &g_filters; *f; f = &(*f)->next)
        if (strcmp((*f)->name, name ? name : "") == 0) {
            filter *gone = *f;
            *f = gone->next;
            free(gone->name);
            free(gone->description);
            free(gone);
            return 1;
        }
    return fail("no filter named '%s'", name ? name : "");
}

/* ---- result dictionaries (object models): named, holding the entries requested on them ---- */

static const char DICTIONARY_HEADER[] = "imagedev_proxy stand-in dictionary";

typedef struct { char *name; strlist entries; } dictionary;

static dictionary *dictionary_new(const char *name)
{
    dictionary *d = calloc(1, sizeof *d);
    d->name = copy(name);
    return d;
}

EXPORT dictionary *CVpDictionary_New(const char *name) { begin(); return dictionary_new(name); }

EXPORT dictionary *CVpCommand_CreateObjectModel(command *c, const char *name)
{
    begin();
    NEEDP(c, "command");
    return dictionary_new(name);
}

EXPORT int CVpDictionary_Delete(dictionary *d)
{
    begin();
    NEED(d, "dictionary");
    strlist_clear(&d->entries);
    free(d->name);
    free(d);
    return 1;
}

EXPORT int CVpDictionary_Write(dictionary *d, const char *path)
{
    begin();
    NEED(d, "dictionary");
    return strlist_write(path, DICTIONARY_HEADER, d->name, &d->entries);
}

EXPORT int CVpDictionary_Read(dictionary *d, const char *path)
{
    begin();
    NEED(d, "dictionary");
    return strlist_read(path, DICTIONARY_HEADER, &d->name, &d->entries);
}

EXPORT char *CVpDictionary_GetName(dictionary *d) { begin(); NEEDP(d, "dictionary"); return copy(d->name); }

EXPORT int CVpDynamicDictionary_RequestEntry(dictionary *d, const char *name)
{
    begin();
    NEED(d, "dictionary");
    strlist_add(&d->entries, name ? name : "");
    return 1;
}

/* The engine computed nothing, so a dictionary holds no array. */
EXPORT int CVpDictionary_Size(dictionary *d) { begin(); NEED(d, "dictionary"); return 0; }

EXPORT void *CVpDictionary_GetArrayByIndex(dictionary *d, uint64_t index)
{
    begin();
    NEEDP(d, "dictionary");
    return failp("index %llu is out of '%s', which holds no array: the engine stand-in computes no result",
                 (unsigned long long)index, d->name);
}

EXPORT void *CVpDictionary_GetArrayByName(dictionary *d, const char *name)
{
    begin();
    NEEDP(d, "dictionary");
    return failp("'%s' holds no array '%s': the engine stand-in computes no result", d->name, name ? name : "");
}

/* With no array in it, a dictionary adds nothing to the data frame. */
EXPORT void CVpDictionary_ToDataFrame(dictionary *d, void *dataFrame, const char *const *axisNames)
{
    begin();
    (void)axisNames;
    if (!d || !dataFrame) fail("no %s was given (null handle)", d ? "data frame" : "dictionary");
}

EXPORT void CVpDynamicDictionary_ToDataFrame(dictionary *d, void *dataFrame) { CVpDictionary_ToDataFrame(d, dataFrame, NULL); }

/* ---- arrays of results: the engine never computes one, so every handle here is missing ---- */

#define NO_ARRAY "no array to read: the engine stand-in computes no result"

EXPORT double CVpArray_GetValueAsDouble(void *a, uint64_t n, const int64_t *i, int cast) { begin(); return fail(NO_ARRAY); }
EXPORT bool CVpArray_GetValueAsBoolean(void *a, uint64_t n, const int64_t *i, int cast) { begin(); return fail(NO_ARRAY); }
EXPORT uint64_t CVpArray_GetValueAsUInt(void *a, uint64_t n, const int64_t *i, int cast) { begin(); return fail(NO_ARRAY); }
EXPORT int64_t CVpArray_GetValueAsInt(void *a, uint64_t n, const int64_t *i, int cast) { begin(); return fail(NO_ARRAY); }
EXPORT char *CVpArray_GetValueAsString(void *a, uint64_t n, const int64_t *i) { begin(); return failp(NO_ARRAY); }
EXPORT uint64_t *CVpArray_GetShape(void *a, uint64_t *numDims) { begin(); *numDims = 0; return failp(NO_ARRAY); }
EXPORT char *CVpArray_GetName(void *a) { begin(); return failp(NO_ARRAY); }
EXPORT char *CVpArray_GetUnit(void *a) { begin(); return failp(NO_ARRAY); }
EXPORT int CVpArray_GetDataType(void *a) { begin(); return fail(NO_ARRAY) - 1; }
EXPORT void *CVpArray_GetArrayInfo(void *a) { begin(); return failp(NO_ARRAY); }

/* ---- custom measurements; they are also the only array infos the stand-in knows ---- */

typedef struct custom { char *name, *formula; int physicalInformation; struct custom *next; } custom;
static custom *g_customs;

static custom **custom_find(const char *name)
{
    custom **c = &g_customs;
    while (*c && strcmp((*c)->name, name ? name : "") != 0) c = &(*c)->next;
    return c;
}

EXPORT int CVpMeasurement_RegisterCustomMeasurement(const char *name, const char *formula, int physicalInformation)
{
    begin();
    custom **c = custom_find(name);
    if (!*c) {
        *c = calloc(1, sizeof **c);
        (*c)->name = copy(name);
    }
    free((*c)->formula);
    (*c)->formula = copy(formula);
    (*c)->physicalInformation = physicalInformation;
    return 1;
}

EXPORT int CVpMeasurement_UnregisterCustomMeasurement(const char *name)
{
    begin();
    custom **c = custom_find(name), *gone = *c;
    if (!gone) return fail("no custom measurement named '%s' is registered", name ? name : "");
    *c = gone->next;
    free(gone->name);
    free(gone->formula);
    free(gone);
    return 1;
}

EXPORT char *CVpMeasurement_GetCustomMeasurementFormula(const char *name)
{
    begin();
    custom *c = *custom_find(name);
    return c ? copy(c->formula) : failp("no custom measurement named '%s' is registered", name ? name : "");
}

/* Infos of the fields of a dictionary type: known for the custom measurements of an analysis
 * only; for any other field there is none (null, not a failure). */
EXPORT custom *CVpNamespace_GetArrayInfo(const char *dictionaryName, const char *field)
{
    begin();
    return strcmp(dictionaryName ? dictionaryName : "", "AnalysisMsr") == 0 ? *custom_find(field) : NULL;
}

EXPORT int CVpArrayInfo_GetPhysicalInformation(custom *info) { begin(); NEED(info, "array info"); return info->physicalInformation; }

/* PhysicalInformation LENGTH, AREA, VOLUME (1, 2, 3) are the PhysicalDimension LENGTH, AREA,
 * VOLUME (2, 3, 4); the others have no known dimension (0). */
EXPORT int CVpArrayInfo_GetPhysicalDimension(custom *info)
{
    begin();
    NEED(info, "array info");
    return info->physicalInformation >= 1 && info->physicalInformation <= 3 ? info->physicalInformation + 1 : 0;
}

/* ---- LUTs and sieves: vectors of doubles ---- */

EXPORT dvec *CVpLut_Create(void) { begin(); return dvec_new(); }
EXPORT int CVpLut_Delete(dvec *l) { begin(); return dvec_delete(l); }
EXPORT int CVpLut_SetSize(dvec *l, int size)
{
    begin();
    NEED(l, "LUT");
    if (size < 0) return fail("a LUT size cannot be negative (%d)", size);
    dvec_resize(l, size);
    return 1;
}
EXPORT int CVpLut_GetSize(dvec *l, int *size) { begin(); NEED(l, "LUT"); *size = (int)l->n; return 1; }
EXPORT int CVpLut_GetFloat64At(dvec *l, double *value, int index) { begin(); NEED(l, "LUT"); return dvec_get(l, value, index, "LUT"); }
EXPORT int CVpLut_SetFloat64At(dvec *l, double value, int index)
{
    begin();
    NEED(l, "LUT");
    if (index < 0 || (size_t)index >= l->n) return fail("index %d is out of the LUT's range (size %zu)", index, l->n);
    l->v[index] = value;
    return 1;
}

EXPORT dvec *CVpSieve_Create(void) { begin(); return dvec_new(); }
EXPORT int CVpSieve_Delete(dvec *s) { begin(); return dvec_delete(s); }
EXPORT int CVpSieve_GetSize(dvec *s, int *size) { begin(); NEED(s, "sieve"); *size = (int)s->n; return 1; }
EXPORT int CVpSieve_GetFloat64At(dvec *s, double *value, int index) { begin(); NEED(s, "sieve"); return dvec_get(s, value, index, "sieve"); }
EXPORT int CVpSieve_ClearValues(dvec *s) { begin(); NEED(s, "sieve"); s->n = 0; return 1; }
EXPORT int CVpSieve_addValueFloat64(dvec *s, double value)
{
    begin();
    NEED(s, "sieve");
    dvec_resize(s, s->n + 1);
    s->v[s->n - 1] = value;
    return 1;
}

/* ---- measurement groups: sets of measurement names, read from and written to a file ---- */

static const char GROUP_HEADER[] = "imagedev_proxy stand-in measurement group";

EXPORT strlist *CVpMeasurementGroup_Create(void) { begin(); return calloc(1, sizeof(strlist)); }
EXPORT int CVpMeasurementGroup_Delete(strlist *g) { begin(); NEED(g, "measurement group"); strlist_clear(g); free(g); return 1; }
EXPORT int CVpMeasurementGroup_Add(strlist *g, const char *name) { begin(); NEED(g, "measurement group"); strlist_add(g, name ? name : ""); return 1; }
EXPORT int CVpMeasurementGroup_Remove(strlist *g, const char *name)
{
    begin();
    NEED(g, "measurement group");
    return strlist_remove(g, name ? name : "") || fail("the measurement group holds no '%s'", name ? name : "");
}
EXPORT int CVpMeasurementGroup_NumOfMeasurements(strlist *g) { begin(); NEED(g, "measurement group"); return (int)g->n; }

/* The buffer must hold the name (WrappingProxy.cs passes no size). */
EXPORT int CVpMeasurementGroup_GetMeasurementName(strlist *g, int index, char *buffer)
{
    begin();
    NEED(g, "measurement group");
    if (index < 0 || (size_t)index >= g->n) return fail("index %d is out of the measurement group (%zu names)", index, g->n);
    strcpy(buffer, g->v[index]);
    return 1;
}

EXPORT int CVpMeasurementGroup_Read(strlist *g, const char *path)
{
    begin();
    NEED(g, "measurement group");
    return strlist_read(path, GROUP_HEADER, NULL, g);
}

EXPORT int CVpMeasurementGroup_Write(strlist *g, const char *path, int overwrite)
{
    begin();
    NEED(g, "measurement group");
    if (!overwrite && path && access(path, F_OK) == 0) return fail("the file '%s' exists and overwrite is off", path);
    return strlist_write(path, GROUP_HEADER, "", g);
}

/* ---- measurement attributes: process-wide settings ---- */

static int g_breadth3d_angles = 31;

typedef struct { float *v; size_t n, width; } fvec; /* n items of `width` floats */
static fvec g_feret2d = { NULL, 0, 1 };  /* angle */
static fvec g_feret3d = { NULL, 0, 2 };  /* theta, phi */
static fvec g_cooc_dirs = { NULL, 0, 2 }; /* dx, dy */
static fvec g_quantiles = { NULL, 0, 1 };
static int g_cooc_auto = 1, g_hist_auto = 1, g_hist_interpolation, g_neighbor_calibrated;
static float g_cooc_bin = 1, g_cooc_min = 0, g_cooc_max = 255;
static float g_hist_bin = 1, g_hist_min = 0, g_hist_max = 255;
static float g_neighbor_dist = 1, g_neighbor_percent = 0;

static void fvec_resize(fvec *f, size_t n)
{
    f->v = realloc(f->v, (n ? n : 1) * f->width * sizeof *f->v);
    for (size_t i = f->n * f->width; i < n * f->width; i++) f->v[i] = 0;
    f->n = n;
}

static float *fvec_at(fvec *f, int64_t index, const char *what)
{
    if (index < 0 || (uint64_t)index >= f->n) {
        fail("index %lld is out of the %s (%zu set)", (long long)index, what, f->n);
        return NULL;
    }
    return f->v + index * f->width;
}

static int fvec_set(fvec *f, int64_t index, float a, float b, const char *what)
{
    float *v = fvec_at(f, index, what);
    if (!v) return 0;
    v[0] = a;
    if (f->width > 1) v[1] = b;
    return 1;
}

static float fvec_get(fvec *f, int64_t index, int k, const char *what)
{
    float *v = fvec_at(f, index, what);
    return v ? v[k] : 0;
}

static int fvec_add(fvec *f, float a, float b)
{
    fvec_resize(f, f->n + 1);
    return fvec_set(f, f->n - 1, a, b, "");
}

static int fvec_count(fvec *f, int64_t n, const char *what)
{
    if (n < 0) return fail("a count of %s cannot be negative (%lld)", what, (long long)n);
    fvec_resize(f, n);
    return 1;
}

/* Feret 2D angles: n angles evenly over [0, 180) degrees. */
static void feret2d_resample(void)
{
    for (size_t i = 0; i < g_feret2d.n; i++) g_feret2d.v[i] = (float)(180.0 * i / g_feret2d.n);
}

/* Feret 3D angles: n directions spread evenly over the half sphere (a golden-angle spiral):
 * theta from the Z axis, phi around it, in degrees. */
static void feret3d_resample(void)
{
    const double golden = 180.0 * (3.0 - sqrt(5.0));
    for (size_t i = 0; i < g_feret3d.n; i++) {
        g_feret3d.v[2 * i] = (float)(acos(1.0 - (i + 0.5) / g_feret3d.n) * 180.0 / M_PI);
        g_feret3d.v[2 * i + 1] = (float)fmod(golden * i, 360.0);
    }
}

/* default settings, made on first use */
static void attributes(void)
{
    static bool made;
    if (made) return;
    made = true;
    fvec_resize(&g_feret2d, 10);
    feret2d_resample();
    fvec_resize(&g_feret3d, 31);
    feret3d_resample();
    const float dirs[][2] = { { 1, 0 }, { 0, 1 }, { 1, 1 }, { -1, 1 } };
    for (int i = 0; i < 4; i++) fvec_add(&g_cooc_dirs, dirs[i][0], dirs[i][1]);
}

EXPORT int CVpBreadth3dAttributes_SetNumOfAngles(int n) { begin(); g_breadth3d_angles = n; return 1; }
EXPORT int CVpBreadth3dAttributes_GetNumOfAngles(void) { begin(); return g_breadth3d_angles; }

EXPORT int CVpFeret2DAttributes_SetNumOfAngles(int64_t n) { begin(); attributes(); return fvec_count(&g_feret2d, n, "Feret 2D angles"); }
EXPORT int64_t CVpFeret2DAttributes_GetNumOfAngles(void) { begin(); attributes(); return (int64_t)g_feret2d.n; }
EXPORT int CVpFeret2DAttributes_AddAngle(float a) { begin(); attributes(); return fvec_add(&g_feret2d, a, 0); }
EXPORT float CVpFeret2DAttributes_GetAngle(int64_t i) { begin(); attributes(); return fvec_get(&g_feret2d, i, 0, "Feret 2D angles"); }
EXPORT int CVpFeret2DAttributes_SetAngle(int64_t i, float a) { begin(); attributes(); return fvec_set(&g_feret2d, i, a, 0, "Feret 2D angles"); }
EXPORT int CVpFeret2DAttributes_Resample(void) { begin(); attributes(); feret2d_resample(); return 1; }

EXPORT int CVpFeret3DAttributes_SetNumOfAngles(int64_t n) { begin(); attributes(); return fvec_count(&g_feret3d, n, "Feret 3D angles"); }
EXPORT int64_t CVpFeret3DAttributes_GetNumOfAngles(void) { begin(); attributes(); return (int64_t)g_feret3d.n; }
EXPORT int CVpFeret3DAttributes_AddAngle(float theta, float phi) { begin(); attributes(); return fvec_add(&g_feret3d, theta, phi); }
EXPORT float CVpFeret3DAttributes_GetAngleTheta(int64_t i) { begin(); attributes(); return fvec_get(&g_feret3d, i, 0, "Feret 3D angles"); }
EXPORT float CVpFeret3DAttributes_GetAnglePhi(int64_t i) { begin(); attributes(); return fvec_get(&g_feret3d, i, 1, "Feret 3D angles"); }
EXPORT int CVpFeret3DAttributes_SetAngle(int64_t i, float theta, float phi) { begin(); attributes(); return fvec_set(&g_feret3d, i, theta, phi, "Feret 3D angles"); }
EXPORT int CVpFeret3DAttributes_UniformSphereSampling(void) { begin(); attributes(); feret3d_resample(); return 1; }

EXPORT int CVpCooccurrenceAttributes_SetAutoMode(int v) { begin(); g_cooc_auto = v; return 1; }
EXPORT int CVpCooccurrenceAttributes_GetAutoMode(void) { begin(); return g_cooc_auto; }
EXPORT int CVpCooccurrenceAttributes_SetBinSize(float v) { begin(); g_cooc_bin = v; return 1; }
EXPORT float CVpCooccurrenceAttributes_GetBinSize(void) { begin(); return g_cooc_bin; }
EXPORT int CVpCooccurrenceAttributes_SetMinValue(float v) { begin(); g_cooc_min = v; return 1; }
EXPORT float CVpCooccurrenceAttributes_GetMinValue(void) { begin(); return g_cooc_min; }
EXPORT int CVpCooccurrenceAttributes_SetMaxValue(float v) { begin(); g_cooc_max = v; return 1; }
EXPORT float CVpCooccurrenceAttributes_GetMaxValue(void) { begin(); return g_cooc_max; }
EXPORT int CVpCooccurrenceAttributes_SetNumOfDirection(int64_t n) { begin(); attributes(); return fvec_count(&g_cooc_dirs, n, "cooccurrence directions"); }
EXPORT int64_t CVpCooccurrenceAttributes_GetNumOfDirection(void) { begin(); attributes(); return (int64_t)g_cooc_dirs.n; }
EXPORT int CVpCooccurrenceAttributes_SetDirection(int64_t i, int dx, int dy) { begin(); attributes(); return fvec_set(&g_cooc_dirs, i, (float)dx, (float)dy, "cooccurrence directions"); }
EXPORT int CVpCooccurrenceAttributes_GetDirectionX(int64_t i) { begin(); attributes(); return (int)fvec_get(&g_cooc_dirs, i, 0, "cooccurrence directions"); }
EXPORT int CVpCooccurrenceAttributes_GetDirectionY(int64_t i) { begin(); attributes(); return (int)fvec_get(&g_cooc_dirs, i, 1, "cooccurrence directions"); }
EXPORT int CVpCooccurrenceAttributes_AddDirection(int dx, int dy) { begin(); attributes(); return fvec_add(&g_cooc_dirs, (float)dx, (float)dy); }

EXPORT int CVpHistogramAttributes_SetAutoHistogram(int v) { begin(); g_hist_auto = v; return 1; }
EXPORT int CVpHistogramAttributes_IsAutoHistogramOn(void) { begin(); return g_hist_auto; }
EXPORT int CVpHistogramAttributes_SetMinGreyLevel(float v) { begin(); g_hist_min = v; return 1; }
EXPORT float CVpHistogramAttributes_GetMinGreyLevel(void) { begin(); return g_hist_min; }
EXPORT int CVpHistogramAttributes_SetMaxGreyLevel(float v) { begin(); g_hist_max = v; return 1; }
EXPORT float CVpHistogramAttributes_GetMaxGreyLevel(void) { begin(); return g_hist_max; }
EXPORT int CVpHistogramAttributes_SetBinSize(float v) { begin(); g_hist_bin = v; return 1; }
EXPORT float CVpHistogramAttributes_GetBinSize(void) { begin(); return g_hist_bin; }
EXPORT int CVpHistogramAttributes_SetQuantileInterpolation(int v) { begin(); g_hist_interpolation = v; return 1; }
EXPORT int CVpHistogramAttributes_UseQuantileInterpolation(void) { begin(); return g_hist_interpolation; }

/* Quantile values by position; setting one past the end adds it. */
EXPORT int CVpQuantileAttribute_SetQuantileValue(int i, float v)
{
    begin();
    if (i >= 0 && (size_t)i >= g_quantiles.n) fvec_resize(&g_quantiles, i + 1);
    return fvec_set(&g_quantiles, i, v, 0, "quantile values");
}
EXPORT float CVpQuantileAttribute_GetQuantileValue(int i) { begin(); return fvec_get(&g_quantiles, i, 0, "quantile values"); }

EXPORT int CVpNeighborCountAttributes_SetCalibratedDistance(int v) { begin(); g_neighbor_calibrated = v; return 1; }
EXPORT int CVpNeighborCountAttributes_UseCalibratedDistance(void) { begin(); return g_neighbor_calibrated; }
EXPORT int CVpNeighborCountAttributes_SetNeighborDist(float v) { begin(); g_neighbor_dist = v; return 1; }
EXPORT float CVpNeighborCountAttributes_GetNeighborDist(void) { begin(); return g_neighbor_dist; }
EXPORT int CVpNeighborCountAttributes_SetPercentOfObjectToCount(float v) { begin(); g_neighbor_percent = v; return 1; }
EXPORT float CVpNeighborCountAttributes_GetPercentOfObjectToCount(void) { begin(); return g_neighbor_percent; }

/* ---- morphological kernels (3x3 and 3x3x3 values ZERO 0, ONE 1, ANY 2) and their LUTs ----
 * Values are indexed x + 3y (+ 9z). A rotation turns the ring of the 8 neighbours around the
 * centre of each plane normal to the axis by 45 degrees per step (2D: around the Z axis). */

typedef struct { int size; int v[27]; } kernel; /* size 9 (2D) or 27 (3D) */
typedef struct { int size; kernel *k; size_t n; } kernel_lut;

static const int RING[8][2] = { { 0, 0 }, { 1, 0 }, { 2, 0 }, { 2, 1 }, { 2, 2 }, { 1, 2 }, { 0, 2 }, { 0, 1 } };

static kernel *kernel_new(int size, int value)
{
    kernel *k = calloc(1, sizeof *k);
    k->size = size;
    for (int i = 0; i < size; i++) k->v[i] = value;
    return k;
}

/* Rotates k by `steps` of 45 degrees around axis 0 (X), 1 (Y) or 2 (Z). */
static void kernel_rotate(kernel *k, int axis, int steps)
{
    int planes = k->size == 27 ? 3 : 1, r = ((steps % 8) + 8) % 8;
    kernel old = *k;
    for (int p = 0; p < planes; p++)
        for (int i = 0; i < 8; i++) {
            int a[3], b[3];
            const int *from = RING[i], *to = RING[(i + r) % 8];
            /* the plane's two in-plane coordinates, then the coordinate along the axis */
            int u = axis == 0 ? 1 : axis == 1 ? 2 : 0, w = axis == 0 ? 2 : axis == 1 ? 0 : 1;
            a[u] = from[0]; a[w] = from[1]; a[axis] = p;
            b[u] = to[0]; b[w] = to[1]; b[axis] = p;
            k->v[b[0] + 3 * b[1] + 9 * b[2]] = old.v[a[0] + 3 * a[1] + 9 * a[2]];
        }
}

static int kernel_index(const kernel *k, int index)
{
    if (index < 0 || index >= k->size) return fail("index %d is out of the kernel (%d values)", index, k->size);
    return 1;
}

static int kernel_value(int value)
{
    if (value < 0 || value > 2) return fail("%d is not a kernel value (ZERO 0, ONE 1, ANY 2)", value);
    return 1;
}

static void lut_add(kernel_lut *l, const kernel *k)
{
    for (size_t i = 0; i < l->n; i++)
        if (memcmp(l->k[i].v, k->v, sizeof k->v) == 0) return; /* a kernel already there */
    l->k = realloc(l->k, (l->n + 1) * sizeof *l->k);
    l->k[l->n++] = *k;
}

/* Adds k turned by rx, ry, rz steps around X, then Y, then Z. */
static int lut_add_rotated(kernel_lut *l, const kernel *k, int rx, int ry, int rz)
{
    NEED(l, "morphological LUT");
    NEED(k, "kernel");
    if (k->size != l->size) return fail("a %dD kernel does not go in a %dD LUT", k->size == 27 ? 3 : 2, l->size == 27 ? 3 : 2);
    kernel t = *k;
    kernel_rotate(&t, 0, rx);
    kernel_rotate(&t, 1, ry);
    kernel_rotate(&t, 2, rz);
    lut_add(l, &t);
    return 1;
}

/* Adds every distinct rotation of k (2D: around Z; 3D: around X, Y and Z). */
static int lut_add_rotations(kernel_lut *l, const kernel *k)
{
    int n3 = k && k->size == 27 ? 8 : 1;
    for (int rx = 0; rx < n3; rx++)
        for (int ry = 0; ry < n3; ry++)
            for (int rz = 0; rz < 8; rz++)
                if (!lut_add_rotated(l, k, rx, ry, rz)) return 0;
    return 1;
}

static int lut_delete(kernel_lut *l) { NEED(l, "morphological LUT"); free(l->k); free(l); return 1; }
static int lut_reset(kernel_lut *l) { NEED(l, "morphological LUT"); free(l->k); l->k = NULL; l->n = 0; return 1; }
static int lut_count(kernel_lut *l, int *n) { NEED(l, "morphological LUT"); *n = (int)l->n; return 1; }

static kernel_lut *lut_new(int size)
{
    kernel_lut *l = calloc(1, sizeof *l);
    l->size = size;
    return l;
}

static int kernel_get(kernel *k, int index, int *value)
{
    NEED(k, "kernel");
    if (!kernel_index(k, index)) return 0;
    *value = k->v[index];
    return 1;
}

static int kernel_set(kernel *k, int index, int value)
{
    NEED(k, "kernel");
    if (!kernel_index(k, index) || !kernel_value(value)) return 0;
    k->v[index] = value;
    return 1;
}

static int kernel_set_all(kernel *k, int value)
{
    NEED(k, "kernel");
    if (!kernel_value(value)) return 0;
    for (int i = 0; i < k->size; i++) k->v[i] = value;
    return 1;
}

static int kernel_turn(kernel *k, int axis, int steps) { NEED(k, "kernel"); kernel_rotate(k, axis, steps); return 1; }
static int kernel_delete(kernel *k) { NEED(k, "kernel"); free(k); return 1; }

static kernel *kernel_create(int size, int value) { return kernel_value(value) ? kernel_new(size, value) : NULL; }

EXPORT kernel *CVpMorphologicalKernel2d_Create(int value) { begin(); return kernel_create(9, value); }
EXPORT int CVpMorphologicalKernel2d_GetValue(kernel *k, int i, int *v) { begin(); return kernel_get(k, i, v); }
EXPORT int CVpMorphologicalKernel2d_SetValue(kernel *k, int i, int v) { begin(); return kernel_set(k, i, v); }
EXPORT int CVpMorphologicalKernel2d_SetAllValues(kernel *k, int v) { begin(); return kernel_set_all(k, v); }
EXPORT int CVpMorphologicalKernel2d_Rotate(kernel *k, int r) { begin(); return kernel_turn(k, 2, r); }
EXPORT int CVpMorphologicalKernel2d_Delete(kernel *k) { begin(); return kernel_delete(k); }
EXPORT kernel_lut *CVpMorphologicalLut2d_Create(void) { begin(); return lut_new(9); }
EXPORT int CVpMorphologicalLut2d_AddKernel(kernel_lut *l, kernel *k, int r) { begin(); return lut_add_rotated(l, k, 0, 0, r); }
EXPORT int CVpMorphologicalLut2d_AddKernels(kernel_lut *l, kernel *k) { begin(); return lut_add_rotations(l, k); }
EXPORT int CVpMorphologicalLut2d_Reset(kernel_lut *l) { begin(); return lut_reset(l); }
EXPORT int CVpMorphologicalLut2d_KernelCount(kernel_lut *l, int *n) { begin(); return lut_count(l, n); }
EXPORT int CVpMorphologicalLut2d_Delete(kernel_lut *l) { begin(); return lut_delete(l); }

EXPORT kernel *CVpMorphologicalKernel3d_Create(int value) { begin(); return kernel_create(27, value); }
EXPORT int CVpMorphologicalKernel3d_GetValue(kernel *k, int i, int *v) { begin(); return kernel_get(k, i, v); }
EXPORT int CVpMorphologicalKernel3d_SetValue(kernel *k, int i, int v) { begin(); return kernel_set(k, i, v); }
EXPORT int CVpMorphologicalKernel3d_SetAllValues(kernel *k, int v) { begin(); return kernel_set_all(k, v); }
EXPORT int CVpMorphologicalKernel3d_RotateX(kernel *k, int r) { begin(); return kernel_turn(k, 0, r); }
EXPORT int CVpMorphologicalKernel3d_RotateY(kernel *k, int r) { begin(); return kernel_turn(k, 1, r); }
EXPORT int CVpMorphologicalKernel3d_RotateZ(kernel *k, int r) { begin(); return kernel_turn(k, 2, r); }
EXPORT int CVpMorphologicalKernel3d_Delete(kernel *k) { begin(); return kernel_delete(k); }
EXPORT kernel_lut *CVpMorphologicalLut3d_Create(void) { begin(); return lut_new(27); }
EXPORT int CVpMorphologicalLut3d_AddKernel(kernel_lut *l, kernel *k, int rx, int ry, int rz) { begin(); return lut_add_rotated(l, k, rx, ry, rz); }
EXPORT int CVpMorphologicalLut3d_AddKernels(kernel_lut *l, kernel *k) { begin(); return lut_add_rotations(l, k); }
EXPORT int CVpMorphologicalLut3d_Reset(kernel_lut *l) { begin(); return lut_reset(l); }
EXPORT int CVpMorphologicalLut3d_KernelCount(kernel_lut *l, int *n) { begin(); return lut_count(l, n); }
EXPORT int CVpMorphologicalLut3d_Delete(kernel_lut *l) { begin(); return lut_delete(l); }

/* ---- CUDA contexts: hold the device id and stream they are given ---- */

typedef struct { int device; void *stream; } cuda_context;

/* With no CUDA device, no stream can be made for initStream: the stream stays null until set. */
EXPORT cuda_context *CVpCudaContext_Create(int device, int initStream)
{
    begin();
    (void)initStream;
    cuda_context *c = calloc(1, sizeof *c);
    c->device = device;
    return c;
}

EXPORT int CVpCudaContext_Delete(cuda_context *c) { begin(); NEED(c, "CUDA context"); free(c); return 1; }
EXPORT int CVpCudaContext_GetDeviceId(cuda_context *c, int *d) { begin(); NEED(c, "CUDA context"); *d = c->device; return 1; }
EXPORT int CVpCudaContext_SetDeviceId(cuda_context *c, int d) { begin(); NEED(c, "CUDA context"); c->device = d; return 1; }
EXPORT int CVpCudaContext_GetCudaStream(cuda_context *c, void **s) { begin(); NEED(c, "CUDA context"); *s = c->stream; return 1; }
EXPORT int CVpCudaContext_SetCudaStream(cuda_context *c, void *s) { begin(); NEED(c, "CUDA context"); c->stream = s; return 1; }
