using System;
using System.Collections.Generic;
using System.Linq;
using Ixnemex.Common;
using Ixnemex.Common.Communication;
using Ixnemex.Common.Functional;
using Ixnemex.Common.Observe;
using Xunit;

namespace Best.Tests.P049_IxnemexCommon
{
    public class TrackerTests
    {
        private sealed class ValueTracker : TrackerBase<int>
        {
            public int Value;
            public override IDisposable Subscribe(IObserver<int> observer) => Subscribe(observer, SubscribeMode.OneSubject);
            public override void Next(IObserver<int> observer) => observer.OnNext(Value);
        }

        [Fact]
        public void StatefullTracker_GivesStateOnSubscribe_ThenPushes_UntilDisposed()
        {
            var tracker = new StatefullTracker<string>("a");
            var seen = new List<string>();
            var subscription = tracker.Subscribe(Observer.Create<string>(seen.Add));
            tracker.OnNext("b");
            subscription.Dispose();
            tracker.OnNext("c");
            Assert.Equal(new[] { "a", "b" }, seen);
        }

        [Fact]
        public void OneSubjectMode_GivesNoInitialValue_ButNextReachesSubscriber()
        {
            var tracker = new ValueTracker { Value = 1 };
            var seen = new List<int>();
            tracker.Subscribe(Observer.Create<int>(seen.Add));
            tracker.Value = 2;
            ((ITracker<int>)tracker).Next();
            Assert.Equal(new[] { 2 }, seen);
        }

        [Fact]
        public void AnObserverLeavingDuringNext_DoesNotKeepTheValueFromTheOthers()
        {
            var tracker = new ValueTracker { Value = 5 };
            var seen = new List<int>();
            IDisposable first = null;
            first = tracker.Subscribe(Observer.Create<int>(v => first.Dispose()));
            tracker.Subscribe(Observer.Create<int>(seen.Add));
            ((ITracker<int>)tracker).Next();
            Assert.Equal(new[] { 5 }, seen);
        }
    }

    public class FunctionalTests
    {
        [Fact]
        public void OptionAndResult_ChainAndCarryTheError()
        {
            Assert.Equal("Some(3)", Option.Some(2).Map(x => x + 1).ToString());
            Assert.Equal("None", new string[0].FirstOrNone().ToString());

            Result<int> parsed = F.Ok("x").Bind(s => int.TryParse(s, out var n) ? F.Ok(n) : (Result<int>)F.Error("not a number"));
            Assert.Equal("not a number", parsed.Map(n => n * 2).Match(n => n.ToString(), ex => ex.Message));
            Assert.True(Option<int>.None.ToResult("missing").IsError());
        }

        [Fact]
        public void FirstOrNone_WithAPredicateThatAcceptsNull_GivesNoneForANullMatch()
        {
            Assert.Equal("None", new[] { "a", null, "b" }.FirstOrNone(s => s != "a").ToString());
            Assert.Equal("Some(b)", new[] { "a", null, "b" }.FirstOrNone(s => s == "b").ToString());
        }
    }

    public class CachingStrategyTests
    {
        private sealed class Info : IValueInfo
        {
            public Info(string id, ValuePriority priority) { Id = id; Priority = priority; }
            public string Id { get; }
            public ValuePriority Priority { get; }
        }

        [Fact]
        public void LowPriorityValueTakesItsWeightedTurnBeforeTheHighOne_ThenNothing()
        {
            foreach (ICachingStrategy strategy in new ICachingStrategy[]
                     {
                         new GroupedReadWeightedCachingStrategy(Enumerable.Empty<IValueInfo>()),
                         new SingleParamWeightedCachingStrategy(Enumerable.Empty<IValueInfo>())
                     })
            {
                strategy.Enqueue(new Info("low", ValuePriority.Low));
                strategy.Enqueue(new Info("high", ValuePriority.High));
                Assert.Equal(2, strategy.Count);
                // One stale value of two gets 1/2 x 1.5 x 10 = 7.5 of the ten cycles, the first among them.
                Assert.Equal(new[] { "low", "high" }, new[] { strategy.Deque().Single().Id, strategy.Deque().Single().Id });
                Assert.Null(strategy.Deque());
            }
        }
    }

    public class ParserCombinatorTests
    {
        private static ParserCombinators.ParserFunc<char, char> Letter(char c) =>
            ParserCombinators.Satisfy<char>(x => x == c, c.ToString(), "expected " + c);

        private static string Rest<TResult>(ParserCombinators.ParseResult<char, TResult> result) => new string(result.Remaining.ToArray());

        [Fact]
        public void OptionalAndRepeatedParsers_PassOnAFailureAfterAnAcceptedPart_AndElseResumeWhereTheyMatched()
        {
            var committed = Letter('a').Accept(Letter('b')).Map(t => "" + t.Item1 + t.Item2);
            var uncommitted = Letter('a').AndThen(Letter('b')).Map(t => "" + t.Item1 + t.Item2);

            var option = committed.Option()("ax");
            Assert.False(option.IsValid);
            Assert.True(option.Accepted);
            Assert.False(Letter('a').Accept(Letter('b')).Nullable()("ax").IsValid);
            Assert.False(committed.Many()("abax").IsValid);

            var none = uncommitted.Option()("ax");
            Assert.True(none.IsValid);
            Assert.Equal("ax", Rest(none));
            var many = uncommitted.Many()("abax");
            Assert.Equal(new[] { "ab" }, many.Result);
            Assert.Equal("ax", Rest(many));
        }
    }
}
