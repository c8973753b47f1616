/*
 * Prescription form variant. It is written to JSON as a number, so member order matters.
 */
namespace PrescriptionHelper.Models
{
    public enum PrescriptionModuleType
    {
        RUR2005,
        Personale,
        Stupefacenti
    }
}
