/*
 * Plain holder of a language's name, display name and native name.
 */
namespace ZALMEDEX.Mobile.Chameleon.Models;

public sealed class Language
{
	public string Name { get; set; }

	public string DisplayName { get; set; }

	public string NativeName { get; set; }
}
