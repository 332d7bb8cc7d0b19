using System;

namespace Ixnemex.Core.Models
{
    /// <summary>
    /// How much an reported error matters.
    /// </summary>
    public enum ErrorImportance
    {
        Low = 0,
        Silence,
        Monitor,
        Notice,
        Regular,
        Carry,
        Development,
        Unexpected,
        High,
        HIGH = High,
        Critical,
    }

    /// <summary>
    /// The error service: receives exceptions that the code catches but wants reported.
    /// </summary>
    public interface IError
    {
        void Report(Exception e, ErrorImportance importance);
    }
}
