namespace EVAL_ADA4558_Library.DataAccess.TextHelpers
{
    /// <summary>
    /// Splits a 32-bit EEPROM word into the two 16-bit halves the form shows.
    /// </summary>
    public static class TextConnectorProcessor
    {
        /// <summary>
        /// The upper 16 bits: 0x1234ABCD gives 0x1234.
        /// </summary>
        public static uint getUpperWord(uint data32Bit)
        {
            return data32Bit >> 16;
        }

        /// <summary>
        /// The lower 16 bits: 0x1234ABCD gives 0xABCD.
        /// </summary>
        public static uint getLowerWord(uint data32Bit)
        {
            return data32Bit & 0xFFFF;
        }
    }
}
