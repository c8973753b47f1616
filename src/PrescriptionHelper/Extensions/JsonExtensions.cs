/*
 * Generic JSON conversion behind the typed extension helpers. Both methods take one lazily
 * created, process-wide Newtonsoft serializer with default settings. They write to or read from an
 * in-memory string and log any exception before rethrowing it unchanged.
 */
using log4net;
using Newtonsoft.Json;
using System;
using System.IO;

namespace PrescriptionHelper.Extensions
{
    static class JsonExtensions
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(JsonExtensions));
        private static JsonSerializer JsonSerializer;
        private static object sync = new object();
        /// <summary>
        /// The lock ensures that only one serializer instance is ever created and shared by every
        /// later call.
        /// </summary>
        private static JsonSerializer GetSerializer()
        {
            lock (sync)
            {
                if (JsonSerializer == null)
                {
                    JsonSerializer = JsonSerializer.Create();
                }
                return JsonSerializer;
            }
        }

        internal static string SerializeJson<T>(this T obj) where T : class
        {
            try
            {
                var serializer = GetSerializer();
                using (StringWriter sw = new StringWriter())
                {
                    using (JsonTextWriter writer = new JsonTextWriter(sw))
                    {
                        // With default settings, enums are written as their numeric values and
                        // getter-only properties are included.
                        serializer.Serialize(writer, obj);
                        return sw.ToString();
                    }
                }
            }
            catch (Exception exc)
            {
                log.Error(exc);
                // A bare throw keeps the original stack trace for the caller.
                throw;
            }
        }
        internal static T DeserializeJson<T>(this string json) where T : class
        {
            try
            {
                var serializer = GetSerializer();
                // Null input makes StringReader throw, and that exception is logged and rethrown
                // here.
                using (StringReader sr = new StringReader(json))
                {
                    using (JsonTextReader reader = new JsonTextReader(sr))
                    {
                        return serializer.Deserialize<T>(reader);
                    }
                }
            }
            catch (Exception exc)
            {
                log.Error(exc);
                throw;
            }
        }
    }
}
