/*
 * A validation message about one prescription field. Blocking is fixed by the runtime type:
 * PrescriptionError reports true and PrescriptionWarning overrides it to false. ToDebugString
 * builds a readable line per populated field.
 */
using System;
using System.Text;

namespace PrescriptionHelper.Models
{
    public class PrescriptionError
    {
        /// <summary>
        /// This has no setter, so JSON can't change it. A list deserialized as PrescriptionError
        /// holds only blocking instances, because no type information selects the warning subclass.
        /// </summary>
        public virtual bool Blocking
        {
            get { return true; }
        }

        public String Code { get; set; }
        public String Description { get; set; }
        public String FieldName { get; set; }
        public string FieldValue { get; set; }
        public String SpecificCode { get; set; }
        public String SpecificDescription { get; set; }
        public string InputObjectReference { get; set; }

        /// <summary>
        /// Writes one "Name: value\n" line for each field that is neither null nor empty, in
        /// declaration order. For Code "E1" and FieldName "Sex" the result is "Code: E1\nFieldName:
        /// Sex\n". When every field is empty it returns "".
        /// </summary>
        public string ToDebugString()
        {
            StringBuilder sb = new StringBuilder();

            if (!string.IsNullOrEmpty(Code))
            {
                sb.AppendFormat("Code: {0}\n", Code);
            }
            if (!string.IsNullOrEmpty(Description))
            {
                sb.AppendFormat("Description: {0}\n", Description);
            }
            if (!string.IsNullOrEmpty(FieldName))
            {
                sb.AppendFormat("FieldName: {0}\n", FieldName);
            }
            if (!string.IsNullOrEmpty(FieldValue))
            {
                sb.AppendFormat("FieldValue: {0}\n", FieldValue);
            }
            if (!string.IsNullOrEmpty(SpecificCode))
            {
                sb.AppendFormat("SpecificCode: {0}\n", SpecificCode);
            }
            if (!string.IsNullOrEmpty(SpecificDescription))
            {
                sb.AppendFormat("SpecificDescription: {0}\n", SpecificDescription);
            }
            if (!string.IsNullOrEmpty(InputObjectReference))
            {
                sb.AppendFormat("InputObjectReference: {0}\n", InputObjectReference);
            }
            return sb.ToString();
        }
    }

    public class PrescriptionWarning : PrescriptionError
    {
        public override bool Blocking
        {
            get { return false; }
        }
    }
}
