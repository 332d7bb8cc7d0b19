/*
 * A language entry with a numeric id, code, name and selected flag.
 */
namespace CALMENO.Mobile.Services
{
	public class LanguageSetting
	{
		public int Id { get; set; }

		public string Code { get; set; }

		public string Name { get; set; }

		public bool Selected { get; set; }
	}
}
