/*
 * Holds one exam line of a prescription: its identifier, description, notes and conditions, plus a
 * quantity.
 */
namespace PrescriptionHelper.Models
{
    public class Exam
    {
        public string Description { get; set; }
        public string ExamId { get; set; }
        public string Note { get; set; }
        public string MEFNote { get; set; }
        public string ConditionsOfDeliverability { get; set; }
        public string Appropriateness { get; set; }
        public string Pathology { get; set; }
        /// <summary>
        /// Starts at 1, so an exam read from JSON that has no quantity still counts once.
        /// </summary>
        public int Quantity { get; set; } = 1;
    }
}
