using System;


namespace Ixnemex.Communication.LeProt
{
    /// <summary>
    /// Result of a request to the LE-Prot host service
    /// </summary>
    public struct LeProtResult
    {
        /// <summary>
        /// The success status code
        /// </summary>
        public LeProtResultStatus Status { get; }


        /// <summary>
        /// The exception when status is Fail
        /// </summary>
        public Exception Exception { get; }


        /// <summary>
        /// Fail an action by exeption
        /// </summary>
        /// <param name="ex">The exception originating the failure</param>
        /// <returns>A new Failed result</returns>
        public static LeProtResult Failure(Exception ex) => new LeProtResult(LeProtResultStatus.Failed, ex);


        /// <summary>
        /// Creates a new result
        /// </summary>
        /// <param name="status">The status</param>
        /// <param name="ex">The exception for failure</param>
        private LeProtResult(LeProtResultStatus status, Exception ex)
        {
            // Instances are only made through Failure, OK and Cancel. Exception is null for every
            // status except Failed.
            Status = status;
            Exception = ex;
        }


#pragma warning disable RCS1141
        /// <summary>
        /// Gets a LeProt Success result
        /// </summary>
        public static LeProtResult OK { get; } = new LeProtResult(LeProtResultStatus.Ok, null);

        /// <summary>
        /// Gets a LeProt Cancelled result
        /// </summary>
        public static LeProtResult Cancel { get; } = new LeProtResult(LeProtResultStatus.Cancelled, null);


#pragma warning restore RCS1141
    }
}
