namespace GardaNo._0.Data
{
    enum WRIFREQ_DIR
    {
        DIR_READ,
        DIR_WRITE
    }

    /// <summary>
    /// The steps of WriFreq's handshake, read and write sessions.
    /// </summary>
    enum STATE
    {
        STATE_HANDSHAKE1,
        STATE_HANDSHAKE2,
        STATE_HANDSHAKE3,
        STATE_HANDSHAKE4,
        STATE_HANDSHAKE5,
        STATE_HANDSHAKE6,
        STATE_READ1,
        STATE_READ2,
        STATE_READ3,
        STATE_READ4,
        STATE_WRITE1,
        STATE_WRITE2,
        STATE_WRITE3,
        STATE_WRITE4
    }

    enum RESULT_STATE
    {
        SUCCESS,
        FAIL,
        ILLEGAL_DATA,
        ILLEAGE_MODEL,
        ILLEAGE_PWD
    }

    enum SUBAUDIO_TYPE
    {
        CTCSS,
        CDCSS
    }

    /// <summary>
    /// The programming password the user gave for the radio, which WriFreq's handshake checks.
    /// "" is a radio with no password. The progress window of the other version that asked for
    /// it is not here.
    /// </summary>
    static class FormProgressBar
    {
        public static string OptPwd = "";
    }
}
