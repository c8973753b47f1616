/*
 * Connection and behaviour options for the module: the endpoint, application id, timeout, text
 * encoding and flags for transcoding, printing and reminder generation.
 */
using System;
using System.Text;

namespace PrescriptionHelper.Models
{
    public class Settings
    {
        public Settings()
        {
            // Every new instance starts with UTF-8 encoding.
            Encoding = Encoding.UTF8;
        }
        /// <summary>
        /// Defaults to one second when no timeout is configured.
        /// </summary>
        public int TimeoutInSeconds { get; set; } = 1;
        public String EndpointAddress { get; set; }
        public String ApplicationId { get; set; }
        public System.Text.Encoding Encoding { get; set; }
        public bool EnableTranscode { get; set; }
        public bool PrintRUR { get; set; }
        public bool GenerateReminder { get; set; }
    }
}
