/*
 * Base class for the view models, with default tasks that complete at once for initialization and
 * device-button handling, and a back-button handler that returns false. Each instance subscribes
 * to SettingsLanguageViewModel's "MessageLanguageChanged" message. On that message it re-raises
 * Localize and then runs the overridable OnLanguageChanged hook. It unsubscribes when finalized.
 */
using System.Threading.Tasks;

using ZALMEDEX.Mobile.Chameleon.Helpers;

using Xamarin.Forms;

namespace ZALMEDEX.Mobile.Chameleon.ViewModels
{
    public class BaseViewModel : BindableBase
    {
        public string Localize => null;

        public BaseViewModel()
        {
            MessagingCenter.Subscribe<SettingsLanguageViewModel>(this, "MessageLanguageChanged", OnLanguageChanged);
        }

        ~BaseViewModel()
        {
            MessagingCenter.Unsubscribe<SettingsLanguageViewModel>(this, "MessageLanguageChanged");
        }

        public virtual Task InitializeAsync()
        {
            return Task.CompletedTask;
        }

        public virtual Task OnButtonPressedAsync()
        {
            return Task.CompletedTask;
        }

        protected virtual void OnLanguageChanged()
        {
        }

        private void OnLanguageChanged(SettingsLanguageViewModel sender)
        {
            // Localize is re-raised first so that bindings refresh before the subclass hook
            // rebuilds its own text.
            OnPropertyChanged(nameof(Localize));

            OnLanguageChanged();
        }

        public virtual bool OnBackButtonPressed()
        {
            return false;
        }
    }
}
