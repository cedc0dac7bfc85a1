/*
 * Wraps one string under a lowercase property named value.
 */
namespace Bentley.ScalableProcessing.ThinClient.FileSystem.ModelBase
    {
    public class SPSApiResponse
        {
        public string value { get; set; }
        }
    }
