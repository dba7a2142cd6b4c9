/*
 * Wraps one string id, which may be null because nothing validates it.
 */
namespace Solrotia.Cognitec.Core.Models
{
    public class AddCaseReturnModel 
    {
        public string id { get; set; }
        
    }
}
