/*
 * Holds the points plotted on operational-behavior graphs, each with a graph name, a time X, a
 * value Y, an AlwaysShow flag and a list of named, colored events. The two subclasses add an
 * AdditionalData value that is fixed at construction and may be null. IsValid decides whether a
 * point counts as usable.
 */
using System;
using System.Collections.Generic;
using Ixnemex.Datalog;

namespace Ixnemex.Best.Graphs.Provider {
    public class OperationalBehaviorGraphPoint {
        public OperationalBehaviorGraphPoint(string graphName, DateTime x, double y, bool alwaysShow = false) {
            GraphName = graphName;

            X = x;
            Y = y;
            AlwaysShow = alwaysShow;
            // Events starts as an empty list in both constructors, so it is not null unless the
            // setter assigns null.
            Events = new List<GraphEvent>();
        }
        public OperationalBehaviorGraphPoint() {
            Events = new List<GraphEvent>();
        }
        public string GraphName { get; set; }

        public DateTime X { get; set; }
        public double Y { get; set; }
        public IEnumerable<GraphEvent> Events { get; set; }
        public bool AlwaysShow { get; set; }

        /// <summary>
        /// A point from the parameterless constructor keeps X at DateTime.MinValue and is invalid
        /// until X is set. A negative Y such as -0.5 or a NaN Y also fails, because NaN &gt;= 0 is
        /// false, while Y = 0 with a set X passes.
        /// </summary>
        public bool IsValid => X != DateTime.MinValue && Y >= 0;
    }



    public class OperationalBehaviorAnnotationPoint : OperationalBehaviorGraphPoint {
        private readonly AdditionalData _additionalData;

        public OperationalBehaviorAnnotationPoint(string graphName, DateTime x, double y, bool alwaysShow = false, AdditionalData additionalData = null) : base(
            graphName, x, y, alwaysShow) {
            _additionalData = additionalData;
        }

        public AdditionalData AdditionalData => _additionalData;
    }

    public class OperationalBehaviorAnnotationEventPoint : OperationalBehaviorGraphPoint {
        private readonly AdditionalData _additionalData;

        public OperationalBehaviorAnnotationEventPoint(string graphName, DateTime x, double y, bool alwaysShow = false, AdditionalData additionalData = null) : base(graphName, x, y, alwaysShow) {
            _additionalData = additionalData;
        }

        public AdditionalData AdditionalData => _additionalData;
    }

    public class GraphEvent {
        public GraphEvent() { }
        public string Name { get; set; }
        public System.Drawing.Color Color { get; set; }
    }
}
