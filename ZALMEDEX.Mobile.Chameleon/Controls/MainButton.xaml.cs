/*
 * Reusable button view whose inner layout binds to its own Text, TextColor, BorderColor and
 * Command properties. IsBusy drives the busy look: its validation callback changes the text color
 * and, when set to true, starts a spinner loop that keeps turning while IsBusy stays true. A lock
 * and a flag stop a second true from starting a parallel loop.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Input;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using ZALMEDEX.Mobile.Chameleon.Helpers;

namespace ZALMEDEX.Mobile.Chameleon.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MainButton : ContentView
    {
        #region Bindable Properties

        // Text
        public static readonly BindableProperty TextProperty =
            BindableProperty.Create(nameof(Text), typeof(string), typeof(MainButton));
        public string Text
        {
            get => (string)GetValue(TextProperty);
            set => SetValue(TextProperty, value);
        }

        // Text Color
        public static readonly BindableProperty TextColorProperty =
            BindableProperty.Create(nameof(TextColor), typeof(Color), typeof(MainButton));
        public Color TextColor
        {
            get => (Color)GetValue(TextColorProperty);
            set => SetValue(TextColorProperty, value);
        }

        // Border Color
        public static readonly BindableProperty BorderColorProperty =
            BindableProperty.Create(nameof(BorderColor), typeof(Color), typeof(MainButton));
        public Color BorderColor
        {
            get => (Color)GetValue(BorderColorProperty);
            set => SetValue(BorderColorProperty, value);
        }

        // Command
        public static readonly BindableProperty CommandProperty =
            BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(MainButton));
        public ICommand Command
        {
            get => (ICommand)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        // Is Busy
        public static readonly BindableProperty IsBusyProperty =
            BindableProperty.Create(nameof(IsBusy), typeof(bool), typeof(MainButton), false,
                 validateValue: delegate (BindableObject sender, object value)
                 {
                     // The validation callback serves as a change hook and runs before the new
                     // value is stored, so it works from the incoming value rather than reading
                     // IsBusy; returning true accepts every value.
                     if (sender is MainButton button && value is bool isBusy)
                     {
                         if (isBusy)
                         {
                             button.TextColor = Constants.ColorANPaleGrayBlue;
                             button.StartSpinner();
                         }
                         else
                         {
                            button.TextColor = Color.White;
                         }
                     }

                     return true;
                 });
        public bool IsBusy
        {
            get => (bool)GetValue(IsBusyProperty);
            set => SetValue(IsBusyProperty, value);
        }

        #endregion Bindable Properties

        #region Private members

        private readonly object _lockObject = new object();

        #endregion Private members

        #region Constructors

        public MainButton()
        {
            InitializeComponent();

            // Only the inner grid gets this control as its context, so the XAML bindings resolve
            // against these properties while the control's own BindingContext is not changed here.
            RootGrid.BindingContext = this;
        }

        #endregion Constructors

        #region Private methods

        private bool _isSpinning;
        private async void StartSpinner()
        {
            // Checking and setting the flag under the lock means that of two close starts only one
            // runs the loop.
            lock (_lockObject)
            {
                if (_isSpinning)
                    return;

                _isSpinning = true;
            }
 
            // IsBusy is first read after the first 800 ms turn, when the new value is already
            // stored, so even a short busy state shows one full turn.
            do
            {
                await Spinner.RotateTo(360, 800, Easing.Linear).ConfigureAwait(true);
                // Snapping back to 0 with no duration lets the next RotateTo(360) animate a full
                // turn again instead of staying at 360.
                await Spinner.RotateTo(0, 0).ConfigureAwait(true);
            } while (IsBusy);

            _isSpinning = false;
        }

        #endregion Private methods
    }
}
