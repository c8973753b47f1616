/*
 * Patient sex. It is serialized as its position, so member order matters.
 */
namespace PrescriptionHelper.Models
{
    public enum Sex
    {
        Male,
        Female,
        Undefined
    }
}
