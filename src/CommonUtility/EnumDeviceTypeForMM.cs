namespace CommonUtility
{
    /// <summary>
    /// Tracker models whose alarm rows differ in FrmCommon.
    /// </summary>
    public enum EnumDeviceTypeForMM
    {
        MVT800Zalrotro,
        T311,
        T322,
        TC68CN,
        TC68EN,
        TC68SCN,
        TC68SEN
    }
}
