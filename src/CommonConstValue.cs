/*
 * Holds app-wide values: data file paths in the parent of the per-user application data folder, a
 * fixed colour palette with conversion between colour names and Color values, and hour-and-minute
 * text for durations. The path fields and the file-existence flag are computed once, when the
 * class is first used. A name maps to a solid colour or a lighter tint, and both map back to the
 * same name, so the name is what round-trips between the two directions.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Linq;

namespace TaskJenga
{
    static class CommonConstValue
    {

        public static string SOFT_VERSION = "1_0_2";

        public static string base_db_file_path()
        {
            // Splits on backslash and rejoins every segment except the last, each followed by a
            // backslash. For example "C:\A\B\C" gives "C:\A\B\", so the result always ends in a
            // separator and can be concatenated directly with a file name.
            string[] arr = Application.LocalUserAppDataPath.Split('\\');
            string ans = "";
            for (int i = 0; i < arr.Count() - 1; i++)
            {
                ans += arr[i] + "\\";
            }
            return ans;
        }

        public static string db_file = base_db_file_path() + "TaskJenga.data";

        public static string ad_img_file = base_db_file_path() + "adimg.jpg";

        /// <summary>
        /// Evaluated once during static initialisation, so a database file created later in the
        /// same run does not change this value.
        /// </summary>
        public static bool is_exist_db_file = File.Exists(db_file);

        internal static int aa = 3;
        internal static int ab = 19;
        internal static int ba = 1;
        internal static int bb = 21;

        /// <summary>
        /// Accepts either the solid or the tint of each palette colour and returns the same name
        /// for both. Gold and off-white have only one form. Any other colour falls through to
        /// "white", which no palette entry produces.
        /// </summary>
        public static string ConvertRGBToColorString(Color clr)
        {
            if (clr == COLOR_BLUE || clr == COLOR_BLUE_TRANS)
            {
                return "blue";
            }
            else if (clr == COLOR_GREEN || clr == COLOR_GREEN_TRANS)
            {
                return "green";
            }
            else if (clr == COLOR_LIME || clr == COLOR_LIME_TRANS)
            {
                return "lime";
            }
            else if (clr == COLOR_PINK || clr == COLOR_PINK_TRANS)
            {
                return "pink";
            }
            else if (clr == COLOR_YELLOW || clr == COLOR_YELLOW_TRANS)
            {
                return "yellow";
            }
            else if (clr == COLOR_PURPLE || clr == COLOR_PURPLE_TRANS)
            {
                return "purple";
            }
            else if (clr == COLOR_ORANGE || clr == COLOR_ORANGE_TRANS)
            {
                return "orange";
            }
            else if (clr == COLOR_GOLD)
            {
                return "gold";
            }
            else if (clr == OFF_WHITE)
            {
                return "offwhite";
            }
            else
            {
                return "white";
            }
        }

        /// <summary>
        /// Returns the solid variant for a name. Both "offwhite" and any unrecognised string,
        /// including "white" from ConvertRGBToColorString, give OFF_WHITE, so white round-trips as
        /// off-white.
        /// </summary>
        public static Color ConvertColorStringToRGB(string clr_str)
        {
            if (clr_str == "blue")
            {
                return COLOR_BLUE;
            }
            else if (clr_str == "green")
            {
                return COLOR_GREEN;
            }
            else if (clr_str == "lime")
            {
                return COLOR_LIME;
            }
            else if (clr_str == "pink")
            {
                return COLOR_PINK;
            }
            else if (clr_str == "yellow")
            {
                return COLOR_YELLOW;
            }
            else if (clr_str == "purple")
            {
                return COLOR_PURPLE;
            }
            else if (clr_str == "orange")
            {
                return COLOR_ORANGE;
            }
            else if (clr_str == "gold")
            {
                return COLOR_GOLD;
            }
            else if (clr_str == "offwhite")
            {
                return OFF_WHITE;
            }
            else
            {
                return OFF_WHITE;
            }
        }

        /// <summary>
        /// Returns the tint for the seven hue names. Unlike ConvertColorStringToRGB, "gold" has no
        /// tint here and falls to OFF_WHITE along with every other unmatched name.
        /// </summary>
        public static Color ConvertColorStringToTransRGB(string clr_str)
        {
            if (clr_str == "blue")
            {
                return COLOR_BLUE_TRANS;
            }
            else if (clr_str == "green")
            {
                return COLOR_GREEN_TRANS;
            }
            else if (clr_str == "lime")
            {
                return COLOR_LIME_TRANS;
            }
            else if (clr_str == "pink")
            {
                return COLOR_PINK_TRANS;
            }
            else if (clr_str == "yellow")
            {
                return COLOR_YELLOW_TRANS;
            }
            else if (clr_str == "purple")
            {
                return COLOR_PURPLE_TRANS;
            }
            else if (clr_str == "orange")
            {
                return COLOR_ORANGE_TRANS;
            }
            else
            {
                return OFF_WHITE;
            }
        }

        /// <summary>
        /// The three-argument FromArgb gives fully opaque colours (alpha 255), so equality checks
        /// in ConvertRGBToColorString compare only these RGB values.
        /// </summary>
        public static Color COLOR_BLUE = Color.FromArgb(0, 174, 219);
        public static Color COLOR_GREEN = Color.FromArgb(0, 177, 89);
        public static Color COLOR_LIME = Color.FromArgb(142, 188, 0);
        public static Color COLOR_PINK = Color.FromArgb(231, 113, 189);
        public static Color COLOR_YELLOW = Color.FromArgb(255, 196, 37);
        public static Color COLOR_PURPLE = Color.FromArgb(124, 65, 153);
        public static Color COLOR_ORANGE = Color.FromArgb(243, 119, 53);

        /// <summary>
        /// These tints are opaque too. Each is a lighter shade of the solid colour above with the
        /// same position in the list.
        /// </summary>
        public static Color COLOR_BLUE_TRANS = Color.FromArgb(189, 234, 246);
        public static Color COLOR_GREEN_TRANS = Color.FromArgb(189, 235, 212);
        public static Color COLOR_LIME_TRANS = Color.FromArgb(226, 238, 189);
        public static Color COLOR_PINK_TRANS = Color.FromArgb(249, 218, 238);
        public static Color COLOR_YELLOW_TRANS = Color.FromArgb(255, 240, 199);
        public static Color COLOR_PURPLE_TRANS = Color.FromArgb(221, 206, 229);
        public static Color COLOR_ORANGE_TRANS = Color.FromArgb(252, 220, 203);

        public static Color COLOR_GOLD = Color.FromArgb(255, 217, 102);
        public static Color OFF_WHITE = Color.FromArgb(245, 245, 245);

        public static Color COLOR_SHADOW = Color.FromArgb(223, 223, 223);
        public static Color COLOR_LIGHTGREEN= Color.FromArgb(142, 218, 204);
        public static Color COLOR_LIGHTPINK = Color.FromArgb(227, 155, 169);


        /// <summary>
        /// time_unit_gray must be declared above COLOR_TIME_UNIT: static fields initialise in textual
        /// order, so declaring it later would leave it 0 and make the colour black.
        /// </summary>
        private static int time_unit_gray = 235;
        public static Color COLOR_TIME_UNIT = Color.FromArgb(time_unit_gray, time_unit_gray, time_unit_gray);
        public static Color COLOR_FONT = Color.FromArgb(51, 51, 51);
        public static Color COLOR_STRETCH = Color.FromArgb(181, 181, 181);
        public static Color COLOR_TASK_TIME = Color.FromArgb(100, 100, 100);


        public static string convertTimeSpanToString(TimeSpan ts)
        {
            // Floors to whole minutes, dropping seconds. For example, 125.7 minutes becomes 125,
            // giving hour "2" and minute "5", which yields "2時間5分". For a negative span, integer
            // division truncates toward zero, so -90 minutes gives "-1時間-30分".
            int total_minutes = (int)Math.Floor(ts.TotalMinutes);
            string hour = (total_minutes / 60).ToString();
            string minute = (total_minutes % 60).ToString();
            string ts_string = "";
            // The hour part is omitted when it is zero, so 45 minutes gives only "45分". The minute
            // part is always written, even "0分".
            if (hour != "0")
            {
                ts_string = ts_string + hour + "時間";
            }
            ts_string = ts_string + minute + "分";
            return ts_string;
        }
    }
}
