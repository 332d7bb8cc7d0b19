/*
 * Immutable value holding a name with its current and lifetime strings; the constructor takes
 * current before lifeTime, so arguments must follow that order.
 */
namespace Ixnemex.Best.Graphs.View;

public struct ParametersCollection
{


    readonly string _name;
    readonly string _lifeTime;
    readonly string _current;
    public ParametersCollection(string name, string current, string lifeTime)
    {
        _name = name;
        _lifeTime = lifeTime;
        _current = current;
    }

    public string Name
    {
        get => _name;
    }

    public string LifeTime
    {
        get => _lifeTime;
    }
    
    public string Current
    {
        get => _current;
    }
}
