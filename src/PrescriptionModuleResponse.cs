using System.Collections.Generic;

namespace PrescriptionHelper.Models
{
    /// <summary>
    /// The module's top-level output: an overall result flag, the raw response text, the operator,
    /// any operation error, the warnings and the per-patient prescription responses.
    /// </summary>
    public class PrescriptionModuleResponse
    {
        public bool Result { get; set; }
        public string OriginalResponse { get; set; }

        public Operator Operator { get; set; }

        public OperationError OperationError { get; set; }

        /// <summary>
        /// The lists start empty, so a response with nothing to report still serializes as empty
        /// arrays.
        /// </summary>
        public List<PrescriptionWarning> Warnings { get; set; } = new List<PrescriptionWarning>();

        public List<PrescriptionsResponse> PrescriptionsResponses { get; set; } = new List<PrescriptionsResponse>();
    }
}
