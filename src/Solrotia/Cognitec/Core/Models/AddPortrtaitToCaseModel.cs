/*
 * Holds only a portrait_id string; a null value is not rejected here.
 */
namespace Solrotia.Cognitec.Core.Models
{
    public class AddPortrtaitToCaseModel
    {
        public string portrait_id { get; set; }
    }
}
