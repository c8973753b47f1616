/*
 * Checks the JSON extension methods on the request, response and settings models. The tests cover
 * whether round trips keep values, that enums are written as integers, and which defaults fill
 * members left out of the input. They also cover how Blocking, ToDebugString, malformed input and
 * the literal null behave. Each test builds models or raw JSON and asserts on the text written or
 * the objects read back.
 */
using System.Linq;
using System.Text;
using log4net.Appender;
using log4net.Config;
using log4net.Core;
using log4net;
using Newtonsoft.Json;
using PrescriptionHelper.Models;
using PrescriptionHelper.Models.Extensions;
using Xunit;

namespace PrescriptionHelper.Models.Tests
{
    public class JsonTests
    {
        [Fact]
        public void RequestSurvivesRoundTripWithEnumsAsIntegers()
        {
            var request = new PrescriptionModuleRequest
            {
                Mode = RequestType.GUI,
                Setting = new Settings { EndpointAddress = "http://localhost/rx", TimeoutInSeconds = 7 },
                Operator = new Operator { Name = "Mario", Surname = "Rossi" }
            };
            request.Requests.Add(new PrescriptionsRequest { RequestId = "A", Patient = new Patient { Name = "Anna", Sex = Sex.Female } });
            request.Requests.Add(new PrescriptionsRequest
            {
                RequestId = "B",
                Prescriptions = { new Prescription { PriorityClass = PriorityClass.Breve, EnableDowngrade = false, Exams = { new Exam { ExamId = "89.7", Quantity = 3 } } } }
            });

            string json = request.SerializeJson();
            // GUI and Breve are each written as the integer 1, not by name, so renumbering these
            // enum members would change the JSON.
            Assert.Contains("\"Mode\":1", json);
            Assert.Contains("\"PriorityClass\":1", json);

            PrescriptionModuleRequest back = json.DeserializeRequestJson();
            Assert.Equal(RequestType.GUI, back.Mode);
            Assert.Equal("http://localhost/rx", back.Setting.EndpointAddress);
            Assert.Equal(7, back.Setting.TimeoutInSeconds);
            Assert.Equal("Rossi", back.Operator.Surname);
            Assert.Equal(new[] { "A", "B" }, back.Requests.Select(r => r.RequestId));
            Assert.Equal(Sex.Female, back.Requests[0].Patient.Sex);
            Prescription prescription = back.Requests[1].Prescriptions.Single();
            Assert.Equal(PriorityClass.Breve, prescription.PriorityClass);
            // EnableDowngrade defaults to true, so a false coming back shows the value was written
            // and read rather than filled in.
            Assert.False(prescription.EnableDowngrade);
            Assert.Equal(3, prescription.Exams.Single().Quantity);
        }

        [Fact]
        public void RequestWithMembersLeftOutReadsBackTheDefaults()
        {
            // Each level is present but empty, so every value checked below comes from the models'
            // defaults rather than the input.
            PrescriptionModuleRequest back = "{\"Requests\":[{\"Prescriptions\":[{\"Exams\":[{}]}]}]}".DeserializeRequestJson();

            Assert.NotNull(back.Setting);
            Assert.NotNull(back.Operator);
            Assert.Equal(RequestType.WS, back.Mode);
            Prescription prescription = back.Requests.Single().Prescriptions.Single();
            Assert.True(prescription.EnableDowngrade);
            Assert.Equal("Aggiunta esami", prescription.DiagnosticQuestion);
            // PrescriptionType and PriorityClass have no default, unlike EnableDowngrade and
            // DiagnosticQuestion.
            Assert.Null(prescription.PrescriptionType);
            Assert.Null(prescription.PriorityClass);
            Assert.Equal(1, prescription.Exams.Single().Quantity);
            // Even a bare object yields a non-null Requests list, so callers may loop over or add
            // to it without a check.
            Assert.NotNull("{}".DeserializeRequestJson().Requests);
        }

        [Fact]
        public void ResponseSurvivesRoundTripAndBlockingFollowsTheListType()
        {
            var result = new PrescriptionResult
            {
                NRE = "NRE1",
                Status = PrescriptionStatus.Emitted,
                PrescriptionErrors = new() { new PrescriptionError { Code = "E1" } },
                PrescriptionWarnings = { new PrescriptionWarning { Code = "W2" } },
                ErogationData = new ErogationData { ErogationClinics = new() { new ErogationClinic { ExamCode = "89.7", ClinicType = "AMB" } } }
            };
            var response = new PrescriptionModuleResponse
            {
                OperationError = new OperationError { Code = "OP", Message = "failed" },
                Warnings = { new PrescriptionWarning { Code = "W0" } },
                PrescriptionsResponses = { new PrescriptionsResponse { ResponseId = "A", Prescriptions = { result } } }
            };

            string json = response.SerializeJson();
            // Blocking is written first and follows the list the item sits in: true under
            // PrescriptionErrors, false under PrescriptionWarnings.
            Assert.Contains("{\"Blocking\":true,\"Code\":\"E1\"", json);
            Assert.Contains("{\"Blocking\":false,\"Code\":\"W2\"", json);

            // Every false Blocking becomes true before reading, so the false values checked below
            // show Blocking on read also comes from the item's type, not the JSON.
            PrescriptionModuleResponse back = json.Replace("\"Blocking\":false", "\"Blocking\":true").DeserializeResponseJson();
            Assert.Equal("failed", back.OperationError.Message);
            Assert.False(back.Warnings.Single().Blocking);
            PrescriptionResult backResult = back.PrescriptionsResponses.Single().Prescriptions.Single();
            Assert.Equal(PrescriptionStatus.Emitted, backResult.Status);
            Assert.Equal("NRE1", backResult.NRE);
            Assert.True(backResult.PrescriptionErrors.Single().Blocking);
            Assert.Equal("W2", backResult.PrescriptionWarnings.Single().Code);
            Assert.False(backResult.PrescriptionWarnings.Single().Blocking);
            Assert.Equal("AMB", backResult.ErogationData.ErogationClinics.Single().ClinicType);

            PrescriptionResult bare = "{\"PrescriptionsResponses\":[{\"Prescriptions\":[{}]}]}".DeserializeResponseJson().PrescriptionsResponses.Single().Prescriptions.Single();
            Assert.Null(bare.PrescriptionErrors);
            Assert.Empty(bare.PrescriptionWarnings);
        }

        [Fact]
        public void SettingsSurviveRoundTripAndDefaultWhenLeftOut()
        {
            var settings = new Settings { EndpointAddress = "http://localhost/rx", ApplicationId = "app", TimeoutInSeconds = 9, EnableTranscode = true, GenerateReminder = true };

            Settings back = settings.SerializeJson().DeserializeJson();
            Assert.Equal("http://localhost/rx", back.EndpointAddress);
            Assert.Equal("app", back.ApplicationId);
            Assert.Equal(9, back.TimeoutInSeconds);
            Assert.True(back.EnableTranscode);
            Assert.False(back.PrintRUR);
            Assert.True(back.GenerateReminder);

            Settings bare = "{}".DeserializeJson();
            // A missing TimeoutInSeconds reads back as 1 and Encoding as UTF-8.
            Assert.Equal(1, bare.TimeoutInSeconds);
            Assert.Equal(Encoding.UTF8, bare.Encoding);
        }

        [Fact]
        public void ToDebugStringListsOnlyTheFieldsSet()
        {
            var error = new PrescriptionWarning { Code = "W1", FieldValue = "x", InputObjectReference = "" };

            // Only fields with a non-empty value appear, each as name, colon, value and newline.
            // The empty InputObjectReference is skipped, and an item with nothing set gives an
            // empty string.
            Assert.Equal("Code: W1\nFieldValue: x\n", error.ToDebugString());
            Assert.Equal(string.Empty, new PrescriptionError().ToDebugString());
        }

        [Fact]
        public void MalformedJsonIsLoggedAndRethrownAndNullReadsAsNull()
        {
            var appender = new MemoryAppender();
            // Attaches the memory appender to the log4net repository of the models' assembly, so
            // events logged by the deserializer are captured here.
            BasicConfigurator.Configure(LogManager.GetRepository(typeof(Settings).Assembly), appender);

            // The bad token x makes the reader throw. The exception is logged once at Error, with
            // the exception itself as the message object, and still reaches the caller.
            Assert.Throws<JsonReaderException>(() => "{\"Mode\": x}".DeserializeRequestJson());
            LoggingEvent logged = appender.GetEvents().Single();
            Assert.Equal(Level.Error, logged.Level);
            Assert.IsType<JsonReaderException>(logged.MessageObject);

            // The JSON literal null reads back as null from all three deserializers instead of
            // throwing.
            Assert.Null("null".DeserializeRequestJson());
            Assert.Null("null".DeserializeResponseJson());
            Assert.Null("null".DeserializeJson());
        }
    }
}
