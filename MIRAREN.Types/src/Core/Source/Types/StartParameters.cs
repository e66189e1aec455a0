namespace MIRAREN.Types
{
    // This source defines various enumerations needed for ETEManager.

    // Emulations is used to specify what emulation the control should follow
    // while displaying buffer.
    public enum Emulations // Do not change
    {
        // use number constants to avoid conflict when
        // adding new type
        IBM_3270 = 1,
        IBM_5250 = 2,
        VT_ANSI = 3,
    };

    // HostProtocol is used to specify what host communication protocol to use.
    public enum HostProtocol
    {
        TELNET = 0,
        SSH = 1,
        SSL = 2, 
        /// <summary>
        /// The values skip 3 and 5, so each is an explicit code; give new protocols explicit
        /// numbers too.
        /// </summary>
        TGAP = 4,
        TGAP_SSL = 6,
    };
}
