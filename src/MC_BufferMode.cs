namespace ProConOS_eCLR
{
    // MC BUFFER MODES
    public enum MC_BufferMode : short
    {
        /// <summary>
        /// each movement command aborts the active command, starts immediately up to the desired motion profile.
        /// </summary>
        Aborting = 0,
        /// <summary>
        /// each movement command will wait until the previous motion has finnished.
        /// </summary>
        Buffered = 1,
        /// <summary>
        /// current (lower) blending with buffering. Each movement command is blended with the subsequent move if occouring in the defined window. This window is defined in the microPDS configuration and located in the periphery::APLCAxis::BlendingWindow parameter and measured in [s]
        /// </summary>
        BlendingLow = 2,
        /// <summary>
        /// previous blending with buffering. Each movement command is blended with the previous motion if occouring in the defined window. This window is defined in the microPDS configuration? parameters? and measured in [s].
        /// </summary>
        BlendingPrevious = 3,
        /// <summary>
        /// next blending with buffering. Each movement command is blended with the next motion if occouring in the defined window. This window is defined in the microPDS configuration and located in the periphery::APLCAxis::BlendingWindow parameter and measured in [s]
        /// </summary>
        BlendingNext = 4,
        /// <summary>
        /// current (higher) blending with buffering. Each movement command is blended with the subsequent motion if occouring in the defined window. This window is defined in the microPDS Configuration and located in the periphery::APLCAxis::BlendingWindow parameter and measured in [s].
        /// </summary>
        BlendingHigh = 5,
    }
}
