using System;
using CALMENO.Infrastructure;
using Xunit;

namespace Best.Tests.CALMENOInfrastructure
{
    public class InjectorTests
    {
        public interface IGreeter { string Greet(); }

        public class Greeter : IGreeter
        {
            private readonly string name;
            public Greeter(string name) { this.name = name; }
            public string Greet() => "Hello " + name;
        }

        public class OtherGreeter : IGreeter
        {
            public string Greet() => "Other";
        }

        [Fact]
        public void RegisteredTypesResolveWithNamedParameters_SingletonsShared()
        {
            var injector = new Injector();
            injector.RegisterSingleton<IGreeter, Greeter>(new InitParam("name", "Ann"));
            injector.Register<OtherGreeter>();
            injector.Build();

            var a = injector.Resolve<IGreeter>();
            Assert.Equal("Hello Ann", a.Greet());
            Assert.Same(a, injector.Resolve<IGreeter>());
            Assert.NotSame(injector.Resolve<OtherGreeter>(), injector.Resolve<OtherGreeter>());
            Assert.True(injector.IsRegistered(typeof(IGreeter)));
            Assert.False(injector.IsRegistered(typeof(string)));
        }

        [Fact]
        public void BuildTwiceThrows_SetReplacesRegistrationAfterBuild()
        {
            var injector = new Injector();
            injector.RegisterSingleton<IGreeter, Greeter>(new InitParam("name", "Ann"));
            injector.Init();
            Assert.Throws<Exception>(() => injector.Build());

            injector.Set<IGreeter, OtherGreeter>();
            Assert.Equal("Other", injector.Resolve<IGreeter>().Greet());
        }

        [Fact]
        public void RegisterAndResolveRunsFactoryWithResolvedDependency()
        {
            var injector = new Injector();
            injector.RegisterInstance<IGreeter>(new OtherGreeter());
            injector.RegisterAndResolve<Func<string>, IGreeter>(g => g.Greet);
            injector.Build();

            Assert.Equal("Other", injector.Resolve<Func<string>>()());
        }
    }
}
