/*
 * Describes a failed operation by code, detail code, message, type and stack trace.
 */
using System;

namespace PrescriptionHelper.Models
{
    public class OperationError
    {
        public String Code { get; set; }
        public String DetailCode { get; set; }
        public String Message { get; set; }
        public String Type { get; set; }
        public String StackTrace { get; set; }
    }
}
