namespace Teltarex.Hid
{
    /// <summary>
    /// Enum to hold I2C speed types
    /// </summary>
    public enum I2CSpeedType
    {
        /// <summary>
        /// 50 KHz
        /// </summary>
        Speed50,

        /// <summary>
        /// 100KHz
        /// </summary>
        Speed100,

        /// <summary>
        /// 200KHz
        /// </summary>
        Speed200,

        /// <summary>
        /// 400KHz
        /// </summary>
        Speed400
    }
}
