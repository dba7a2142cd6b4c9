/*
 * Flat set of lowercase string fields for a case. yearofbirth is a string, so no numeric or range
 * check applies to it.
 */
namespace Solrotia.Cognitec.Core.Models
{
    public class InsertCaseModel
    {
        public string pid { get; set; }
        public string name { get; set; }
        public string gender { get; set; }
        public string yearofbirth { get; set; }
        public string ethnicity { get; set; }
        public string customername { get; set; }
        public string customerid { get; set; }
        public string gallery { get; set; }
    }
}
