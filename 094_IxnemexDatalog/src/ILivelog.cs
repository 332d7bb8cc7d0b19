namespace Ixnemex.Datalog
{
}
