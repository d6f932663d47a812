/*
 * Holds one shared layout value, a label width, and raises a change notification through
 * SetProperty when it is set.
 */
using ZALMEDEX.Mobile.Chameleon.Helpers;

namespace ZALMEDEX.Mobile.Chameleon.Services
{
    public sealed class LayoutService : BindableBase, ILayoutService
    {
        double _colorDetailLabelWidth;
        public double ColorDetailLabelWidth { get => _colorDetailLabelWidth; set => SetProperty(ref _colorDetailLabelWidth, value); }
    }
}
