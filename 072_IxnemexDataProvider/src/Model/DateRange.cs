/*
 * Immutable time window, built either from both ends or from a start plus a length.
 */
namespace Ixnemex.DataProvider.Model {
	public struct DateRange {
		private readonly System.DateTime start;
		private readonly System.DateTime end;
		public DateRange(System.DateTime start, System.DateTime end) {
			this.start = start;
			this.end = end;
		}

		public DateRange(System.DateTime start, System.TimeSpan timeSpan) {
			this.start = start;
			// For example, a start of 10:00 with a span of 30 minutes gives an end of 10:30.
			this.end = start + timeSpan;
		}

		public System.DateTime Start => start;

		public System.DateTime End => end;

		/// <summary>
		/// A negative span puts End before Start, so TimeSpan comes out negative.
		/// </summary>
		public System.TimeSpan TimeSpan => End - Start;
	}
}
