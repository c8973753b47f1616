/*
 * A prescription together with its outcome. It inherits all the requested fields and adds the
 * success flag, error details, identifiers, status, reminder payload, authentication code,
 * erogation data and warnings.
 */
using System;
using System.Collections.Generic;

namespace PrescriptionHelper.Models
{
    public class PrescriptionResult : Prescription
    {
        public bool Result { get; set; }

        public String ErrorCode { get; set; }
        public String ErrorDescription { get; set; }

        /// <summary>
        /// This is not initialized, so it stays null unless errors are assigned.
        /// </summary>
        public List<PrescriptionError> PrescriptionErrors { get; set; }

        public string PrescriptionId { get; set; }
        public PrescriptionStatus Status { get; set; }
        public string NRE { get; set; }
        /// <summary>
        /// Holds Base64 text, which callers must decode before use.
        /// </summary>
        public string PromemoriaBase64 { get; set; }

        public string MEFAuthenticationCode { get; set; }

        public ErogationData ErogationData { get; set; }

        /// <summary>
        /// Defaults to true, so results count as electronic unless set otherwise.
        /// </summary>
        public bool IsElectronicPrescription { get; set; } = true;
        public List<PrescriptionWarning> PrescriptionWarnings { get; set; } = new List<PrescriptionWarning>();
    }
}
