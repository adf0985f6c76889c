namespace Dalleno.Tornado.Common.ClassLibrary
{
    /// <summary>
    /// This class [LODeviationLimit] holds the allowed deviation limits between the channel pairs.
    /// </summary>
    public class LODeviationLimit
    {
        /// <summary>
        /// The deviation limit between channel A and channel C
        /// </summary>
        public const float LODeviationLimitAC = 0.3f;
        /// <summary>
        /// The deviation limit between channel A and channel D
        /// </summary>
        public const float LODeviationLimitAD = 0.5f;
        /// <summary>
        /// The deviation limit between channel B and channel A
        /// </summary>
        public const float LODeviationLimitBA = 0.6f;
        /// <summary>
        /// The deviation limit between channel B and channel D
        /// </summary>
        public const float LODeviationLimitBD = 0.3f;
        /// <summary>
        /// The deviation limit between channel C and channel B
        /// </summary>
        public const float LODeviationLimitCB = 0.6f;
        /// <summary>
        /// The deviation limit between channel C and channel D
        /// </summary>
        public const float LODeviationLimitCD = 0.4f;
    }
}
