/*
 * A named palette entry whose selection flag notifies bound listeners when it changes.
 */
using ZALMEDEX.Mobile.Chameleon.Helpers;

namespace ZALMEDEX.Mobile.Chameleon.Models;

public sealed class ColorPaletteModel : BindableBase
{
	private bool _isSelected;

	public ColorPaletteModel(string name, bool isSelected)
	{
		Name = name;
		// Writing the field directly means the initial value raises no notification.
		_isSelected = isSelected;
	}

	public string Name { get; }

	public bool IsSelected
	{
		get => _isSelected;
		set => SetProperty(ref _isSelected, value);
	}
}
