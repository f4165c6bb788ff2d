/*
 * Tests the wrapper end to end. Each test writes a 3x2 greyscale PGM, named after a slot id, into
 * a scans subfolder of a fresh temp folder. It makes that folder current, then loads and acquires.
 * It then checks either the read-back image or the error reporting for an unwritten slot, and
 * unloads at the end.
 */
using System.IO;
using System.Runtime.InteropServices;
using EvriRel;
using Xunit;
using static EvriRel.EvriRelWrapper;

// One class: the driver's state is process-wide.
public class EvriRelWrapperTests
{
    /// <summary>
    /// Six bytes match the 3x2 header written below, and the first test expects them back
    /// unchanged.
    /// </summary>
    static readonly byte[] Pixels = { 0, 50, 100, 150, 200, 255 };

    // Makes a new working folder that holds a 3x2 scan for the given slot, and acquires it.
    static int AcquireScan(int slot)
    {
        var folder = Directory.CreateTempSubdirectory().FullName;
        Directory.CreateDirectory(Path.Combine(folder, "scans"));
        using (var file = File.Create(Path.Combine(folder, "scans", slot + ".pgm")))
        {
            file.Write("P5 3 2 255\n"u8);
            file.Write(Pixels);
        }
        // The relative scans folder only resolves from here, so this must run before Load and
        // Acquire; every call also leaves the process in a new folder.
        Directory.SetCurrentDirectory(folder);
        OBTEVAN_Load();
        return OBTEVAN_Acquire();
    }

    [Fact]
    public void CapturesAndReadsASlotBack()
    {
        Assert.Equal(OBTEVAN_ReturnCodes.OBTEVAN_RET_SUCCESS, AcquireScan(OBTEVAN_RectId.OBTEVAN_FLAT_THUMB_RIGHT));
        Assert.Equal(OBTEVAN_ReturnCodes.OBTEVAN_RET_SUCCESS,
            OBTEVAN_GetCroppedImageSize(OBTEVAN_RectId.OBTEVAN_FLAT_THUMB_RIGHT, out uint x, out uint y));
        var image = new byte[x * y];
        Assert.Equal(OBTEVAN_ReturnCodes.OBTEVAN_RET_SUCCESS,
            OBTEVAN_GetCroppedImage(OBTEVAN_RectId.OBTEVAN_FLAT_THUMB_RIGHT, image, out x, out y, out uint dpi));
        // Width and height come from the written header; 500 dpi is the value the driver is
        // expected to report.
        Assert.Equal((3u, 2u, 500u), (x, y, dpi));
        Assert.Equal(Pixels, image);
        OBTEVAN_Unload();
    }

    [Fact]
    public void EmptySlotTellsWhyItFailed()
    {
        // Only the thumb slot's file is written, so the index slot is expected to be empty.
        Assert.Equal(OBTEVAN_ReturnCodes.OBTEVAN_RET_SUCCESS, AcquireScan(OBTEVAN_RectId.OBTEVAN_ROLL_RIGHT_THUMB));
        Assert.Equal(OBTEVAN_ReturnCodes.OBTEVAN_RET_FAILURE,
            OBTEVAN_GetCroppedImageSize(OBTEVAN_RectId.OBTEVAN_ROLL_RIGHT_INDEX, out _, out _));
        Assert.Equal(OBTEVAN_ErrorCodes.OBTEVAN_ERR_INVALID_PARAMETER, OBTEVAN_GetErrorCode());
        Assert.NotEmpty(Marshal.PtrToStringAnsi(OBTEVAN_GetErrorMessage()));
        OBTEVAN_Unload();
    }
}
