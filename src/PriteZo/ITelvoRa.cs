using Solrotia.Cognitec.Core.Models;
using PriteZo.Models;
using static System.Net.Mime.MediaTypeNames;

namespace PriteZo
{

    /// <summary>
    /// Contract for a client of a face recognition service, covering cases, their records and
    /// portraits, enrolment, sync and matching. Almost every operation comes in two overloads, one
    /// without and one with a CancellationToken, so an implementer must keep each pair doing the
    /// same request. Every call except ReturnbearertokenAsync takes the authorization string, the
    /// bearer token, so that token has to be fetched before any other call can be made.
    /// </summary>
    public interface ITelvoRa
    {

        ///<summary>
        ///Case Properties
        ///</summary>
        System.Threading.Tasks.Task<CasePropertiesResultsExample> CasePropertiesAsync(string authorization);


        ///<summary>
        ///Case Properties
        ///</summary>
        System.Threading.Tasks.Task<CasePropertiesResultsExample> CasePropertiesAsync(string authorization, System.Threading.CancellationToken cancellationToken);


        ///<summary>
        ///Enroll Case
        ///</summary>
        System.Threading.Tasks.Task CaseEnrollmentAsync(string case_id, string authorization);


        ///<summary>
        ///Enroll Case
        ///</summary>
        System.Threading.Tasks.Task CaseEnrollmentAsync(string case_id, string authorization, System.Threading.CancellationToken cancellationToken);

        ///<summary>
        ///Add Portrait to Case
        ///</summary>
        System.Threading.Tasks.Task<Solrotia.Cognitec.Core.Models.AddPortrtaitToCaseModel> AddPortrtaitToCaseAsync(string case_id, byte[] image, Solrotia.Cognitec.Core.Models.face face, string authorization);

        ///<summary>
        ///Add Portrait to Case
        ///</summary>
        System.Threading.Tasks.Task<Solrotia.Cognitec.Core.Models.AddPortrtaitToCaseModel> AddPortrtaitToCaseAsync(string case_id, byte[] image, Solrotia.Cognitec.Core.Models.face face, string authorization, System.Threading.CancellationToken cancellationToken);

        ///<summary>
        ///Retrieve Portrait ids of a case
        ///</summary>
        System.Threading.Tasks.Task<ExamplePortraitIdsOfACaseResponse> RetrievePortraitIdsOfACaseAsync(string case_id, string authorization);


        ///<summary>
        ///Retrieve Portrait ids of a case
        ///</summary>
        System.Threading.Tasks.Task<ExamplePortraitIdsOfACaseResponse> RetrievePortraitIdsOfACaseAsync(string case_id, string authorization, System.Threading.CancellationToken cancellationToken);

        ///<summary>
        ///Create FIR from a case
        ///</summary>
        System.Threading.Tasks.Task CreateFIRFromACaseAsync(string case_id, string authorisation);

        ///<summary>
        ///Create FIR from a case
        ///</summary>
        System.Threading.Tasks.Task CreateFIRFromACaseAsync(string case_id, string authorisation, System.Threading.CancellationToken cancellationToken);

        ///<summary>
        ///One 2 Many
        ///</summary>
        System.Threading.Tasks.Task<Solrotia.Cognitec.Core.Models.IdentifyReturnModel> IdentifyAsync(string authorization, byte[] image);

        ///<summary>
        ///One 2 Many
        ///</summary>
        System.Threading.Tasks.Task<Solrotia.Cognitec.Core.Models.IdentifyReturnModel> IdentifyAsync(string authorization, byte[] image, System.Threading.CancellationToken cancellationToken);

        ///<summary>
        ///Assess Portrait Characteristics of an image
        ///</summary>
        System.Threading.Tasks.Task<PriteZo.Models.PortraitAssessmentResult> AssessPortraitCharacteristicsOfaPortraitAsync(string authorization, byte[] image);

        ///<summary>
        ///Assess Portrait Characteristics of an image
        ///</summary>
        System.Threading.Tasks.Task<PriteZo.Models.PortraitAssessmentResult> AssessPortraitCharacteristicsOfaPortraitAsync(string authorization, byte[] image, System.Threading.CancellationToken cancellationToken);

        ///<summary>
        ///One to One
        ///</summary>
        System.Threading.Tasks.Task<Solrotia.Cognitec.Core.Models.OneToOneMatchModel> OneToOneMatchAsync(byte[] image1, byte[] image2, string authorisation);

        ///<summary>
        ///One to One
        ///</summary>
        System.Threading.Tasks.Task<Solrotia.Cognitec.Core.Models.OneToOneMatchModel> OneToOneMatchAsync(byte[] image1, byte[] image2, string authorisation, System.Threading.CancellationToken cancellationToken);

        ///<summary>
        ///Return bearer token
        ///</summary>
        System.Threading.Tasks.Task<ExampleBearerTokenResponse> ReturnbearertokenAsync();


        ///<summary>
        ///Get recent case
        ///</summary>
        System.Threading.Tasks.Task<GetRecentCaseSuccessfullResponse> GetRecentCaseAsync(string authorization, GetRecentCase GetRecentCase);


        ///<summary>
        ///Get recent case
        ///</summary>
        System.Threading.Tasks.Task<GetRecentCaseSuccessfullResponse> GetRecentCaseAsync(string authorization, GetRecentCase GetRecentCase, System.Threading.CancellationToken cancellationToken);

        ///<summary>
        ///Verify portrait against a case
        ///</summary>
        System.Threading.Tasks.Task VerifyportraitagainstacaseAsync(string authorization, object body);


        ///<summary>
        ///Verify portrait against a case
        ///</summary>
        System.Threading.Tasks.Task VerifyportraitagainstacaseAsync(string authorization, object body, System.Threading.CancellationToken cancellationToken);

        ///<summary>
        ///Case Sync
        ///</summary>
        System.Threading.Tasks.Task CaseSyncAsync(string authorization);


        ///<summary>
        ///Case Sync
        ///</summary>
        System.Threading.Tasks.Task CaseSyncAsync(string authorization, System.Threading.CancellationToken cancellationToken);

        ///<summary>
        ///Add a Case
        ///</summary>
        System.Threading.Tasks.Task<Solrotia.Cognitec.Core.Models.AddCaseReturnModel> AddCaseAsync(string authorization, Solrotia.Cognitec.Core.Models.InsertCaseModel model);

        ///<summary>
        ///Add a Case
        ///</summary>
        System.Threading.Tasks.Task<Solrotia.Cognitec.Core.Models.AddCaseReturnModel> AddCaseAsync(string authorization, Solrotia.Cognitec.Core.Models.InsertCaseModel model, System.Threading.CancellationToken cancellationToken);

        ///<summary>
        ///Add a Case
        ///</summary>
        System.Threading.Tasks.Task<Solrotia.Cognitec.Core.Models.AddCaseReturnModel> AddCasewithIDAsync(string authorization, Solrotia.Cognitec.Core.Models.InsertCaseModel model, string caseid);

        ///<summary>
        ///One 2 Many - SQL Condition
        ///</summary>
        System.Threading.Tasks.Task<Solrotia.Cognitec.Core.Models.IdentifyReturnModel> IdentifyOneToManySqlConditionAsync(string authorization, string sql, byte[] image);

        ///<summary>
        ///One 2 Many - SQL Condition
        ///</summary>
        System.Threading.Tasks.Task<Solrotia.Cognitec.Core.Models.IdentifyReturnModel> IdentifyOneToManySqlConditionAsync(string authorization, string sql, byte[] image, System.Threading.CancellationToken cancellationToken);

        ///<summary>
        ///Update a case
        ///</summary>
        System.Threading.Tasks.Task UpdateCaseAsync(string case_id, string authorization);

        ///<summary>
        ///Update a case
        ///</summary>
        System.Threading.Tasks.Task UpdateCaseAsync(string case_id, string authorization, System.Threading.CancellationToken cancellationToken);

        ///<summary>
        ///Retrieve case properties
        ///</summary>
        System.Threading.Tasks.Task<ExampleCasePropertiesOfCase_id> RetrieveCasePropertiesAsync(string case_id, string authorization);


        ///<summary>
        ///Retrieve case properties
        ///</summary>
        System.Threading.Tasks.Task<ExampleCasePropertiesOfCase_id> RetrieveCasePropertiesAsync(string case_id, string authorization, System.Threading.CancellationToken cancellationToken);
        
        ///<summary>
        ///Get a Portrait of a Case using Portrait ID
        ///</summary>
        System.Threading.Tasks.Task<PortraitResult> GetPortraitByCaseIDAsync(string case_id, string portrait_id, string authorization);

        ///<summary>
        ///Get a Portrait of a Case using Portrait ID
        ///</summary>
        System.Threading.Tasks.Task<PortraitResult> GetPortraitByCaseIDAsync(string case_id, string portrait_id, string authorization, System.Threading.CancellationToken cancellationToken);
        

        ///<summary>
        ///Add a record
        ///</summary>
        System.Threading.Tasks.Task<Solrotia.Cognitec.Core.Models.RecordReturnModel> InsertRecordAsync(Solrotia.Cognitec.Core.Models.InsertRecordModel model, string authorization);


        ///<summary>
        ///Add a record
        ///</summary>
        System.Threading.Tasks.Task<Solrotia.Cognitec.Core.Models.RecordReturnModel> InsertRecordAsync(Solrotia.Cognitec.Core.Models.InsertRecordModel model, string authorization, System.Threading.CancellationToken cancellationToken);

        ///<summary>
        ///Update a record
        ///</summary>
        System.Threading.Tasks.Task<Solrotia.Cognitec.Core.Models.RecordReturnModel> UpdateRecordAsync(Solrotia.Cognitec.Core.Models.UpdateRecordModel model, string authorization);


        ///<summary>
        ///Update a record
        ///</summary>
        System.Threading.Tasks.Task<Solrotia.Cognitec.Core.Models.RecordReturnModel> UpdateRecordAsync(Solrotia.Cognitec.Core.Models.UpdateRecordModel model, string authorization, System.Threading.CancellationToken cancellationToken);


        ///<summary>
        ///Returns a Case
        ///</summary>
        System.Threading.Tasks.Task<Solrotia.Cognitec.Core.Models.Record> CheckRecordAsync(string caseid, string authorization);


        ///<summary>
        ///Returns a Case
        ///</summary>
        System.Threading.Tasks.Task<Solrotia.Cognitec.Core.Models.Record> CheckRecordAsync(string case_id, string authorization, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// Like ReturnbearertokenAsync and AddCasewithIDAsync, this has no CancellationToken
        /// overload, and it alone lacks the Async suffix, though it still returns a task. Its
        /// parameters run authorization first and case id second, the reverse of most case calls
        /// here, so callers passing two strings must take care not to swap them. The bool result
        /// reports the outcome of the deletion.
        /// </summary>
        System.Threading.Tasks.Task<bool> DeleteCase(string authorization, string caseid);
    }

}
