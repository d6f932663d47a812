/*
 * A named product choice whose IsSelected flag raises a notification only when its value differs.
 */
using ZALMEDEX.Mobile.Chameleon.Helpers;

namespace ZALMEDEX.Mobile.Chameleon.Models;

public sealed class SelectedProductModel : BindableBase
{
	private bool _isSelected;

	public Product Product { get; set; }

	public string Name { get; set; }
	
	public bool IsSelected
	{
		get => _isSelected;
		set => SetProperty(ref _isSelected, value);
	}
}
