/*
 * Builds a resource name by putting the namespace of the object's runtime type, then a dot, before
 * the filename.
 */
using ZALMEDEX.Mobile.DeviceConnector.Interfaces;

namespace ZALMEDEX.Mobile.DeviceConnector.Helpers
{
    static class ResourceHelper
    {
        public static string ResourceName(this IDeviceInfo obj, string filename)
        {
            var spaceName = obj.GetType().Namespace;
            return $"{spaceName}.{filename}";
        }
    }
}
