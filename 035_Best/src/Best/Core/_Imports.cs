/*
 * A public class whose only member, the protected Execute method, does nothing when called.
 */
namespace Best.Core;

public class _Imports
{
	protected void Execute()
	{
	}
}
