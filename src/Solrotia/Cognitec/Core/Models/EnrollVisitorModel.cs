/*
 * Data shapes for enrolling a person. EnrollVisitorModel nests a face, which holds a confidence
 * plus left and right Eye points, alongside its string fields. EnrollUserModel carries only Image,
 * UserID and Name, in PascalCase. Nothing validates the inputs, and face stays null unless set.
 */
namespace Solrotia.Cognitec.Core.Models
{
    public class Eye
    {
        public double x { get; set; }
        public double y { get; set; }
    }

    public class face
    {
        public double confidence { get; set; }
        public Eye left { get; set; }
        public Eye right { get; set; }
    }

    public class EnrollUserModel
    {
        public string Image { get; set; }
        public string UserID { get; set; }
        public string Name { get; set; }
    }
    public class EnrollVisitorModel
    {
        public string image { get; set; }
        public string name { get; set; }
        public string contactNumber { get; set; }
        public string idNumber { get; set; }
        public string enrolledBy { get; set; }
        public string gps { get; set; }
        public face face { get; set; }
        /// <summary>
        /// verifydha is a plain bool, so it reads as false whenever it is not set.
        /// </summary>
        public bool verifydha { get; set; }
        public string deviceid { get; set; }
        public string customernumber { get; set; }
    }
}
