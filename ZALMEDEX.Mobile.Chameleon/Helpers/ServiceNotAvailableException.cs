using System;

namespace ZALMEDEX.Mobile.Chameleon.Helpers
{
    /// <summary>
    ///     Exception thrown when trying to call a service while offline.
    /// </summary>
    public sealed class ServiceNotAvailableException : Exception
    {
        /// <inheritdoc cref="ServiceNotAvailableException" />
        public ServiceNotAvailableException(string message) : base(message)
        {
        }
    }
}
