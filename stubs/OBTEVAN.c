/* Stand-in for OBTEVAN.dll, the fingerprint scanner's driver, which no machine here has.
   Acquire "scans" slot N from the 8-bit binary PGM file scans/N.pgm under the working folder. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

enum { SLOTS = 14, SUCCESS = 0, FAILURE = 1, INVALID_PARAMETER = 101, INSUFFICIENT_MEMORY = 102 };
static unsigned char *image[SLOTS];
static unsigned sizeX[SLOTS], sizeY[SLOTS];
static int errorCode;
static const char *errorMessage = "";

static int fail(int code, const char *message)
{
    errorCode = code;
    errorMessage = message;
    return FAILURE;
}

void OBTEVAN_Load(void) {}

void OBTEVAN_Unload(void)
{
    for (int id = 0; id < SLOTS; id++) {
        free(image[id]);
        image[id] = NULL;
    }
}

int OBTEVAN_Acquire(void)
{
    int found = 0;
    OBTEVAN_Unload();
    for (int id = 0; id < SLOTS; id++) {
        char path[20];
        unsigned x, y;
        snprintf(path, sizeof path, "scans/%d.pgm", id);
        FILE *file = fopen(path, "rb");
        if (!file)
            continue;
        if (fscanf(file, "P5 %u %u 255", &x, &y) == 2 && fgetc(file) != EOF) {
            size_t size = (size_t)x * y;
            unsigned char *pixels = malloc(size + 1);
            if (!pixels) {
                fclose(file);
                return fail(INSUFFICIENT_MEMORY, "no memory for the scans");
            }
            if (fread(pixels, 1, size, file) == size) {
                image[id] = pixels;
                sizeX[id] = x;
                sizeY[id] = y;
                found++;
            } else
                free(pixels);
        }
        fclose(file);
    }
    return found ? SUCCESS : fail(INVALID_PARAMETER, "no scans/N.pgm to acquire");
}

int OBTEVAN_GetCroppedImageSize(int id, unsigned *x, unsigned *y)
{
    if (id < 0 || id >= SLOTS)
        return fail(INVALID_PARAMETER, "slot id out of range");
    if (!image[id])
        return fail(INVALID_PARAMETER, "slot is empty");
    *x = sizeX[id];
    *y = sizeY[id];
    return SUCCESS;
}

int OBTEVAN_GetCroppedImage(int id, unsigned char *buffer, unsigned *x, unsigned *y, unsigned *dpi)
{
    if (OBTEVAN_GetCroppedImageSize(id, x, y))
        return FAILURE;
    memcpy(buffer, image[id], (size_t)*x * *y);
    *dpi = 500;
    return SUCCESS;
}

int OBTEVAN_GetErrorCode(void) { return errorCode; }

const char *OBTEVAN_GetErrorMessage(void) { return errorMessage; }
