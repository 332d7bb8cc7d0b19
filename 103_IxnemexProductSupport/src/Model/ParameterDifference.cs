/*
 * Immutable record of one parameter's default and actual value strings, its ids, and a flag saying
 * whether the default differs from the actual value.
 */
namespace Ixnemex.ProductSupport.Model {
	public class ParameterDifference {
		public string Id { get; }
		public string TextId { get; }
		public string DefaultValue { get; }
		public string ActualValue { get; }
		public bool IsDefaultValueNotActual { get; }
		public ParameterDifference (string id, string textId, string defaultValue, string actualValue, bool isDefaultValueNotActual) {
			Id = id;
			TextId = textId;
			DefaultValue = defaultValue;
			ActualValue = actualValue;
			IsDefaultValueNotActual = isDefaultValueNotActual;
		}
	}
}
