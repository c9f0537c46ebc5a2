/*
 * Holds a version record with no behavior: a software group id and names, an error code,
 * descriptions, a version string, a force flag and an untyped data list.
 */
using System.Collections.Generic;

namespace CalneRex.UI
{
   public class VersionInfo
    {
        public int SoftwareGroupId { get; set; }
        public string SoftwareGroupNameFa { get; set; }
        public string SoftwareGroupNameEn { get; set; }
        public int errorCode
        {
            get;
            set;
        }
        public string Descriptionfa
        {
            get;
            set;
        }
        public string DescriptionEn
        {
            get;
            set;
        }
        public string version
        {
            get;
            set;
        }
        /// <summary>
        /// The force flag is a string rather than a bool, so readers must compare its text.
        /// </summary>
        public string isForce
        {
            get;
            set;
        }
        public List<object> Data { get; set; }
    }

}
