namespace TaskBuilder.view.utils
{
    /// <summary>
    /// Single-bit flags 1, 2, 4, 8 for profile and speed writes, M and S each; combinable with OR.
    /// </summary>
    public enum SetPrintParamFlag
    {
        SET_PRINT_PARAM_FLAG_WRITE_PROFILE_M = 0x00000001,
        SET_PRINT_PARAM_FLAG_WRITE_PROFILE_S = 0x00000002,
        SET_PRINT_PARAM_FLAG_WRITE_SPEED_M  = 0x00000004,
        SET_PRINT_PARAM_FLAG_WRITE_SPEED_S  = 0x00000008
    }
}
