/*
 * View showing up to three stars for how close a match is; setting Distance runs a validation
 * callback that updates which stars are visible and always accepts the value.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZALMEDEX.Mobile.Chameleon.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MatchIndicator : ContentView
    {
        #region Bindable Properties

        public static BindableProperty DistanceProperty =
            BindableProperty.Create(nameof(Distance), typeof(double), typeof(MatchIndicator), validateValue: OnValidateDistance);
        
        /// <summary>
        /// This runs before the value is stored, so SetDistance gets the incoming number rather
        /// than reading Distance.
        /// </summary>
        private static bool OnValidateDistance(BindableObject bindable, object value)
        {
            if (bindable is MatchIndicator matchIndicator && value is double number)
            {
                matchIndicator.SetDistance(number);
            }

            return true;
        }

        public double Distance
        {
            get => (double)GetValue(DistanceProperty);
            set => SetValue(DistanceProperty, value);
        }

        #endregion Bindable Properties

        #region Constructors

        public MatchIndicator()
        {
            InitializeComponent();
        }

        #endregion Constructors

        #region Private Methods

        /// <summary>
        /// Thresholds are nested, so fewer stars show as distance grows: 3.0 shows Star1 and Star2,
        /// 1.0 shows all three, 8 or more shows none.
        /// </summary>
        private void SetDistance(double distance)
        {
            Star1.IsVisible = distance < 8;
            Star2.IsVisible = distance < 4;
            Star3.IsVisible = distance < 1.5;
        }

        #endregion Private Methods
    }
}
