/*
 * Groups one patient's prescriptions within a module request and carries an optional order number
 * and a request identifier.
 */
using System;
using System.Collections.Generic;

namespace PrescriptionHelper.Models
{
    public class PrescriptionsRequest
    {
        public Patient Patient { get; set; }
        public int? OrderId { get; set; }
        public String RequestId { get; set; }
        public List<Prescription> Prescriptions { get; set; } = new List<Prescription>();
    }

}
