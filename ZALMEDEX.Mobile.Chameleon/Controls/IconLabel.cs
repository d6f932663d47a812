/*
 * Shows a glyph from a bundled icon font inside a Label. The constructor picks a platform-specific
 * FontFamily reference. Setting Icon passes through the property's validation callback, which
 * looks up the glyph for the enum value and writes it to Text, so callers only ever choose an
 * Icons member.
 */
using System;
using Xamarin.Forms;

namespace ZALMEDEX.Mobile.Chameleon.Controls
{
  public class IconLabel : Label
  {
    public enum Icons
    {
      True,
      False,
      Settings,
      ChevronLeft,
      ChevronRight,
      Bolt,
      BatteryFull,
      BatteryThreeQuarters,
      BatteryHalf,
      BatteryQuarter,
      BatteryEmpty,
      Star,
      Share,
      Check,
      Filter,
      Info,
      AngleUp,
      AngleRight
    }

    /// <summary>
    /// OnSetIcon is passed as validateValue, so Text is updated while the new value is being
    /// validated, before it is stored.
    /// </summary>
    public static readonly BindableProperty IconProperty =
      BindableProperty.Create(nameof(Icon), typeof(Icons), typeof(IconLabel), null, BindingMode.OneWay, OnSetIcon);
    
    /// <summary>
    /// Always returns true, so no value is rejected. A value that is not an Icons member, such as
    /// null, leaves Text unchanged.
    /// </summary>
    private static bool OnSetIcon(BindableObject bindable, object value)
    {
      if (bindable is IconLabel label &&
          value is Icons icon)
      {
        label.SetIcon(icon);
      }
      return true;
    }

    public Icons Icon
    {
      get => (Icons) GetValue(IconProperty);
      set => SetValue(IconProperty, value);
    }

    public IconLabel()
    {
      // Each platform locates the font differently. iOS uses the family name. Android uses the
      // font file name followed by the family after '#'. Other platforms use a path under Assets.
      switch (Device.RuntimePlatform)
      {
        case Device.iOS:
          FontFamily = "Font Awesome 5 Free";
          break;
        case Device.Android:
          FontFamily = "Font Awesome 5 Free-Solid-900.otf#Font Awesome 5 Free Solid";
          break;
        default:
          FontFamily = "Assets/Font Awesome 5 Free-Solid-900.otf#Font Awesome 5 Free";
          break;
      }
    }

    /// <summary>
    /// Each member maps to one private-use code point, and the glyph shown depends on the font
    /// chosen in the constructor.
    /// </summary>
    private void SetIcon(Icons icon)
    {
      switch (icon)
      {
        case Icons.True:
          Text = "\uf058";
          break;
        case Icons.False:
          Text = "\uf057";
          break;
        case Icons.Settings:
          Text = "\uf013";
          break;
        case Icons.ChevronLeft:
          Text = "\uf053";
          break;
        case Icons.ChevronRight:
          Text = "\uf054";
          break;
        case Icons.Bolt:
          Text = "\uf0E7";
          break;
        case Icons.BatteryFull:
          Text = "\uf240";
          break;
        case Icons.BatteryThreeQuarters:
          Text = "\uf241";
          break;
        case Icons.BatteryHalf:
          Text = "\uf242";
          break;
        case Icons.BatteryQuarter:
          Text = "\uf243";
          break;
        case Icons.BatteryEmpty:
          Text = "\uf244";
          break;
        case Icons.Star:
          Text = "\uf005";
          break;
        case Icons.Share:
          Text = "\uf14D";
          break;
        case Icons.Check:
          Text = "\uf00c";
          break;
        case Icons.Filter:
          Text = "\uf0b0";
          break;
        case Icons.Info:
          Text = "\uf05a";
          break;
        case Icons.AngleUp:
          Text = "\uf106";
          break;
        case Icons.AngleRight:
          Text = "\uf105";
          break;
        default:
          // An undefined value such as (Icons)99 throws here. Because this runs during validation,
          // assigning it to Icon throws as well.
          throw new ArgumentOutOfRangeException(nameof(icon), icon, null);
      }
    }
  }
}
