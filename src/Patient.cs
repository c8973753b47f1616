/*
 * Patient identity and registry data carried in both requests and responses, including several
 * alternative identification codes and the patient's local and provincial references.
 */
using System;

namespace PrescriptionHelper.Models
{
    public class Patient
    {
        public string ExternalCode { get; set; }
        public string FiscalCode { get; set; }
        public string STP { get; set; }
        public string Surname { get; set; }
        public string Name { get; set; }
        public Sex Sex { get; set; }
        /// <summary>
        /// This is not nullable, so JSON without a birth date leaves it at DateTime.MinValue.
        /// </summary>
        public DateTime BirthDate { get; set; }
        public string SansCardNumber { get; set; }
        public string AslId { get; set; }
        public string ProvinceId { get; set; }
    }
}
