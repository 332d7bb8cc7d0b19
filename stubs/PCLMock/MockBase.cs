// A stand-in for the PCLMock library (not the real library): MockBase<T> with When(...).Return(...)
// setups, It.IsAny<T>() argument matching and Loose/Strict behaviour, as far as the parts call it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace PCLMock
{
    public enum MockBehavior
    {
        Strict,
        Loose
    }

    /// <summary>
    /// Argument matchers for use inside When(...) selectors.
    /// </summary>
    public static class It
    {
        public static T IsAny<T>() => default(T);
    }

    public abstract class MockBase<TMock>
    {
        private readonly List<(MemberInfo Member, Func<object, bool>[] Matchers, Func<object> Value)> _specifications = new List<(MemberInfo, Func<object, bool>[], Func<object>)>();

        protected MockBase(MockBehavior behavior = MockBehavior.Strict)
        {
            Behavior = behavior;
        }

        public MockBehavior Behavior { get; }

        /// <summary>
        /// Begins a setup for a property or method call; the last matching setup wins.
        /// </summary>
        public WhenContinuation<TMember> When<TMember>(Expression<Func<TMock, TMember>> selector)
        {
            var (member, arguments) = Decompose(selector);
            var matchers = arguments.Select(Matcher).ToArray();
            return new WhenContinuation<TMember>(value => _specifications.Add((member, matchers, value)));
        }

        /// <summary>
        /// Called by the mock's members: the value of the matching setup, else default (Loose) or an error (Strict).
        /// </summary>
        protected TMember Apply<TMember>(Expression<Func<TMock, TMember>> selector)
        {
            var (member, arguments) = Decompose(selector);
            var values = arguments.Select(Evaluate).ToArray();
            for (var i = _specifications.Count - 1; i >= 0; i--)
            {
                var spec = _specifications[i];
                if (spec.Member == member && spec.Matchers.Length == values.Length && spec.Matchers.Zip(values, (m, v) => m(v)).All(x => x))
                    return (TMember)spec.Value();
            }

            if (Behavior == MockBehavior.Loose)
                return default(TMember);
            throw new InvalidOperationException($"No specification for {member.Name} on {typeof(TMock).Name}.");
        }

        private static (MemberInfo, IReadOnlyList<Expression>) Decompose(LambdaExpression selector)
        {
            switch (selector.Body)
            {
                case MethodCallExpression call:
                    return (call.Method, call.Arguments);
                case MemberExpression access:
                    return (access.Member, Array.Empty<Expression>());
                default:
                    throw new NotSupportedException("Only property and method selectors are supported.");
            }
        }

        private static Func<object, bool> Matcher(Expression argument)
        {
            if (argument is MethodCallExpression call && call.Method.DeclaringType == typeof(It) && call.Method.Name == nameof(It.IsAny))
                return _ => true;
            var expected = Evaluate(argument);
            return actual => Equals(expected, actual);
        }

        private static object Evaluate(Expression argument)
        {
            return argument is ConstantExpression constant
                ? constant.Value
                : Expression.Lambda<Func<object>>(Expression.Convert(argument, typeof(object))).Compile()();
        }

        public sealed class WhenContinuation<TMember>
        {
            private readonly Action<Func<object>> _register;

            internal WhenContinuation(Action<Func<object>> register)
            {
                _register = register;
            }

            public void Return(TMember value) => _register(() => value);
        }
    }
}
