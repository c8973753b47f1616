/*
 * Data classes for the clinic type attached to each exam code, grouped in a list that a
 * prescription result carries.
 */
using System.Collections.Generic;

namespace PrescriptionHelper.Models
{
    public class ErogationClinic
    {
        public string ExamCode { get; set; }
        public string ClinicType { get; set; }
    }
    public class ErogationData
    {
        public List<ErogationClinic> ErogationClinics { get; set; }
    }
}
