using SkiaSharp;

namespace SkiaSamples.Shared.Samples
{
    /// <summary>
    /// The phases of the star-field jump. With default numbering the members are 0 to 6 in
    /// declaration order.
    /// </summary>
    public enum Phase
    {
        /// <summary>
        /// Cruise is 0, the default value of a Phase field.
        /// </summary>
        Cruise,
        Jump,
        HyperCruise,
        Deceleration,
        First,
        ReverseHyperCruise,
        Final,
    }
}
