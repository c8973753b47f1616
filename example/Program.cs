/*
 * Builds a two-patient prescription request, turns it into JSON and back, and prints what the copy
 * holds. It then parses a fixed response JSON and prints each error and warning it carries. The
 * response half gathers the top-level warnings and each prescription's errors and warnings into
 * one list, where Blocking tells errors from warnings.
 */
using System;
using System.Collections.Generic;
using log4net.Config;
using PrescriptionHelper.Models;
using PrescriptionHelper.Models.Extensions;

namespace PrescriptionHelper.Example
{
    /// <summary>
    /// Writes a request to JSON and reads it back, then reads a response and prints its errors
    /// and warnings.
    /// </summary>
    static class Program
    {
        static void Main()
        {
            // Sets up log4net with a console appender, so anything the JSON extension methods log,
            // such as a malformed-input error, shows in the output.
            BasicConfigurator.Configure();

            var request = new PrescriptionModuleRequest
            {
                Mode = RequestType.GUI,
                Setting = new Settings { EndpointAddress = "http://localhost:8080/prescriptions", ApplicationId = "example", TimeoutInSeconds = 5 },
                Operator = new Operator { Name = "Mario", Surname = "Rossi", FiscalCode = "RSSMRA70A01H501S" }
            };
            // This exam leaves Quantity unset, so it reads back as the default of 1: the loop
            // below prints x1 for R1 and x2 for R2.
            request.Requests.Add(new PrescriptionsRequest
            {
                RequestId = "R1",
                Patient = new Patient { Name = "Anna", Surname = "Bianchi", Sex = Sex.Female, BirthDate = new DateTime(1980, 5, 12) },
                Prescriptions = { new Prescription { PrescriptionType = PrescriptionType.Specialistica, Exams = { new Exam { ExamId = "89.7", Description = "Visita generale" } } } }
            });
            request.Requests.Add(new PrescriptionsRequest
            {
                RequestId = "R2",
                Patient = new Patient { Name = "Luca", Surname = "Verdi", BirthDate = new DateTime(1975, 1, 3) },
                Prescriptions = { new Prescription { PriorityClass = PriorityClass.Breve, Exams = { new Exam { ExamId = "87.44.1", Description = "Radiografia torace", Quantity = 2 } } } }
            });

            string json = request.SerializeJson();
            Console.WriteLine(json);
            PrescriptionModuleRequest back = json.DeserializeRequestJson();
            Console.WriteLine("Read back: mode {0}, operator {1} {2}, endpoint {3}", back.Mode, back.Operator.Name, back.Operator.Surname, back.Setting.EndpointAddress);
            foreach (PrescriptionsRequest r in back.Requests)
            {
                foreach (Prescription p in r.Prescriptions)
                {
                    foreach (Exam e in p.Exams)
                    {
                        Console.WriteLine("  {0} {1} {2}: {3} x{4}", r.RequestId, r.Patient.Name, r.Patient.Surname, e.Description, e.Quantity);
                    }
                }
            }

            string responseJson = @"{""Result"":false,
                ""OperationError"":{""Code"":""E01"",""Message"":""Prescrizione rifiutata""},
                ""Warnings"":[{""Code"":""W01"",""Description"":""Servizio lento""}],
                ""PrescriptionsResponses"":[{""ResponseId"":""R1"",""Prescriptions"":[{""Result"":false,
                    ""PrescriptionErrors"":[{""Code"":""E10"",""FieldName"":""ExamId"",""FieldValue"":""89.7""}],
                    ""PrescriptionWarnings"":[{""Code"":""W20"",""Description"":""Nota mancante""}]}]}]}";
            // Malformed text is logged and rethrown, and the literal null reads back as null, so
            // the member accesses below rely on this literal being well-formed.
            PrescriptionModuleResponse response = responseJson.DeserializeResponseJson();
            Console.WriteLine("Response result {0}, error {1}: {2}", response.Result, response.OperationError.Code, response.OperationError.Message);
            // Seeded with the top-level warnings, so the order is W01, then E10 and W20 from R1's
            // one prescription.
            var reports = new List<PrescriptionError>(response.Warnings);
            foreach (PrescriptionsResponse pr in response.PrescriptionsResponses)
            {
                foreach (PrescriptionResult result in pr.Prescriptions)
                {
                    // PrescriptionErrors reads back as null when the JSON leaves it out, unlike
                    // PrescriptionWarnings, which reads back empty, so this relies on the literal
                    // listing it.
                    reports.AddRange(result.PrescriptionErrors);
                    reports.AddRange(result.PrescriptionWarnings);
                }
            }
            foreach (PrescriptionError report in reports)
            {
                // Blocking is true for errors and false for warnings. ToDebugString already ends
                // each field with a newline and is empty when no field is set.
                Console.Write("Blocking {0}\n{1}", report.Blocking, report.ToDebugString());
            }
        }
    }
}
