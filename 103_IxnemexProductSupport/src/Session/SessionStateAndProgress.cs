/*
 * Pairs a session state with progress that may be absent. It converts implicitly from a tuple, so
 * producers can emit (state, progress) pairs without naming the type.
 */
using Ixnemex.Common.Functional;

namespace Ixnemex.ProductSupport.Session
{
    public struct SessionStateAndProgress
    {
        public SessionStateAndProgress(SessionState status, Option<SessionProgress> progress)
        {
            Status = status;
            Progress = progress;
        }

        public static implicit
            operator SessionStateAndProgress((SessionState state,
                                              Option<SessionProgress> progress) a)
        {
            return new SessionStateAndProgress(a.state, a.progress);
        }

        public SessionState Status { get; }
        public Option<SessionProgress> Progress { get; }
    }
}
