/*
 * Builds a colour profile from a folder of bitmap images and scores other images against it. The
 * constructor that takes a path lists the .bmp files and builds an ImageInfos for each. It folds
 * them through GetMaxMinMoyFromList into a GroupeInfos holding the minimum, maximum and average of
 * each characteristic, and stores that in Infos. The scoring methods and GetCoefCorelation read
 * Infos, so it must be filled, by that constructor or by assignment, before they are called. Each
 * scoring method compares an image's hue, saturation, luminosity, their sum, channel medians or
 * channel differences with the profile and combines the sub-scores using the Coef_ weights.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace Zenreza.ImageAnalyser
{ 
    /// <summary>
    /// Holds one image type's profile (Infos), the scoring weights and the derived H1 to I3 values.
    /// Scores computed from an empty Infos compare against unfilled ranges.
    /// </summary>
    public class ImagesType
    {
        ///<summary> liste les noms des fichiers d'un répertoire</summary>
        private List<string> listNomfichiers(string repertoire,string filtre)
        {
            // Returns bare file names, not full paths, so the caller must join each name back onto
            // the folder before opening it.
            List<string> listnomfichier = new List<string>();
            // GetFiles searches this folder only, not subfolders, and does not guarantee an order.
            // Order does not matter here because only minima, maxima and sums are taken from the
            // files.
            string[] listfichiers = Directory.GetFiles(repertoire, filtre);
            FileInfo unFichier; string NomFichier;
            foreach (string path in listfichiers)
            {
                unFichier = new FileInfo(path);
                NomFichier = unFichier.Name;
                listnomfichier.Add(NomFichier);
            }
            return listnomfichier;
        }

        ///<summary> Retourn la valeur max et min de chaque caractéristique de la liste 
        ///  ex: Hue le + grand = 0.4, Hue le plus faible = 0.1...</summary>
        private GroupeInfos GetMaxMinMoyFromList(List<ImageInfos> list_infos)
        {
            GroupeInfos groupe_infos = new GroupeInfos();
            // The max fields start at 0 and the min fields at a high starting value, so the first
            // image replaces them. A hue below 500, or a saturation or luminosity below 1, lowers
            // the matching min. The channel-median and difference bounds are not seeded here and
            // keep whatever GroupeInfos starts them at.
            groupe_infos.Hue_max = 0.0;
            groupe_infos.Hue_min = 500.0;
            groupe_infos.Sat_max = 0.0;
            groupe_infos.Sat_min = 1.0;
            groupe_infos.Lumi_max = 0.0;
            groupe_infos.Lumi_min = 1.0;

            // A single pass updates every bound and adds to the sums for the averages together, so
            // each image is read once.
            for (int i = 0; i < list_infos.Count; i++)
            {
                if (groupe_infos.Hue_max < list_infos[i].Hue)
                {
                    groupe_infos.Hue_max = list_infos[i].Hue;
                }
                if (groupe_infos.Hue_min > list_infos[i].Hue)
                {
                    groupe_infos.Hue_min = list_infos[i].Hue;
                }
                if (groupe_infos.Sat_max < list_infos[i].Sat)
                {
                    groupe_infos.Sat_max = list_infos[i].Sat;
                }
                if (groupe_infos.Sat_min > list_infos[i].Sat)
                {
                    groupe_infos.Sat_min = list_infos[i].Sat;
                }
                if (groupe_infos.Lumi_max < list_infos[i].Lumi)
                {
                    groupe_infos.Lumi_max = list_infos[i].Lumi;
                }
                if (groupe_infos.Lumi_min > list_infos[i].Lumi)
                {
                    groupe_infos.Lumi_min = list_infos[i].Lumi;
                }
                if (groupe_infos.Red_med_max < list_infos[i].Red.median)
                {
                    groupe_infos.Red_med_max = list_infos[i].Red.median;
                }
                if (groupe_infos.Red_med_min > list_infos[i].Red.median)
                {
                    groupe_infos.Red_med_min = list_infos[i].Red.median;
                }
                if (groupe_infos.Green_med_max < list_infos[i].Green.median)
                {
                    groupe_infos.Green_med_max = list_infos[i].Green.median;
                }
                if (groupe_infos.Green_med_min > list_infos[i].Green.median)
                {
                    groupe_infos.Green_med_min = list_infos[i].Green.median;
                }
                if (groupe_infos.Blue_med_max < list_infos[i].Blue.median)
                {
                    groupe_infos.Blue_med_max = list_infos[i].Blue.median;
                }
                if (groupe_infos.Blue_med_min > list_infos[i].Blue.median)
                {
                    groupe_infos.Blue_med_min = list_infos[i].Blue.median;
                }

                // The pairwise channel differences are recomputed for each image from its medians.
                // For example, medians R 180, G 140 and B 90 give R_G 40, R_B 90 and G_B 50. Their
                // bounds and averages are tracked like the other characteristics and feed the
                // range tests of the scoring methods.
                int R_G, R_B, G_B;
                R_G = list_infos[i].Red.median - list_infos[i].Green.median;
                R_B = list_infos[i].Red.median - list_infos[i].Blue.median;
                G_B = list_infos[i].Green.median - list_infos[i].Blue.median;

                if (groupe_infos.R_G_max < R_G)
                {
                    groupe_infos.R_G_max = R_G;
                }
                if (groupe_infos.R_G_min > R_G)
                {
                    groupe_infos.R_G_min = R_G;
                }
                if (groupe_infos.R_B_max < R_B)
                {
                    groupe_infos.R_B_max = R_B;
                }
                if (groupe_infos.R_B_min > R_B)
                {
                    groupe_infos.R_B_min = R_B;
                }
                if (groupe_infos.G_B_max < G_B)
                {
                    groupe_infos.G_B_max = G_B;
                }
                if (groupe_infos.G_B_min > G_B)
                {
                    groupe_infos.G_B_min = G_B;
                }

                // calcul des valeurs Moyenne
                groupe_infos.Hue_Moyen = groupe_infos.Hue_Moyen + list_infos[i].Hue;
                groupe_infos.Sat_Moyen = groupe_infos.Sat_Moyen + list_infos[i].Sat;
                groupe_infos.Lumi_Moyen = groupe_infos.Lumi_Moyen + list_infos[i].Lumi;
                groupe_infos.Red_moyen = groupe_infos.Red_moyen + list_infos[i].Red.median;
                groupe_infos.Green_moyen = groupe_infos.Green_moyen + list_infos[i].Green.median;
                groupe_infos.Blue_moyen = groupe_infos.Blue_moyen + list_infos[i].Blue.median;

                groupe_infos.R_G = groupe_infos.R_G + R_G;
                groupe_infos.R_B = groupe_infos.R_B + R_B;
                groupe_infos.G_B = groupe_infos.G_B + G_B;
                // At the end of the loop, count equals the list length and is the divisor of every
                // average below.
                groupe_infos.count += 1;
            }
            // Each average is its sum divided by count. For example, hues 0.2, 0.3 and 0.4 give a
            // Hue_Moyen of 0.3.
            groupe_infos.Hue_Moyen = groupe_infos.Hue_Moyen / groupe_infos.count;
            groupe_infos.Sat_Moyen = groupe_infos.Sat_Moyen / groupe_infos.count;
            groupe_infos.Lumi_Moyen = groupe_infos.Lumi_Moyen / groupe_infos.count;
            groupe_infos.Red_moyen = (int)(Math.Ceiling((float)(groupe_infos.Red_moyen / groupe_infos.count)));
            groupe_infos.Green_moyen = (int)(Math.Ceiling((float)(groupe_infos.Green_moyen / groupe_infos.count)));
            groupe_infos.Blue_moyen = (int)(Math.Ceiling((float)(groupe_infos.Blue_moyen / groupe_infos.count)));
            // The difference averages can be negative, because a difference is negative whenever
            // the second channel's median is the larger one.
            groupe_infos.R_G = groupe_infos.R_G / groupe_infos.count;
            groupe_infos.R_B = groupe_infos.R_B / groupe_infos.count;
            groupe_infos.G_B = groupe_infos.G_B / groupe_infos.count;
            return groupe_infos;
        }

        /// <summary> 
        /// Constructeur par défaut
        /// </summary>
        public ImagesType()
        {
            // Only the four HSL-based weights get 10. Coef_R_G, Coef_R_B and Coef_G_B stay at the
            // int default of 0, so the channel-difference terms add nothing to a score until they
            // are set. Name stays null.
            this.Infos = new GroupeInfos();
            this.AgentConf = new AgentConfig();
            this.Coef_Hue = 10;
            this.Coef_Lumi = 10;
            this.Coef_Sat = 10;
            this.Coef_SL = 10;
        }

        /// <summary> 
        /// Constructeur
        /// que calcul toutes les valeurs Infos 
        /// </summary>
        /// <param name="path_dossier">Dossier des images Safe à partir de quoi se bâtie les calcul de Infos</param>

        public ImagesType(string path_dossier)
        {
            // Uses the same defaults as the parameterless constructor. A folder that does not
            // exist leaves Infos as a new GroupeInfos rather than throwing.
            this.Infos = new GroupeInfos();
            this.AgentConf = new AgentConfig();
            this.Coef_Hue = 10;
            this.Coef_Lumi = 10;
            this.Coef_Sat = 10;
            this.Coef_SL = 10;

            if (Directory.Exists(path_dossier))
            {
                // Only files matching *.bmp directly in the folder are read. Each name is joined
                // back onto the folder with a backslash to open it.
                List<string> listnomfichier = listNomfichiers(path_dossier, "*.bmp");
                List<ImageInfos> List_ImageInfos = new List<ImageInfos>();

                foreach (string NomFichier in listnomfichier)
                {
                    // Each Bitmap is kept in use until its ImageInfos is built, then disposed, so
                    // the file is released at once.
                    using (Bitmap bmp_safe = new Bitmap(path_dossier + "\\" + NomFichier))
                    {
                        // ImageInfos reads its colour statistics from the bitmap while it is still
                        // open.
                        ImageInfos unImageInfos = new ImageInfos(bmp_safe);
                        List_ImageInfos.Add(unImageInfos);
                    }
                }

                // A folder with no bitmap leaves Infos empty, as a missing folder does, since
                // averaging an empty list divides by a count of zero.
                if (List_ImageInfos.Count > 0)
                    this.Infos = GetMaxMinMoyFromList(List_ImageInfos);
            }
        }

        /// <summary> 
        /// Nom d'un type d'image (corespond a la classe ... qui procration ...)
        /// </summary>
        public string Name { get; set; }

        /// <summary> 
        /// Moyennes, Min et Max des info de couleur de chaque images safes du type d'image (corespond a une classe de procration)
        /// </summary>

        public GroupeInfos Infos { get; set; }

        /// <summary> 
        /// Config du réseau de neuronnes d'un type d'image (corespond a la classe ... qui procration ...)
        /// </summary>
        public AgentConfig AgentConf { get; set; }

        public int IndexAgentConf { get; set; }

        //les coeficiants que chaque caracteristique sera multiplié pour calculer le score
        public int Coef_Hue {get;set;}
        public int Coef_Sat { get; set; }
        public int Coef_Lumi { get; set; }
        public int Coef_SL { get; set; }
        /// <summary>
        /// These three weigh the channel-difference sub-scores in GetImageScore(ImageInfos),
        /// GetImageScore_old and GetImageScore_old2. GetImageScore(Bitmap) does not use them.
        /// </summary>
        public int Coef_R_G { get; set; }
        public int Coef_R_B { get; set; }
        public int Coef_G_B {get; set;}
        
        // Valeur de H1,H2,H3, I3 suivant Kasmekar et Al.(2009)
        
        public int H1_max { get; set; }
        /// <summary>
        /// All eight values stay 0 until GetCoefCorelation runs. It fills the _max values from the
        /// per-channel maxima and the _med values from the per-channel averages.
        /// </summary>
        public int H1_med { get; set; }
        public int H2_max { get; set; }
        public int H2_med { get; set; }
        public float H3_max { get; set; }
        public float H3_med { get; set; }
        public float I3_max { get; set; }
        public float I3_med { get; set; }

        ///<summary> calcul la distance a laquel uneImageInfos est prescise de sa moyenne (par rapport à Max etMax et Min)</summary>
        public double GetImageScore(Bitmap bmp_safe)
        {
            // A value exactly equal to the average matches neither branch, so its sub-score stays
            // at the top score of 1.
            double s_hue = 1;
            double s_sat = 1;
            double s_lumi = 1;
            double s_SL = 1;
            // Unlike the other scoring methods, this overload takes a bitmap and computes its
            // ImageInfos itself. The bitmap is not disposed here.
            ImageInfos unImageInfos= new ImageInfos(bmp_safe);

            // Each sub-score is 1 minus the distance from the average, taken as a fraction of the
            // gap between the average and the bound on that side. For example, with Hue_Moyen 0.3
            // and Hue_max 0.5, a hue of 0.4 scores 1 - 0.1/0.2 = 0.5. A hue at the max scores 0,
            // and one beyond it goes negative.
            if (unImageInfos.Hue > Infos.Hue_Moyen)
            {
                s_hue = (-(((unImageInfos.Hue - Infos.Hue_Moyen) / (Infos.Hue_max - Infos.Hue_Moyen)) - 1));
            }
            // Below the average the scale uses the lower gap, so the two sides can have different
            // widths. With Hue_min 0.2 and an average of 0.3, a hue of 0.25 scores 1 - 0.05/0.1 =
            // 0.5.
            if (unImageInfos.Hue < Infos.Hue_Moyen)
            {
                s_hue = (-(((Infos.Hue_Moyen - unImageInfos.Hue) / (Infos.Hue_Moyen - Infos.Hue_min)) - 1));
            }

            if (unImageInfos.Sat > Infos.Sat_Moyen)
            {
                s_sat = (-(((unImageInfos.Sat - Infos.Sat_Moyen) / (Infos.Sat_max - Infos.Sat_Moyen)) - 1));
            }
            if (unImageInfos.Sat < Infos.Sat_Moyen)
            {
                s_sat = (-(((Infos.Sat_Moyen - unImageInfos.Sat) / (Infos.Sat_Moyen - Infos.Sat_min)) - 1));
            }

            if (unImageInfos.Lumi > Infos.Lumi_Moyen)
            {
                s_lumi = (-(((unImageInfos.Lumi - Infos.Lumi_Moyen) / (Infos.Lumi_max - Infos.Lumi_Moyen)) - 1));
            }
            if (unImageInfos.Lumi < Infos.Lumi_Moyen)
            {
                s_lumi = (-(((Infos.Lumi_Moyen - unImageInfos.Lumi) / (Infos.Lumi_Moyen - Infos.Lumi_min)) - 1));
            }

            // The combined characteristic adds luminosity and saturation. Its bounds are the sums
            // of the separate bounds, which can be wider than any one image's sum, because the
            // luminosity max and the saturation max may come from different images.
            double l = unImageInfos.Lumi + unImageInfos.Sat;
            double l_moy = Infos.Lumi_Moyen + Infos.Sat_Moyen;
            double l_max = Infos.Lumi_max + Infos.Sat_max;
            double l_min = Infos.Lumi_min + Infos.Sat_min;
            if (l > l_moy)
            {
                s_SL = (-(((l - l_moy) / (l_max - l_moy)) - 1f));
            }
            if (l < l_moy)
            {
                s_SL = (-(((l_moy - l) / (l_moy - l_min)) - 1f));
            }

            // The weighted sum is divided by the number of sub-scores, not by the total weight.
            // With all four weights at 10, an image matching every average scores 40/4 = 10, and
            // the score scales with the weights.
            double score = s_hue * Coef_Hue + s_sat * Coef_Sat + s_lumi * Coef_Lumi + s_SL * Coef_SL;
            score = score / 4;
            return score;
        }
        ///<summary> calcul la distance a laquel uneImageInfos est prescise de sa moyenne (par rapport à Max etMax et Min)</summary>
        public double GetImageScore_old(ImageInfos ImageInfos)
        {
            // Scores seven characteristics: the four of the Bitmap overload plus the three channel
            // differences. Each uses the same scale of 1 minus the relative distance, and the
            // weighted sum is divided by 7.
            double s_hue = 0;
            double s_sat = 0;
            double s_lumi = 0;
            double s_SL = 0;
            double s_RG = 0;
            double s_RB = 0;
            double s_GB = 0;

            int RG, RB, GB;
            RG = ImageInfos.Red.median - ImageInfos.Green.median;
            RB = ImageInfos.Red.median - ImageInfos.Blue.median;
            GB = ImageInfos.Green.median - ImageInfos.Blue.median;
            if (ImageInfos.Hue > Infos.Hue_Moyen)
            {
                s_hue = (-(((ImageInfos.Hue - Infos.Hue_Moyen) / (Infos.Hue_max - Infos.Hue_Moyen)) - 1));
            }
            // Using <= sends a value equal to the average to this branch, where the numerator is
            // 0, so the sub-score is 1, the same result the Bitmap overload gets from its starting
            // value.
            if (ImageInfos.Hue <= Infos.Hue_Moyen)
            {
                s_hue = (-(((Infos.Hue_Moyen - ImageInfos.Hue) / (Infos.Hue_Moyen - Infos.Hue_min)) - 1));
            }

            if (ImageInfos.Sat > Infos.Sat_Moyen)
            {
                s_sat = (-(((ImageInfos.Sat - Infos.Sat_Moyen) / (Infos.Sat_max - Infos.Sat_Moyen)) - 1));
            }
            if (ImageInfos.Sat <= Infos.Sat_Moyen)
            {
                s_sat = (-(((Infos.Sat_Moyen - ImageInfos.Sat) / (Infos.Sat_Moyen - Infos.Sat_min)) - 1));
            }

            if (ImageInfos.Lumi > Infos.Lumi_Moyen)
            {
                s_lumi = (-(((ImageInfos.Lumi - Infos.Lumi_Moyen) / (Infos.Lumi_max - Infos.Lumi_Moyen)) - 1));
            }
            if (ImageInfos.Lumi <= Infos.Lumi_Moyen)
            {
                s_lumi = (-(((Infos.Lumi_Moyen - ImageInfos.Lumi) / (Infos.Lumi_Moyen - Infos.Lumi_min)) - 1));
            }

            double l = ImageInfos.Lumi + ImageInfos.Sat;
            double l_moy = Infos.Lumi_Moyen+ Infos.Sat_Moyen;
            double l_max = Infos.Lumi_max + Infos.Sat_max;
            double l_min = Infos.Lumi_min + Infos.Sat_min;
            if (l > l_moy)
            {
                s_SL = (-(((l - l_moy) / (l_max - l_moy)) - 1));
            }
            if (l <= l_moy)
            {
                s_SL = (-(((l_moy - l) / (l_moy - l_min)) - 1));
            }


            // The three channel differences are scored against the averaged differences stored in
            // Infos and against their bounds, on the same two-sided scale as hue.
            if (RG > Infos.R_G)
            {
                s_RG = (-(((RG - Infos.R_G) / (Infos.R_G_max - Infos.R_G)) - 1f));
            }
            if (RG <= Infos.R_G)
            {
                s_RG = (-(((Infos.R_G - RG) / (Infos.R_G - Infos.R_G_min)) - 1f));
            }

            if (RB > Infos.R_B)
            {
                s_RB = (-(((RB - Infos.R_B) / (Infos.R_B_max - Infos.R_B)) - 1f));
            }
            if (RB <= Infos.R_B)
            {
                s_RB = (-(((float)(Infos.R_B - RB) / (float)(Infos.R_B - Infos.R_B_min)) - 1f));
            }

            if (GB > Infos.G_B)
            {
                s_GB = (-(((float)(GB - Infos.G_B) / (float)(Infos.G_B_max - Infos.G_B)) - 1f));
            }
            if (GB <= Infos.G_B)
            {
                s_GB = (-(((float)(Infos.G_B - GB) / (float)(Infos.G_B - Infos.G_B_min)) - 1f));
            }

            double score = s_hue * Coef_Hue + s_sat * Coef_Sat + s_lumi * Coef_Lumi + s_SL * Coef_SL + s_RG * Coef_R_G + s_RB * Coef_R_B + s_GB * Coef_G_B;
            // Dividing by 7 gives the mean weighted sub-score. With the default weights the three
            // difference terms are 0, so an image at every average scores 40/7.
            score = score / 7;
            return score;
        }

        ///<summary> calcul la distance a laquel uneImageInfos est prescise de sa moyenne (par rapport à Max etMax et Min)</summary>
        public double GetImageScore_old2(ImageInfos ImageInfos)
        {
            // Scores by range membership only. Each characteristic inside its range sets its
            // sub-score to 1, and one outside leaves it at 0. The result is the sum of the weights
            // of the characteristics in range, so with the default weights it is 0, 10, 20, 30 or
            // 40.
            double s_hue = 0;
            double s_sat = 0;
            double s_lumi = 0;
            double s_SL = 0;
            double s_RG = 0;
            double s_RB = 0;
            double s_GB = 0;

            int RG, RB, GB;
            RG = ImageInfos.Red.median - ImageInfos.Green.median;
            RB = ImageInfos.Red.median - ImageInfos.Blue.median;
            GB = ImageInfos.Green.median - ImageInfos.Blue.median;

            // The bounds are inclusive, so a value equal to a min or max counts as inside.
            if (RG <= Infos.R_G_max && RG >= Infos.R_G_min)
            {
                s_RG = 1;
            }
            if (RB <= Infos.R_B_max && RB >= Infos.R_B_min)
            {
                s_RB = 1;
            }
            if (GB <= Infos.G_B_max && GB >= Infos.G_B_min)
            {
                s_GB = 1;
            }

            if (ImageInfos.Hue <= Infos.Hue_max && ImageInfos.Hue >= Infos.Hue_min)
            {
                s_hue = 1;
            }
            if (ImageInfos.Sat <= Infos.Sat_max && ImageInfos.Sat >= Infos.Sat_min)
            {
                s_sat = 1;
            }
            if (ImageInfos.Lumi <= Infos.Lumi_max && ImageInfos.Lumi >= Infos.Lumi_min)
            {
                s_lumi = 1;
            }

            double l = ImageInfos.Lumi + ImageInfos.Sat;
            double l_moy = Infos.Lumi_Moyen + Infos.Sat_Moyen;
            double l_max = Infos.Lumi_max + Infos.Sat_max;
            double l_min = Infos.Lumi_min + Infos.Sat_min;
            // The luminosity-plus-saturation sum is tested against the sums of the separate
            // bounds.
            if (l <= l_max && l >= l_min)
            {
                s_SL = 1;
            }

            double score = s_hue * Coef_Hue + s_sat * Coef_Sat + s_lumi * Coef_Lumi + s_SL * Coef_SL + s_RG * Coef_R_G + s_RB * Coef_R_B + s_GB * Coef_G_B;

            return score;
        }


        ///<summary> calcul la distance a laquel uneImageInfos est prescise de sa moyenne (par rapport à Max etMax et Min)</summary>
        public double GetImageScore(ImageInfos ImageInfos)
        {
            // Keeps two scores for each of ten characteristics. One is a range sub-score in its s_
            // variable, which becomes 1 when the value is in range. Otherwise it is set to a value
            // that is 1 at the bound and drops by 1 for each unit of its scale beyond it, going
            // negative further out. The other is a closeness bonus, collected unweighted in s_new.
            double s_hue = 0;
            double s_sat = 0;
            double s_lumi = 0;
            double s_SL = 0;
            double s_RG = 0;
            double s_RB = 0;
            double s_GB = 0;
            double s_Red = 0;
            double s_Green = 0;
            double s_Blue = 0;
            double s_new = 0;

            int RG, RB, GB;
            RG = ImageInfos.Red.median - ImageInfos.Green.median;
            RB = ImageInfos.Red.median - ImageInfos.Blue.median;
            GB = ImageInfos.Green.median - ImageInfos.Blue.median;

            // Inside the inclusive range, the sub-score becomes 1 and a bonus is added to s_new.
            // For the channel differences the bonus peaks at the midpoint of min and max, not at
            // the averaged difference.
            if (RG <= Infos.R_G_max && RG >= Infos.R_G_min)
            {
                s_RG++; 
                // middle is the midpoint of the range. For example, with min 20 and max 60 it is
                // 40. The bonus is 1 there and falls to 0 at either bound.
                float middle = (Infos.R_G_max + Infos.R_G_min) / 2f;
                double new_rg = 1;               
                if (RG < middle)
                {
                    new_rg = (-((middle - RG) / (middle - Infos.R_G_min)))+1;
                }
                if (RG > middle)
                {
                    // Above the midpoint the bonus falls in a straight line to 0 at the max. For
                    // example, with min 20 and max 60, an RG of 50 gives (40 - 50)/20 + 1 = 0.5.
                    new_rg = ((middle - RG) / (Infos.R_G_max - middle))+1;                 
                }
                // Only a positive bonus is added, so a value exactly at a bound contributes
                // nothing to s_new.
                if(new_rg>0)
                {
                    s_new = s_new + new_rg;
                }
            }
            else
            {
                // Outside the range, the sub-score is 1 minus the overshoot measured in
                // half-widths. With min 20 and max 60, an RG of 10 gives 1 - 10/20 = 0.5, and an
                // RG of 0 gives 0.
                if (RG < Infos.R_G_min)
                {
                    // The divisor is half the width of the range, at least 1, so a range of one
                    // value, as from a single reference image, still gives a finite score.
                    s_RG = -((float)(Infos.R_G_min - RG) / Math.Max((Infos.R_G_max - Infos.R_G_min) / 2f, 1f))+1;
                }
                if (RG > Infos.R_G_max)
                {
                    s_RG = -((float)(RG - Infos.R_G_max) / Math.Max((Infos.R_G_max - Infos.R_G_min) / 2f, 1f))+1;
                }
            }
            // RB and GB below follow the RG scheme exactly, each with its own bounds.
            if (RB <= Infos.R_B_max && RB >= Infos.R_B_min)
            {
                s_RB++;
                float middle = (Infos.R_B_max + Infos.R_B_min) / 2f;
                double new_rb = 1;
                if (RB < middle)
                {
                    new_rb = (-((middle - RB) / (middle - Infos.R_B_min))) + 1;
                }
                if (RB > middle)
                {
                    new_rb = ((middle - RB) / (Infos.R_B_max - middle)) + 1;
                }
                if (new_rb > 0)
                {
                    s_new = s_new + new_rb;
                }
            }
            else
            {
                if (RB < Infos.R_B_min)
                {
                    s_RB = -((float)(Infos.R_B_min - RB) / Math.Max((Infos.R_B_max - Infos.R_B_min) / 2f, 1f))+1;
                }
                if (RB > Infos.R_B_max)
                {
                    s_RB = -((float)(RB - Infos.R_B_max) / Math.Max((Infos.R_B_max - Infos.R_B_min) / 2f, 1f))+1;
                }
            }
            if (GB <= Infos.G_B_max && GB >= Infos.G_B_min)
            {
                s_GB++;
                float middle = (Infos.G_B_max + Infos.G_B_min) / 2f;
                double new_gb = 1;
                if (GB < middle)
                {
                    new_gb = (-((middle - GB) / (middle - Infos.G_B_min))) + 1;
                }
                if (GB > middle)
                {
                    new_gb = ((middle - GB) / (Infos.G_B_max - middle)) + 1;
                }
                if (new_gb > 0)
                {
                    s_new = s_new + new_gb;
                }
            }
            else
            {
                if (GB < Infos.G_B_min)
                {
                    s_GB = -((float)(Infos.G_B_min - GB) / Math.Max((Infos.G_B_max - Infos.G_B_min) / 2f, 1f))+1;
                }
                if (GB > Infos.G_B_max)
                {
                    s_GB = -((float)(GB - Infos.G_B_max) / Math.Max((Infos.G_B_max - Infos.G_B_min) / 2f, 1f))+1;
                }
            }
            

            // The channel medians peak at the average Red_moyen instead of the midpoint. The bonus
            // is 1 at the average and 0 at either bound, and the two sides scale separately. For
            // example, with an average of 150 and a max of 200, a median of 175 gives 1 - 25/50 =
            // 0.5.
            if (ImageInfos.Red.median <= Infos.Red_med_max && ImageInfos.Red.median >= Infos.Red_med_min)
            {
                s_Red++;
                double new_r = 1;
                if (ImageInfos.Red.median > Infos.Red_moyen)
                {
                    new_r = (-(((float)(ImageInfos.Red.median - Infos.Red_moyen) / (float)(Infos.Red_med_max - Infos.Red_moyen)) - 1));
                }
                if (ImageInfos.Red.median < Infos.Red_moyen)
                {
                    new_r = (-(((float)(Infos.Red_moyen - ImageInfos.Red.median) / (float)(Infos.Red_moyen - Infos.Red_med_min)) - 1));
                }
                if (new_r > 0)
                {
                    s_new = s_new + new_r;
                }
            }
            else
            {
                // Beyond a bound, the sub-score is 1 minus the overshoot measured in units of the
                // gap between that bound and the average. For example, with a max of 200 and an
                // average of 150, a median of 225 gives 1 - 25/50 = 0.5.
                if (ImageInfos.Red.median > Infos.Red_med_max)
                {
                    s_Red = (-(((float)(ImageInfos.Red.median - Infos.Red_med_max) / (float)(Infos.Red_med_max - Infos.Red_moyen)) - 1));
                }
                if (ImageInfos.Red.median < Infos.Red_med_min)
                {
                    s_Red = (-(((float)(Infos.Red_med_min - ImageInfos.Red.median) / (float)(Infos.Red_moyen - Infos.Red_med_min)) - 1));
                }
            }

            // Green and Blue repeat the Red scheme with their own bounds and averages.
            if (ImageInfos.Green.median <= Infos.Green_med_max && ImageInfos.Green.median >= Infos.Green_med_min)
            {
                s_Green++;
                double new_g = 1;
                if (ImageInfos.Green.median > Infos.Green_moyen)
                {
                    new_g = (-(((float)(ImageInfos.Green.median - Infos.Green_moyen) / (float)(Infos.Green_med_max - Infos.Green_moyen)) - 1));
                }
                if (ImageInfos.Green.median < Infos.Green_moyen)
                {
                    new_g = (-(((float)(Infos.Green_moyen - ImageInfos.Green.median) / (float)(Infos.Green_moyen - Infos.Green_med_min)) - 1));
                }
                if (new_g > 0)
                {
                    s_new = s_new + new_g;
                }
            }
            else
            {
                if (ImageInfos.Green.median > Infos.Green_med_max)
                {
                    s_Green = (-(((float)(ImageInfos.Green.median - Infos.Green_med_max) / (float)(Infos.Green_med_max - Infos.Green_moyen)) - 1));
                }
                if (ImageInfos.Green.median < Infos.Green_med_min)
                {
                    s_Green = (-(((float)(Infos.Green_med_min - ImageInfos.Green.median) / (float)(Infos.Green_moyen - Infos.Green_med_min)) - 1));
                }
            }

            if (ImageInfos.Blue.median <= Infos.Blue_med_max && ImageInfos.Blue.median >= Infos.Blue_med_min)
            {
                s_Blue++;
                double new_b = 1;
                if (ImageInfos.Blue.median > Infos.Blue_moyen)
                {
                    new_b = (-(((float)(ImageInfos.Blue.median - Infos.Blue_moyen) / (float)(Infos.Blue_med_max - Infos.Blue_moyen)) - 1));
                }
                if (ImageInfos.Blue.median < Infos.Blue_moyen)
                {
                    new_b = (-(((float)(Infos.Blue_moyen - ImageInfos.Blue.median) / (float)(Infos.Blue_moyen - Infos.Blue_med_min)) - 1));
                }
                if (new_b > 0)
                {
                    s_new = s_new + new_b;
                }
            }
            else
            {
                if (ImageInfos.Blue.median > Infos.Blue_med_max)
                {
                    s_Blue = (-(((float)(ImageInfos.Blue.median - Infos.Blue_med_max) / (float)(Infos.Blue_med_max - Infos.Blue_moyen)) - 1));
                }
                if (ImageInfos.Blue.median < Infos.Blue_med_min)
                {
                    s_Blue = (-(((float)(Infos.Blue_med_min - ImageInfos.Blue.median) / (float)(Infos.Blue_moyen - Infos.Blue_med_min)) - 1));
                }
            }

            // Hue, saturation and luminosity also peak at their averages inside the range, and use
            // the gap between average and bound as the unit outside it, as the channel medians do.
            if (ImageInfos.Hue <= Infos.Hue_max && ImageInfos.Hue >= Infos.Hue_min)
            {
                s_hue++;
                double new_h = 1;
                if (ImageInfos.Hue > Infos.Hue_Moyen)
                {
                    new_h = (-(((float)(ImageInfos.Hue - Infos.Hue_Moyen) / (float)(Infos.Hue_max - Infos.Hue_Moyen)) - 1));
                }
                if (ImageInfos.Hue < Infos.Hue_Moyen)
                {
                    new_h = (-(((float)(Infos.Hue_Moyen - ImageInfos.Hue) / (float)(Infos.Hue_Moyen - Infos.Hue_min)) - 1));
                }
                if (new_h > 0)
                {
                    s_new = s_new + new_h;
                }
            }
            else
            {
               if (ImageInfos.Hue > Infos.Hue_max)
                {
                    s_hue = (-(((float)(ImageInfos.Hue - Infos.Hue_max) / (float)(Infos.Hue_max - Infos.Hue_Moyen)) - 1));
                }
                if (ImageInfos.Hue < Infos.Hue_min)
                {
                    s_hue = (-(((float)(Infos.Hue_min - ImageInfos.Hue) / (float)(Infos.Hue_Moyen - Infos.Hue_min)) - 1));
                }
            }
            if (ImageInfos.Sat <= Infos.Sat_max && ImageInfos.Sat >= Infos.Sat_min)
            {
                s_sat++;
                double new_s = 1;
                if (ImageInfos.Sat > Infos.Sat_Moyen)
                {
                    new_s = (-(((float)(ImageInfos.Sat - Infos.Sat_Moyen) / (float)(Infos.Sat_max - Infos.Sat_Moyen)) - 1));
                }
                if (ImageInfos.Sat < Infos.Sat_Moyen)
                {
                    new_s = (-(((float)(Infos.Sat_Moyen - ImageInfos.Sat) / (float)(Infos.Sat_Moyen - Infos.Sat_min)) - 1));
                }
                if (new_s > 0)
                {
                    s_new = s_new + new_s;
                }
            }
            else
            {
                if (ImageInfos.Sat > Infos.Sat_max)
                {
                    s_sat = (-(((float)(ImageInfos.Sat - Infos.Sat_max) / (float)(Infos.Sat_max - Infos.Sat_Moyen)) - 1));
                }
                if (ImageInfos.Sat < Infos.Sat_min)
                {
                    s_sat = (-(((float)(Infos.Sat_min - ImageInfos.Sat) / (float)(Infos.Sat_Moyen - Infos.Sat_min)) - 1));
                }
            }

            if (ImageInfos.Lumi <= Infos.Lumi_max && ImageInfos.Lumi >= Infos.Lumi_min)
            {
                s_lumi++;
                double new_l = 1;
                if (ImageInfos.Lumi > Infos.Lumi_Moyen)
                {
                    new_l = (-(((float)(ImageInfos.Lumi - Infos.Lumi_Moyen) / (float)(Infos.Lumi_max - Infos.Lumi_Moyen)) - 1));
                }
                if (ImageInfos.Lumi < Infos.Lumi_Moyen)
                {
                    new_l = (-(((float)(Infos.Lumi_Moyen - ImageInfos.Lumi) / (float)(Infos.Lumi_Moyen - Infos.Lumi_min)) - 1));
                }
                if (new_l > 0)
                {
                    s_new = s_new + new_l;
                }
            }
            else
            {
                if (ImageInfos.Lumi > Infos.Lumi_max)
                {
                    s_lumi = (-(((float)(ImageInfos.Lumi - Infos.Lumi_max) / (float)(Infos.Lumi_max - Infos.Lumi_Moyen)) - 1));
                }
                if (ImageInfos.Lumi < Infos.Lumi_min)
                {
                    s_lumi = (-(((float)(Infos.Lumi_min - ImageInfos.Lumi) / (float)(Infos.Lumi_Moyen - Infos.Lumi_min)) - 1));
                }
            }

            // The luminosity-plus-saturation sum uses the same scheme, with summed averages as the
            // peak and summed bounds as the range.
            double l = ImageInfos.Lumi + ImageInfos.Sat;
            double l_moy = Infos.Lumi_Moyen + Infos.Sat_Moyen;
            double l_max = Infos.Lumi_max + Infos.Sat_max;
            double l_min = Infos.Lumi_min + Infos.Sat_min;
            if (l <= l_max && l >= l_min)
            {
                s_SL++;
                double new_L = 1;
                if (l > l_moy)
                {
                    new_L = (-(((float)(l - l_moy) / (float)(l_max - l_moy)) - 1));
                }
                if (l < l_moy)
                {
                    new_L = (-(((float)(l_moy - l) / (float)(l_moy - l_min)) - 1));
                }
                if (new_L > 0)
                {
                    s_new = s_new + new_L;
                }
            }
            else
            {
                if (l > l_max)
                {
                    s_SL = (-(((float)(l - l_max) / (float)(l_max - l_moy)) - 1));
                }
                if (l < l_min)
                {
                    s_SL = (-(((float)(l_min - l) / (float)(l_moy - l_min)) - 1));
                }
            }

            // The range sub-scores are weighted, with Coef_Hue also weighing Red, Green and Blue,
            // and s_new is added unweighted. Nothing is divided. With the default weights, an
            // image whose values all equal the profile averages gets 70 from the weighted terms
            // and 1 from each of those seven bonuses. Each difference bonus can add up to 1 more,
            // peaking at its range midpoint.
            double score = s_hue * Coef_Hue + s_sat * Coef_Sat + s_lumi * Coef_Lumi + s_SL * Coef_SL + s_RG * Coef_R_G + s_RB * Coef_R_B + s_GB * Coef_G_B + s_Red * Coef_Hue + s_Green * Coef_Hue + s_Blue * Coef_Hue + s_new;

            return score;
        }

        /// <summary>
        /// Derives H1, H2, H3 and I3 twice: once from the per-channel maxima and once from the
        /// per-channel averages. The maxima may come from different images, so H1_max is the
        /// largest red median plus the largest green median, not the largest sum seen in one image.
        /// For example, averages R 150, G 100 and B 80 give H1_med 250, H2_med 50, H3_med -45 and
        /// I3_med -7.5.
        /// </summary>
        public void GetCoefCorelation()
        {
            //H1 = R + G
            this.H1_max = Infos.Red_med_max + Infos.Green_med_max;
            this.H1_med = Infos.Red_moyen + Infos.Green_moyen;
            //H2 = R - G
            this.H2_max = Infos.Red_med_max - Infos.Green_med_max;
            this.H2_med = Infos.Red_moyen - Infos.Green_moyen;
            //H3 = B - (R + G) / 2
            this.H3_max = Infos.Blue_med_max - ((Infos.Red_med_max + Infos.Green_med_max) / 2f);
            this.H3_med = Infos.Blue_moyen - ((Infos.Red_moyen + Infos.Green_moyen) / 2f);
            //I3 = (2G - R - B) / 4
            this.I3_max = ((2 * Infos.Green_med_max) - Infos.Red_med_max - Infos.Blue_med_max) / 4f;
            this.I3_med = ((2 * Infos.Green_moyen) - Infos.Red_moyen - Infos.Blue_moyen) / 4f;
        }
    }

    /// <summary>
    /// Holds two scores and two indices. It has no logic, and nothing in this class ties the fields
    /// to each other.
    /// </summary>
    public class ImageScore
    {
        public ImageScore()
        { }

        public double Score1 { get; set; }

        public double Score2 { get; set; }
        public int index1 { get; set; }
        public int index2 { get; set; }
    }
}
