//ILivelogAlarmDetectionDecoratorFactory.cs
namespace Ixnemex.Datalog.Decorators
{
    /// <summary>
    /// Builds a live log decorator that detects alarms on the given live log.
    /// </summary>
    public interface ILivelogAlarmDetectionDecoratorFactory
    {
        // returns the decorator with AlarmDetector setup. OnNext of decorator contains NamedAlarmDetector objects.
        LivelogAlarmDetectionDecorator CreateDecorator(Livelog livelog);
    }
}
