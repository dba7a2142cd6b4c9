/*
 * Flat record made up only of string fields, including dates, flags and photo data, with no
 * parsing or validation; every member defaults to null. Naming mixes PascalCase with camelCase
 * (idCardDate, idBookDate), so a case-sensitive name mapping needs those two keys spelled exactly
 * that way.
 */
namespace Solrotia.TNA.Backend.DataStore
{
    public class DHARecord
    {

        public string TranNo { get; set; }
        public string IDN { get; set; }
        public string Name { get; set; }
        public string Surname { get; set; }
        public string MaidenName { get; set; }
        public string SmartCardIssued { get; set; }
        public string IDIssueDate { get; set; }
        public string idCardDate { get; set; }
        public string idBookDate { get; set; }
        public string IDSeqNo { get; set; }
        public string DeadIndicator { get; set; }
        public string IDNBlocked { get; set; }
        public string DateOfDeath { get; set; }
        public string MaritalStatus { get; set; }
        public string DateOfMarriage { get; set; }
        public string Photo { get; set; }
        public string PhotoJPG { get; set; }
        public string OnHANIS { get; set; }
        public string OnNPR { get; set; }
        public string BirthPlaceCountryCode { get; set; }
        public string BirthPlace { get; set; }
        /// <summary>
        /// Error is stored like any other field; setting it does not stop or clear the other
        /// fields.
        /// </summary>
        public string Error { get; set; }
    }
}
