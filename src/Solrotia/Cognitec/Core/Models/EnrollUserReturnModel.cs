/*
 * Pairs a success flag with a message and a caseid; caseid stays null unless set.
 */
namespace Solrotia.Cognitec.Core.Models
{
    public class EnrollUserReturnModel 
    {
        public string message { get; set; }
        public bool success { get; set; }
        public string caseid { get; set; }
       
    }
    
}
