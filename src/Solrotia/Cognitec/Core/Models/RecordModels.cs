/*
 * Result and request shapes for handling records. OneToOneMatchModel reports a comparison of two
 * portraits, each described by its own class, together with a score and verified and enrolled
 * flags. Record is a flat row of mostly strings with a few object-typed members. The small return,
 * update and verify types each carry a single request or reply. None of the types has logic, so
 * strings and objects default to null and value types to false or zero.
 */
using System.Collections.Generic;

namespace Solrotia.Cognitec.Core.Models
{
    /// <summary>
    /// ProcessedPortrait0 and ProcessedPortrait1 match member for member but are distinct types, so
    /// one cannot be assigned to the other. Unlike ProcessedPortrait, both add an int id.
    /// </summary>
    public class ProcessedPortrait0 
    {
        public Face face { get; set; }
        public bool sample_rejected { get; set; }
        public List<object> rejection_reason { get; set; }
        public int id { get; set; }
        public bool face_found { get; set; }
    }

    public class ProcessedPortrait1 
    {
        public Face face { get; set; }
        public bool sample_rejected { get; set; }
        public List<object> rejection_reason { get; set; }
        public int id { get; set; }
        public bool face_found { get; set; }
    }

    public class OneToOneMatchModel
    {
        public ProcessedPortrait0 processed_portrait0 { get; set; }
        public bool verified { get; set; }
        public double score { get; set; }
        public bool enrolled { get; set; }
        public string transaction_id { get; set; }
        public ProcessedPortrait1 processed_portrait1 { get; set; }
    }

    /// <summary>
    /// RecordDate, CheckInTime and CheckOutTime are strings. FirstName, SecondName, LastName,
    /// VehicleReg and ImageRef are typed as object, so callers must parse or type-check them before
    /// use.
    /// </summary>
    public class Record
    {
        public string CaseID { get; set; }
        public string PID { get; set; }
        public string Name { get; set; }
        public string RecordDate { get; set; }
        public string CheckInTime { get; set; }
        public string CheckOutTime { get; set; }
        public string Gallery { get; set; }
        public object FirstName { get; set; }
        public object SecondName { get; set; }
        public object LastName { get; set; }
        public string ContactNumber { get; set; }
        public string CustomerName { get; set; }
        public string RecordedByUser { get; set; }
        public string CustomerID { get; set; }
        public string DeviseID { get; set; }
        public string GPS { get; set; }
        public string KeepCase { get; set; }
        public string VisitorFrom { get; set; }
        public string Visiting { get; set; }
        public object VehicleReg { get; set; }
        public object ImageRef { get; set; }
        public string CovidExposure { get; set; }
        public string CovidSymptoms { get; set; }
        public string Temperature { get; set; }
        public string RecordID { get; set; }
    }
    public class RecordReturnModel 
    {
        public string message { get; set; }
        public string token { get; set; }
        public string result { get; set; }
    }
    public class UpdateRecordModel 
    {
        public string case_id { get; set; }
        public string checkout { get; set; }
    }
    public class VerifyEnrollModel
    {
        public string idnumber { get; set; }
        public string contactnumber { get; set; }
    }
    public class VerifyEnrollReturnModel
    {
        public string message { get; set; }
        public bool success { get; set; }
    }
}
