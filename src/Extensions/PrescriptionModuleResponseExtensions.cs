/*
 * Typed JSON conversion for module responses. Both methods delegate to JsonExtensions, so a
 * malformed or null input is logged and its exception rethrown to the caller.
 */
using PrescriptionHelper.Extensions;

namespace PrescriptionHelper.Models.Extensions
{
    public static class PrescriptionModuleResponseExtensions
    {
        public static string SerializeJson(this PrescriptionModuleResponse response)
        {
            return JsonExtensions.SerializeJson<PrescriptionModuleResponse>(response);
        }
        /// <summary>
        /// The name differs from the request and settings versions because all of them extend
        /// string, and identical signatures would make calls ambiguous.
        /// </summary>
        public static PrescriptionModuleResponse DeserializeResponseJson(this string jsonResponse)
        {
            return JsonExtensions.DeserializeJson<PrescriptionModuleResponse>(jsonResponse);
        }
    }
}
