/*
 * Converts Settings to and from JSON through the shared JsonExtensions serializer, which logs any
 * failure and rethrows it.
 */
using PrescriptionHelper.Extensions;

namespace PrescriptionHelper.Models.Extensions
{
    public static class SettingsExtensions
    {
        public static string SerializeJson(this Settings settings)
        {
            return JsonExtensions.SerializeJson<Settings>(settings);
        }
        /// <summary>
        /// Calling json.DeserializeJson() with no type argument binds here and always produces
        /// Settings.
        /// </summary>
        public static Settings DeserializeJson(this string jsonSettings)
        {
            return JsonExtensions.DeserializeJson<Settings>(jsonSettings);
         
        }
    }
}
