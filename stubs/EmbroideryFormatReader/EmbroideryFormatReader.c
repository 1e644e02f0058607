/*
 * Stand-in for EmbroideryFormatReader.dll, the native format reader of the thumbnail handler, which
 * is not in this repository. It exports the calls TxtThumbnailHandler.cs declares. It decodes Tajima
 * DST from a buffer (IsDstData) and Melco EXP from a file (IsExpData); every other Is...Data call
 * returns a null instance and leaves nSize as it was, so those formats end in the error thumbnail.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

/* point types, numbered as the PointTypes enum in StichPoints.cs */
enum { NORMAL = 1, COLORCHANGE = 2, NEEDLEUP = 9, TRIM = 10, END = 14 };

typedef struct {
    int count, capacity;
    float *x, *y;
    int *color, *type;
} Design;

static void add_point(Design *d, float x, float y, int color, int type)
{
    if (d->count == d->capacity) {
        d->capacity = d->capacity ? d->capacity * 2 : 256;
        d->x = realloc(d->x, d->capacity * sizeof(float));
        d->y = realloc(d->y, d->capacity * sizeof(float));
        d->color = realloc(d->color, d->capacity * sizeof(int));
        d->type = realloc(d->type, d->capacity * sizeof(int));
    }
    d->x[d->count] = x;
    d->y[d->count] = y;
    d->color[d->count] = color;
    d->type[d->count] = type;
    d->count++;
}

void DeleteInstance(Design *d)
{
    if (!d)
        return;
    free(d->x);
    free(d->y);
    free(d->color);
    free(d->type);
    free(d);
}

/* A design without a single stitch is no design: the caller gets a null instance. */
static Design *finish(Design *d, int *nSize, int *nColorSize)
{
    int i;
    for (i = 0; i < d->count; i++)
        if (d->type[i] == NORMAL) {
            *nSize = d->count;
            *nColorSize = 0; /* neither format keeps thread colours */
            return d;
        }
    DeleteInstance(d);
    return NULL;
}

/* Tajima DST: a 512-byte header, then 3-byte records of balanced-ternary moves in 0.1 mm. */
Design *IsDstData(const unsigned char *buffer, int nCount, int *nSize, int *nColorSize)
{
    /* the move of each bit of a record's bytes; x reads the low bits upwards, y the high bits downwards */
    static const int steps[3][4] = {{1, -1, 9, -9}, {3, -3, 27, -27}, {0, 0, 81, -81}};
    Design *d = calloc(1, sizeof(Design));
    int pos, b, bit, color = 0;
    float x = 0, y = 0;

    for (pos = 512; pos + 3 <= nCount; pos += 3) {
        const unsigned char *r = buffer + pos;
        if ((r[2] & 0xF3) == 0xF3) {
            add_point(d, x, y, color, END);
            break;
        }
        for (b = 0; b < 3; b++)
            for (bit = 0; bit < 4; bit++) {
                if (r[b] & (1 << bit))
                    x += steps[b][bit];
                if (r[b] & (0x80 >> bit))
                    y += steps[b][bit];
            }
        if ((r[2] & 0xC3) == 0xC3)
            add_point(d, x, y, color++, COLORCHANGE);
        else if ((r[2] & 0x83) == 0x83)
            add_point(d, x, y, color, NEEDLEUP);
        else
            add_point(d, x, y, color, NORMAL);
    }
    return finish(d, nSize, nColorSize);
}

/* Melco EXP: 2-byte records of signed moves in 0.1 mm; 0x80 starts a command followed by a move. */
Design *IsExpData(const char *sFilePath, int nCount, int *nSize, int *nColorSize)
{
    FILE *f = fopen(sFilePath, "rb");
    Design *d;
    int b0, b1, type, color = 0;
    float x = 0, y = 0;

    if (!f)
        return NULL;
    d = calloc(1, sizeof(Design));
    while ((b0 = fgetc(f)) != EOF && (b1 = fgetc(f)) != EOF) {
        type = NORMAL;
        if (b0 == 0x80) {
            type = (b1 & 0x01) ? COLORCHANGE : b1 == 0x80 ? TRIM : NEEDLEUP;
            if ((b0 = fgetc(f)) == EOF || (b1 = fgetc(f)) == EOF)
                break;
        }
        x += (signed char)b0;
        y += (signed char)b1;
        add_point(d, x, y, type == COLORCHANGE ? color++ : color, type);
    }
    fclose(f);
    add_point(d, x, y, color, END);
    return finish(d, nSize, nColorSize);
}

int GetPointData(float *x, float *y, int *colorNumber, int *type, Design *d, int *colorList, int fileType)
{
    if (!d)
        return 0;
    memcpy(x, d->x, d->count * sizeof(float));
    memcpy(y, d->y, d->count * sizeof(float));
    memcpy(colorNumber, d->color, d->count * sizeof(int));
    memcpy(type, d->type, d->count * sizeof(int));
    return 1;
}

/* The formats this stand-in does not decode. */
void *IsTefData(const unsigned char *buffer, int nCount, int *nSize, int *nColorSize) { return NULL; }
void *IsPesData(const char *sFilePath, int nCount, int *nSize, int *nColorSize, int *pesRotate, char *versions) { return NULL; }
#define NOT_DECODED(name) \
    void *name(const char *sFilePath, int nCount, int *nSize, int *nColorSize) { return NULL; }
NOT_DECODED(IsXXXData) NOT_DECODED(IsSEWData) NOT_DECODED(IsHUSData) NOT_DECODED(IsPCSData)
NOT_DECODED(IsJEFData) NOT_DECODED(IsCSDData) NOT_DECODED(IsPCMData) NOT_DECODED(IsPECData)
NOT_DECODED(IsSHVData) NOT_DECODED(IsU01Data) NOT_DECODED(IsEMDData) NOT_DECODED(IsDSBData)
NOT_DECODED(IsDSZData) NOT_DECODED(IsINBData) NOT_DECODED(IsKSMData) NOT_DECODED(IsSSTData)
NOT_DECODED(IsPHBData) NOT_DECODED(IsPLTData) NOT_DECODED(IsTAPData) NOT_DECODED(Is100Data)
