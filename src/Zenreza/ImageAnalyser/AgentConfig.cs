/*
 * Plain settable holder for minimum and maximum hue, saturation and luminance limits plus one
 * threshold, all floats defaulting to zero.
 */
namespace Zenreza.ImageAnalyser
{
    public class AgentConfig
    {
        public float Hue_max { get; set; }
        public float Hue_min { get; set; }
        public float Sat_max { get; set; }
        public float Sat_min { get; set; }
        public float Lumi_max { get; set; }
        public float Lumi_min { get; set; }
        public float Threshold { get; set; }
    }
}
