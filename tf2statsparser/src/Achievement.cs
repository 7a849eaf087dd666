/*
 * Holds one achievement's identity, text, category and status, and derives from the status an
 * image lookup key and an image file path. Both derivations treat only Attained as coloured, so
 * InProgress and Unattained both get the gray variant.
 */
using System;

namespace tf2statsparser
{
    public class Achievement
    {
        public string ID { set; get; }
        public string value { set; get; }
        public string data { set; get; }

        public enum enuCategory
        {
            All,
            General,
            Medic,
            Pyro,
            Heavy
        }

        public enum enuStatus
        {
            All,
            Attained,
            InProgress,
            Unattained
        }

        private enuCategory _Category;
        public enuCategory Category
        {
            set { _Category = value; }
            get { return _Category; }
        }

        
        private enuStatus _Status;
        public enuStatus Status
        {
            set { _Status = value; }
            get { return _Status; }
        }


        private string _Name = "";
        public string Name
        {
            set { _Name = value; }
            get { return _Name; }
        }

        private string _Text = "";
        public string Text
        {
            set { _Text = value; }
            get { return _Text; }
        }

        /// <summary>
        /// Joins the prefix and ID with no separator: ID 7 gives color7 when attained and gray7
        /// otherwise.
        /// </summary>
        public string getImageKey()
        {
            string output = "";
            if (Status == enuStatus.Attained)
                output += "color";
            else
                output += "gray";
            output += ID;
            return output;

        }

        /// <summary>
        /// The base folder is added to appPath by plain concatenation, then Path.Combine appends
        /// the lowercased category, the color or gray folder and ID.png. For example, Medic,
        /// InProgress, ID 5 gives appPath\images\achievementImages\medic\gray\5.png.
        /// </summary>
        public string getImagePath(string appPath)
        {
            string output = appPath + "\\images\\achievementImages\\";

            output = System.IO.Path.Combine(output, Category.ToString().ToLower());

            if (Status == enuStatus.Attained)
                output = System.IO.Path.Combine(output, "color");
            else
                output = System.IO.Path.Combine(output, "gray");

            output = System.IO.Path.Combine(output, ID + ".png");

            return output;
        }

    }
}
