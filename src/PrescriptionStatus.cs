/*
 * Prescription lifecycle state. It is serialized by position, so member order matters.
 */
namespace PrescriptionHelper.Models
{
    public enum PrescriptionStatus
    {
        Draft,
        Emitted,
        Saved,
        ElectronicSaved,
        Canceled
    }
}
