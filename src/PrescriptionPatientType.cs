/*
 * Patient coverage and setting categories. They serialize as numeric positions by default, so
 * reordering members changes the JSON values.
 */
namespace PrescriptionHelper.Models
{
    public enum PrescriptionPatientType
    {
        SansItalianiAmbulatoriale,
        SansItalianiDomiciliare,
        SansEuropei,
        SansExtraEuropei,
        StranieriTemporaneamenteResidenti,
        AssicuratiEuropei,
        AssicuratiExtraeuropei,
    }
}
