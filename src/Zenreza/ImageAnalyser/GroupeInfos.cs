/*
 * Plain container grouping integer per-channel bounds and averages, integer pairwise
 * channel-difference values with their own bounds, double HSL bounds and averages, and a counter.
 * It does no computation, so callers must fill and update every field themselves.
 */
namespace Zenreza.ImageAnalyser
{
    public class GroupeInfos
    {
        //Couleur
        public int Red_med_max { get; set; }
        public int Red_med_min { get; set; }
        public int Red_moyen { get; set; }

        public int Green_med_max { get; set; }
        public int Green_med_min { get; set; }
        public int Green_moyen { get; set; }

        public int Blue_med_max { get; set; }
        public int Blue_med_min { get; set; }
        public int Blue_moyen { get; set; }

        //Difference de Couleur
        public int R_G { get; set; }
        /// <summary>
        /// Each difference pair carries its own max and min. Being int, these can hold negative
        /// differences.
        /// </summary>
        public int R_G_max { get; set; }
        public int R_G_min { get; set; }

        public int R_B { get; set; }
        public int R_B_max { get; set; }
        public int R_B_min { get; set; }

        public int G_B { get; set; }
        public int G_B_max { get; set; }
        public int G_B_min { get; set; }

        //HSL
        public double Hue_Moyen { get; set; }
        /// <summary>
        /// HSL fields are double, whereas the matching limits in AgentConfig are float.
        /// </summary>
        public double Hue_max { get; set; }
        public double Hue_min { get; set; }

        public double Sat_Moyen { get; set; }
        public double Sat_max { get; set; }
        public double Sat_min { get; set; }

        public double Lumi_Moyen { get; set; }
        public double Lumi_max { get; set; }
        public double Lumi_min { get; set; }

        /// <summary>
        /// Only count is set explicitly. Every other field starts at zero, including the min
        /// fields.
        /// </summary>
        public int count { get; set; }

        public GroupeInfos()
        {
            this.count = 0;
        }
    }
}
