/*
 * Converts position, angle and velocity floats to whole step counts and back, each with its own
 * fixed step; quantising then dequantising snaps a value to the nearest step, so position 10.3
 * becomes 41 steps and returns as 10.25.
 */
namespace CS2Playbook.Core.Matches.Capture;

/// <summary>Named calibration constants and quantisation helpers for the tick-series reader.</summary>
public static class TickQuantization
{
    public const int CalibrationVersion = 1;

    public const float PositionStep = 0.25f;
    public const float AngleStep = 0.01f;
    public const float VelocityStep = 1.0f;

    public static int QuantizePosition(float value) => Quantize(value, PositionStep);
    public static float DequantizePosition(int steps) => Dequantize(steps, PositionStep);

    public static int QuantizeAngle(float value) => Quantize(value, AngleStep);
    public static float DequantizeAngle(int steps) => Dequantize(steps, AngleStep);

    public static int QuantizeVelocity(float value) => Quantize(value, VelocityStep);
    public static float DequantizeVelocity(int steps) => Dequantize(steps, VelocityStep);

    /// <summary>
    /// Halves round away from zero, so position -0.125 becomes -1 step, not 0; NaN and infinities
    /// store as 0.
    /// </summary>
    private static int Quantize(float value, float step) =>
        float.IsFinite(value) ? (int)Math.Round(value / step, MidpointRounding.AwayFromZero) : 0;

    private static float Dequantize(int steps, float step) => steps * step;
}
