/*
 * One prescription as requested: its date, type, patient and module classification, priority,
 * exemption, and the exams it contains. PrescriptionResult extends it with outcome fields.
 */
using System;
using System.Collections.Generic;

namespace PrescriptionHelper.Models
{
    public class Prescription
    {
        /// <summary>
        /// The nullable dates and enums stay null until set, which keeps an unset value distinct
        /// from the first enum member.
        /// </summary>
        public DateTime? PrescriptionDate { get; set; }
        public string PaiId { get; set; }
        public string ExemptionId { get; set; }
        public bool Anonymous { get; set; }
        public bool OnlyInitials { get; set; }
        public PrescriptionType? PrescriptionType { get; set; }
        public PrescriptionPatientType? PrescriptionPatientType { get; set; }
        public PrescriptionModuleType? PrescriptionModuleType { get; set; }
        public VisitType? VisitType { get; set; }
        public PriorityClass? PriorityClass { get; set; }
        public bool InternalPrescription { get; set; }
        /// <summary>
        /// Defaults to true unless set otherwise.
        /// </summary>
        public bool EnableDowngrade { get; set; } = true;
        public List<String> ObscureCauses { get; set; } = new List<string>(); 
        /// <summary>
        /// A fixed default text stands in when no diagnostic question is supplied.
        /// </summary>
        public string DiagnosticQuestion { get; set; } = "Aggiunta esami";
        public List<Exam> Exams { get; set; } = new List<Exam>();

    }
}
