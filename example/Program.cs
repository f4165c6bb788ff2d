/*
 * Loads the driver and acquires once. On failure it prints the return code and error details. On
 * success it saves each crop slot that reports a size as a binary PGM under captured and prints
 * its size and dpi. Unload runs on both paths.
 */
using System.Runtime.InteropServices;
using System.Text;
using EvriRel;
using static EvriRel.EvriRelWrapper;

OBTEVAN_Load();
int result = OBTEVAN_Acquire();
if (result != OBTEVAN_ReturnCodes.OBTEVAN_RET_SUCCESS)
    Console.WriteLine($"Acquire returned {result}: error {OBTEVAN_GetErrorCode()}, {Marshal.PtrToStringAnsi(OBTEVAN_GetErrorMessage())}");
else
    for (int id = 0; id < OBTEVAN_CROP_RECT_MAX_NUM; id++)
    {
        // Slots whose size query fails are skipped, so only filled slots produce files.
        if (OBTEVAN_GetCroppedImageSize(id, out uint x, out uint y) != OBTEVAN_ReturnCodes.OBTEVAN_RET_SUCCESS)
            continue;
        var image = new byte[x * y];
        OBTEVAN_GetCroppedImage(id, image, out x, out y, out uint dpi);
        Directory.CreateDirectory("captured");
        // The P5 header followed by the raw bytes forms a binary greyscale PGM with maxval 255.
        File.WriteAllBytes($"captured/{id}.pgm", [.. Encoding.ASCII.GetBytes($"P5 {x} {y} 255\n"), .. image]);
        Console.WriteLine($"slot {id}: {x}x{y}, {dpi} dpi");
    }
OBTEVAN_Unload();
