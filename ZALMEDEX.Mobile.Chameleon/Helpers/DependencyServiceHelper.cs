using ZALMEDEX.Mobile.DeviceConnector;
using Xamarin.Forms;

namespace ZALMEDEX.Mobile.Chameleon.Helpers
{
    /// <inheritdoc cref="IDependencyServiceHelper" />
    public sealed class DependencyServiceHelper : IDependencyServiceHelper
    {
        /// <inheritdoc />
        public T Get<T>(bool globalInstance = true) where T : class =>
            DependencyService.Get<T>(globalInstance ? DependencyFetchTarget.GlobalInstance : DependencyFetchTarget.NewInstance);
    }
}
