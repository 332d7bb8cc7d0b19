/*
 * Carries the outcome of a project change to event handlers: a status, an optional exception and a
 * set of warnings, each warning pairing a name with a description. The constructors set every
 * value once with no null checks, and the private setters prevent reassignment from outside.
 */
using System;
using System.Collections.Generic;

namespace Ixnemex.Best.Common.Models
{
    public class ProjectWarning
    {
        public ProjectWarning(string name, string description)
        {
            Name = name;
            Description = description;
        }

        public string Name { get; private set; }
        public string Description { get; private set; }
    }

    public class ProjectChangedEventArgs : EventArgs
    {
        public ProjectChangedEventArgs(ProjectStatus status, Exception e, IEnumerable<ProjectWarning> warnings)
        {
            Status = status;
            ProjectException = e;
            Warnings = warnings;
        }

        public Exception ProjectException { get; private set; }

        public IEnumerable<ProjectWarning> Warnings { get; private set; }
            
        public ProjectStatus Status { get; private set; }
    }
}
