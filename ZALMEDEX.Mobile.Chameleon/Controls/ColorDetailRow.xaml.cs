/*
 * Displays a label and value pair whose label column width is shared through a layout service
 * resolved from the container. The constructor binds RootGrid to the control itself, so the XAML
 * bindings inside it read Label, Value and LayoutService. Whenever the label resizes, the shared
 * width grows to the widest label measured so far.
 */
using ZALMEDEX.Mobile.Chameleon.Services;
using ZALMEDEX.Mobile.Chameleon.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZALMEDEX.Mobile.Chameleon.Controls
{
  [XamlCompilation(XamlCompilationOptions.Compile)]
  public partial class ColorDetailRow
  {
    public static readonly BindableProperty LabelProperty =
      BindableProperty.Create(nameof(Label), typeof(string), typeof(ColorDetailRow));

    public static readonly BindableProperty ValueProperty =
      BindableProperty.Create(nameof(Value), typeof(string), typeof(ColorDetailRow));

    public string Label
    {
      get => (string) GetValue(LabelProperty);
      set => SetValue(LabelProperty, value);
    }

    public string Value
    {
      get => (string) GetValue(ValueProperty);
      set => SetValue(ValueProperty, value);
    }

    public ILayoutService LayoutService { get; }

    public ColorDetailRow()
    {
      InitializeComponent();
      LayoutService = ContainerService.Resolve<ILayoutService>();
      
      // The grid is bound here rather than the control, so the control's own BindingContext stays
      // inherited from its parent.
      RootGrid.BindingContext = this;
    }

    private void OnLabelSizeChanged(object sender, System.EventArgs e)
    {
      var labelSize = LabelControl.Width;
      // Max only ever grows the shared width. For example, labels measuring 80, then 120, then 90
      // leave it at 120.
      LayoutService.ColorDetailLabelWidth = System.Math.Max(labelSize, LayoutService.ColorDetailLabelWidth);
    }
  }
}
