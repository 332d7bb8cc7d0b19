/*
 * Implements the parameter feature as a PCLMock mock. Every member, including the Ids property,
 * routes through Apply, so a test sets up results with When(...) and can check calls afterwards.
 */
using Ixnemex.Comm.Core.Operation;
using Ixnemex.Common.Functional;
using Ixnemex.ProductSupport.Model.Features;
using PCLMock;
using System.Collections.Immutable;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace Ixnemex.ProductSupport.Lanvozo
{
    public class MockLogicParameterFeature : MockBase<ILogicParameterFeature>, ILogicParameterFeature
    {
        public MockLogicParameterFeature(MockBehavior behavior = MockBehavior.Loose) : base(behavior)
        {

        }

        /// <summary>
        /// Each read of Ids counts as an invocation on the mock.
        /// </summary>
        public IImmutableList<string> Ids => Apply(x => x.Ids);

        /// <summary>
        /// The two Write overloads have separate lambdas, so the double and the string variant each
        /// need their own specification.
        /// </summary>
        public Task<Result<double>> Write(string id, double value)
        {
            return Apply(x =>  x.Write(id, value));
        }

        public Task<Result<string>> Write(string id, string value)
        {
            return Apply(x =>  x.Write(id, value));
        }

        public Task<Result<string>> ReadString(string id)
        {
            return Apply(x => x.ReadString(id));
        }

        public Task<Result<double>> ReadDouble(string id)
        {
            return Apply(x => x.ReadDouble(id));
        }
    }
}
