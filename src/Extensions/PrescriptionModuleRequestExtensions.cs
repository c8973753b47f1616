/*
 * Typed JSON conversion for module requests. Both methods go through the shared JsonExtensions
 * serializer, which logs any exception and rethrows it.
 */
using PrescriptionHelper.Extensions;

namespace PrescriptionHelper.Models.Extensions
{
    public static class PrescriptionModuleRequestExtensions
    {
        public static string SerializeJson(this PrescriptionModuleRequest request)
        {
            return JsonExtensions.SerializeJson<PrescriptionModuleRequest>(request);
        }
        /// <summary>
        /// This has its own name because the response and settings helpers also extend string in
        /// this namespace, and a shared signature would be ambiguous.
        /// </summary>
        public static PrescriptionModuleRequest DeserializeRequestJson(this string jsonRequest)
        {
            return JsonExtensions.DeserializeJson<PrescriptionModuleRequest>(jsonRequest);
        }
    }
}
