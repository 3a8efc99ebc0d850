/*
 * Integer codes for the camera editor and the live video control it hosts. They cover
 * configuration keys and values, connection states, object types, context menu options, save-view
 * results and sequence timers, plus PTZ results, PTZ commands and snapshot formats. The editor
 * passes some of these to the live control's SetConfig, SetContextMenus and MatrixAddObject calls.
 * Every member is a compile-time constant, so callers carry the value itself and must be rebuilt
 * if one changes. The groups are plain ints rather than enums, and many reuse the same numbers, so
 * only the call a value is passed to tells them apart.
 */
namespace CalmeLio.Client.Garmeria.ClientComponent
{
    /// <summary>
    /// Holds no state of its own; members are reached through the type name, as in
    /// Constants.ConstStruct.OBJECTTYPE_CAMERA, so the empty constructor is never needed to use
    /// them.
    /// </summary>
    class Constants
    {
        public Constants()
        {
        }

        /// <summary>
        /// Internal, with internal const members, so these codes are visible only inside this
        /// assembly.
        /// </summary>
        internal struct ConstStruct
        {
            /// <summary>
            /// Configuration keys are grouped by hundreds: 0 recording, 100 description overlay,
            /// 200 to 206 camera overlays, 300 resizing, 400 video output, 500 motion detection;
            /// 207 and 208 at the end continue the 200 group.
            /// </summary>
            internal const int CONFIG_LOCAL_RECORDING_PATH = 0;
            internal const int CONFIG_SHOW_OBJECT_DESCRIPTION = 100;
            internal const int CONFIG_SHOW_CAMERA_RECONNECTION_MESSAGE = 200;
            internal const int CONFIG_SHOW_CAMERA_LOCAL_RECORDING_CONTROL = 201;
            internal const int CONFIG_SHOW_CAMERA_FRAME_RATE = 202;
            internal const int CONFIG_SHOW_CAMERA_IMAGE_RESOLUTION = 203;
            internal const int CONFIG_SHOW_CAMERA_TRANSFER_RATE = 204;
            internal const int CONFIG_SHOW_CAMERA_DECODER = 205;
            internal const int CONFIG_SHOW_CAMERA_CONNECTION_STATUS = 206;
            /// <summary>
            /// A key, not a value; its values are the CONFIG_RESIZE_TYPE_* codes below, and value 0
            /// equals the key CONFIG_LOCAL_RECORDING_PATH, so swapping the two arguments would
            /// change a different setting.
            /// </summary>
            internal const int CONFIG_RESIZE_TYPE = 300;
            internal const int CONFIG_RESIZE_BILINEAR = 301;
            internal const int CONFIG_VIDEO_TYPE = 400;
            internal const int CONFIG_MOTION_ACTIVATE = 500;
            internal const int CONFIG_MOTION_COLOR = 501;
            internal const int CONFIG_MOTION_SENSITIVITY = 502;

            /// <summary>
            /// Values for the CONFIG_RESIZE_TYPE key, numbered 0 to 2.
            /// </summary>
            internal const int CONFIG_RESIZE_TYPE_DO_NOT_RESIZE = 0;
            internal const int CONFIG_RESIZE_TYPE_STRETCH = 1;
            internal const int CONFIG_RESIZE_TYPE_PROPORTIONAL = 2;

            /// <summary>
            /// Values for the CONFIG_VIDEO_TYPE key.
            /// </summary>
            internal const int CONFIG_VIDEO_TYPE_GDI = 0;
            internal const int CONFIG_VIDEO_TYPE_DIRECTDRAW = 1;

            // CONNECTION STATUS CONSTS
            internal const int CONNECTION_STATUS_NONE = 0;
            /// <summary>
            /// Login and handshake states run from 0 to 15; download progress states start at 100,
            /// so the two ranges never collide.
            /// </summary>
            internal const int CONNECTION_STATUS_CONNECTING = 1;
            internal const int CONNECTION_STATUS_ERROR_CONNECTING = 2;
            internal const int CONNECTION_STATUS_AUTHENTICATING = 3;
            internal const int CONNECTION_STATUS_AUTHENTICATED = 4;
            internal const int CONNECTION_STATUS_INVALID_AUTHENTICATION = 5;
            internal const int CONNECTION_STATUS_INVALID_VERSION = 6;
            internal const int CONNECTION_STATUS_LOGIN_CANCELLED = 7;
            internal const int CONNECTION_STATUS_CONNECTION_CANCELLED = 8;
            internal const int CONNECTION_STATUS_DISCONNECTED_BY_SERVER = 9;
            internal const int CONNECTION_STATUS_INVALID_LOGIN_TIME = 10;
            internal const int CONNECTION_STATUS_INVALID_IP_ADDRESS = 11;
            internal const int CONNECTION_STATUS_ACCOUNT_BLOCKED = 12;
            internal const int CONNECTION_STATUS_ACCOUNT_EXPIRED = 13;
            internal const int CONNECTION_STATUS_SERVER_FULL = 14;
            internal const int CONNECTION_STATUS_COMPLETED = 15;
            internal const int CONNECTION_STATUS_DOWNLOADING_CAMERAS = 100;
            internal const int CONNECTION_STATUS_DOWNLOADING_SCREEN_STYLES = 101;
            internal const int CONNECTION_STATUS_DOWNLOADING_USER_VIEWS = 102;
            internal const int CONNECTION_STATUS_DOWNLOADING_MAP = 103;

            // OBJECT TYPES
            internal const int OBJECTTYPE_NONE = 0;
            /// <summary>
            /// Object types are powers of two, so distinct types could be OR-ed into one mask, for
            /// example SCREENSTYLE with CAMERA gives 5.
            /// </summary>
            internal const int OBJECTTYPE_SCREENSTYLE = 1;
            internal const int OBJECTTYPE_SCREENVIEW = 2;
            internal const int OBJECTTYPE_CAMERA = 4;
            internal const int OBJECTTYPE_MAP = 8;

            // OBJECT UPDATE TYPES
            internal const int OBJECT_UPDATE_ADDED = 0;
            internal const int OBJECT_UPDATE_MODIFIED = 1;
            internal const int OBJECT_UPDATE_DELETED = 2;

            // CONTEXT MENU OPTIONS
            internal const int CONTEXT_MENU_CAMERA_REMOVE = 1;
            internal const int CONTEXT_MENU_CAMERA_MEDIA_PROFILE = 2;
            internal const int CONTEXT_MENU_CAMERA_MOTION_DETECTION = 4;
            internal const int CONTEXT_MENU_CAMERA_FILTERS = 8;
            internal const int CONTEXT_MENU_CAMERA_PTZ = 16;
            internal const int CONTEXT_MENU_CAMERA_SCREENSHOT = 32;
            /// <summary>
            /// Reuses bit 1 from the camera group, so a mask means camera or map options only
            /// together with the object type passed alongside it.
            /// </summary>
            internal const int CONTEXT_MENU_MAP_REMOVE = 1;

            // SAVE VIEW 
            internal const int SAVEVIEW_TYPE_NORMAL = 0;
            internal const int SAVEVIEW_TYPE_TIMER = 1;
            internal const int SAVEVIEW_OK = 0;
            internal const int SAVEVIEW_ERROR = 1;
            internal const int SAVEVIEW_ERROR_NO_OBJECTS = 2;
            internal const int SAVEVIEW_ERROR_NO_NAME = 3;
            internal const int SAVEVIEW_ERROR_NO_SCREENSTYLE = 4;
            internal const int SAVEVIEW_ERROR_NO_RIGHTS = 5;
            internal const int SAVEVIEW_ERROR_INVALID_TYPE = 6;

            // Sequence Status Display - TIMER_OP
            internal const int SEQ_TIMER_PLAY = 0;
            internal const int SEQ_TIMER_PAUSE = 1;
            internal const int SEQ_TIMER_NEXT = 2;
            internal const int SEQ_TIMER_PREV = 3;
            internal const int TIMER_OP_PLAY = 0;
            internal const int TIMER_OP_PAUSE = 1;
            internal const int TIMER_OP_CHANGED = 2;

            // PTZ COMMAND RESULTS
            internal const int PTZ_OK = 0;
            internal const int PTZ_ERROR = 1;
            internal const int PTZ_ERROR_NO_PTZ_RIGHT = 2;
            internal const int PTZ_ERROR_LOCKED = 3;
            internal const int PTZ_ERROR_DISABLED = 4;
            internal const int PTZ_ERROR_NOT_SUPPORTED = 5;
            internal const int PTZ_ERROR_INVALID_OPERATION = 6;
            internal const int PTZ_ERROR_INVALID_INPUT = 7;

            // PTZ COMMANDS
            internal const int PTZ_SIMPLE_MOVE_LEFT = 0;
            internal const int PTZ_SIMPLE_MOVE_RIGHT = 1;
            internal const int PTZ_SIMPLE_MOVE_UP = 2;
            internal const int PTZ_SIMPLE_MOVE_DOWN = 3;
            internal const int PTZ_SIMPLE_MOVE_UP_LEFT = 4;
            internal const int PTZ_SIMPLE_MOVE_UP_RIGHT = 5;
            internal const int PTZ_SIMPLE_MOVE_DOWN_LEFT = 6;
            internal const int PTZ_SIMPLE_MOVE_DOWN_RIGHT = 7;
            internal const int PTZ_SIMPLE_HOME = 8;
            internal const int PTZ_SIMPLE_ZOOM_TELE = 9;
            internal const int PTZ_SIMPLE_ZOOM_WIDE = 10;
            internal const int PTZ_SIMPLE_FOCUS_NEAR = 11;
            internal const int PTZ_SIMPLE_FOCUS_FAR = 12;
            internal const int PTZ_SIMPLE_IRIS_OPEN = 13;
            internal const int PTZ_SIMPLE_IRIS_CLOSE = 14;

            /// <summary>
            /// Relative and absolute commands number the axes the same way, 0 pan through 4 iris.
            /// </summary>
            internal const int PTZ_RELATIVE_PAN = 0;
            internal const int PTZ_RELATIVE_TILT = 1;
            internal const int PTZ_RELATIVE_ZOOM = 2;
            internal const int PTZ_RELATIVE_FOCUS = 3;
            internal const int PTZ_RELATIVE_IRIS = 4;

            internal const int PTZ_ABSOLUTE_PAN = 0;
            internal const int PTZ_ABSOLUTE_TILT = 1;
            internal const int PTZ_ABSOLUTE_ZOOM = 2;
            internal const int PTZ_ABSOLUTE_FOCUS = 3;
            internal const int PTZ_ABSOLUTE_IRIS = 4;

            /// <summary>
            /// Autofocus, autoiris, wiper and auxiliary switches all use 0 for off and 1 for on.
            /// </summary>
            internal const int PTZ_AUTOFOCUS_OFF = 0;
            internal const int PTZ_AUTOFOCUS_ON = 1;

            internal const int PTZ_AUTOIRIS_OFF = 0;
            internal const int PTZ_AUTOIRIS_ON = 1;

            internal const int PTZ_MENU_OPEN = 0;
            internal const int PTZ_MENU_CLOSE = 1;
            internal const int PTZ_MENU_LEFT = 2;
            internal const int PTZ_MENU_RIGHT = 3;
            internal const int PTZ_MENU_UP = 4;
            internal const int PTZ_MENU_DOWN = 5;
            internal const int PTZ_MENU_ENTER = 6;
            internal const int PTZ_MENU_CANCEL = 7;

            internal const int PTZ_WIPER_OFF = 0;
            internal const int PTZ_WIPER_ON = 1;

            internal const int PTZ_AUXILIARY_OFF = 0;
            internal const int PTZ_AUXILIARY_ON = 1;

            /// <summary>
            /// Patrol codes put pause at 0 and play at 1.
            /// </summary>
            internal const int PTZ_PATROL_PAUSE = 0;
            internal const int PTZ_PATROL_PLAY = 1;

            internal const int PTZ_CONTROL_TYPE_NORMAL = 0;
            internal const int PTZ_CONTROL_TYPE_DIGITAL = 1;

            // SNAPSHOT FORMAT
            internal const int SNAPSHOT_FORMAT_BITMAP = 1;
            internal const int SNAPSHOT_FORMAT_JPEG = 2;

            // CONFIGURATION OPTIONS
            internal const int CONFIG_SHOW_CAMERA_DATE = 207;
            internal const int CONFIG_SHOW_CAMERA_TIME = 208;
        }
    }
}
