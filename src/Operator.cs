/*
 * Identifies the operator who issues prescriptions by name and fiscal code.
 */
namespace PrescriptionHelper.Models
{
    public class Operator
    {
        public string Name { get; set; }
        public string Surname { get; set; }
        public string FiscalCode { get; set; }
    }
}
