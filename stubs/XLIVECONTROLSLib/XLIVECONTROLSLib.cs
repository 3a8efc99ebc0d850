// Stand-in for the live-view control vendor's interop enumerations (XLIVECONTROLSLib): only the
// members the camera viewer uses. Where a member matches a code of the client's Constants, it
// has that code; the others have distinct values of their own.
namespace XLIVECONTROLSLib
{
    /// <summary>
    /// Configuration keys of the live control.
    /// </summary>
    public enum eXLConfig
    {
        CFG_INT_OSD_SHOW_ZONE_ANALYTICS = 700,
        CFG_INT_PTZ_SHOW_ORIGINAL_PTZ_ERROR_MESSAGES = 701,
        CFG_INT_PTZ_SHOW_ORIGINAL_PTZ_PROGRESS = 702,
        CFG_INT_PTZ_SHOW_ORIGINAL_PTZ_BUTTON = 703,
        CFG_INT_PTZ_SHOW_ORIGINAL_SPEED = 704,
        CFG_INT_PTZ_SHOW_ORIGINAL_PRESETS_ON_MATRIX = 705
    }

    /// <summary>
    /// Simple PTZ moves.
    /// </summary>
    public enum eXLPTZFunction
    {
        XLPTZ_PAN_LEFT = 0,
        XLPTZ_PAN_RIGHT = 1,
        XLPTZ_TILT_UP = 2,
        XLPTZ_TILT_DOWN = 3,
        XLPTZ_ZOOM_IN = 9,
        XLPTZ_ZOOM_OUT = 10
    }

    /// <summary>
    /// Kinds of object the live control shows.
    /// </summary>
    public enum eXLObjectType
    {
        OBJECT_TYPE_CAMERA = 4,
        OBJECT_TYPE_MONITOR = 16
    }

    /// <summary>
    /// What a snapshot holds.
    /// </summary>
    public enum eXLShotFlags
    {
        XLSF_ALL = 255
    }
}
