/*
 * The top-level input to the prescription module: the settings, the call mode, the operator and
 * one request per patient.
 */
using System.Collections.Generic;

namespace PrescriptionHelper.Models
{
    public class PrescriptionModuleRequest
    {
        /// <summary>
        /// The constructor creates every nested object, so a new request can be filled in directly
        /// without null checks.
        /// </summary>
        public PrescriptionModuleRequest()
        {
            Setting = new Settings();
            Operator = new Operator();
            Requests = new List<PrescriptionsRequest>();
        }
        public Settings Setting { get; set; }
        public RequestType Mode { get; set; }
        public Operator Operator { get; set; }
        public List<PrescriptionsRequest> Requests { get; set; } = new List<PrescriptionsRequest>();
    }
}
