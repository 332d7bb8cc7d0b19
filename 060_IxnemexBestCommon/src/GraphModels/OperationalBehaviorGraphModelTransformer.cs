/*
 * Pairs a function that computes a value through a lookup of named inputs with the names it needs.
 */
using System;
using System.Collections.Immutable;

namespace Ixnemex.Best.Common.GraphModels;

public class OperationalBehaviorGraphModelTransformer(Func<Func<string, double?>, double?> function, params string[] parameters)
{
	/// <summary>
	/// One shared instance, returned by Empty.
	/// </summary>
	private static readonly OperationalBehaviorGraphModelTransformer _empty = CreateSimple("");
	public ImmutableArray<string> Parameters { get; } = parameters.ToImmutableArray();
	public Func<Func<string, double?>,double?> Function { get; } = function;

	public static OperationalBehaviorGraphModelTransformer Empty => _empty;
	/// <summary>
	/// For example, CreateSimple("T") lists "T" and returns lookup("T") unchanged, null included.
	/// </summary>
	public static OperationalBehaviorGraphModelTransformer CreateSimple(string parameter) => new(c => c(parameter), parameter);
}
