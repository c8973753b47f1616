/*
 * The response for one patient: the prescription results, echoed patient data, the order number
 * and a response identifier.
 */
using System.Collections.Generic;

namespace PrescriptionHelper.Models
{
    public class PrescriptionsResponse
    {
        public string ResponseId { get; set; }
        public Patient Patient { get; set; }
        public int? OrderId { get; set; }
        public List<PrescriptionResult> Prescriptions { get; set; } = new List<PrescriptionResult>();
    }
}
