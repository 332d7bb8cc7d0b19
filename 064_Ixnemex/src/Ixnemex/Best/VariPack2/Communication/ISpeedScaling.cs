/*
 * Declares two-way conversion of drive speed between internal integer values and real rpm or Hz;
 * encoding yields 16-bit unsigned values.
 */
namespace Ixnemex.Best.VariPack2.Communication;

public interface ISpeedScaling
{
    double SpeedDecodeRpm(long internalValue);

    double SpeedDecodeHz(long internalValue);

    ushort SpeedEncodeRpm(double realValue);

    ushort SpeedEncodeHz(double realValue);
}
