/*
 * Holds the parameter manager it is constructed with, and OperationalBehaviorGraphFactory builds
 * one per view from the project's parameter manager; GetDecoratedData takes a parameter bucket and
 * returns a FlowDocument.
 */
using System.Windows;
using System.Windows.Documents;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Graphs.Model;
using Ixnemex.Decorator.SequenceDiagram;
using Ixnemex.Decorator.SequenceDiagram.Structure;

namespace Ixnemex.Best.Graphs {
    public class AdditionalDataDecorator {
        private readonly IParameterManager _parameterManager;

        public AdditionalDataDecorator(IParameterManager parameterManager) {
            _parameterManager = parameterManager;
        }

        public FlowDocument GetDecoratedData(ParameterBucket parameterBucket) {
            return null;
        }
    }
}
