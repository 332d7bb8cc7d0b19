/*
 * View model contract exposing counts, a settable Id, a title and ModelController.
 */
namespace CALMENO.Mobile.Routing
{
	public interface IDetailsViewModel : IViewModel
	{
		int ItemCount { get; }
		int SectionCount { get; }
		string Id { get; set; }
		string Title { get; }
		string ModelController { get; }
	}
}
