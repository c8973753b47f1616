/*
 * The mode the module is called in. It is serialized as a number by default.
 */
namespace PrescriptionHelper.Models
{
    public enum RequestType
    {
        WS,
        GUI
    }
}
